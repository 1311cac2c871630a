/*
 * A flat, borderless WinForms button whose background comes from a fixed palette selected through
 * the MyColor property. The constructor runs InitializeComponent, which sets the font, size, hand
 * cursor, white text and a starting blue background. Setting MyColor afterwards stores the choice
 * and overwrites BackColor with that entry's RGB value. Dispose releases the components container
 * when it is set, then defers to the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace CypressEditor.UI
{
    public class CypressEditor : Button
    {
        /// <summary>
        /// Nothing in this class assigns components, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        
        public CypressEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as Blue, the same RGB that InitializeComponent applies, so the getter matches the
        /// button's look before MyColor is ever set.
        /// </summary>
        private ButtonColor _myColor = ButtonColor.Blue;

        public ButtonColor MyColor
        {
            get 
            { 
                return _myColor; 
            }
            set 
            { 
                // The field is stored before the switch, so the getter reports the new value even
                // when the chosen case leaves BackColor alone.
                _myColor = value;
                // A value outside the enum matches no case and, like None, leaves BackColor
                // unchanged.
                switch (value)
                {
                    case ButtonColor.Blue:
                        {
                            // default-ish blue
                            this.BackColor = Color.FromArgb(0, 120, 215);
                            break;
                        }
                    case ButtonColor.LightBlue:
                        {
                            // light blues
                            this.BackColor = Color.FromArgb(0, 188, 242);
                            break;
                        }
                    case ButtonColor.DarkBlue:
                        {
                            // dark blues
                            this.BackColor = Color.FromArgb(0, 84, 148);
                            break;
                        }
                    case ButtonColor.Purple:
                        {
                            // purples
                            this.BackColor = Color.FromArgb(95, 45, 145);
                            break;
                        }
                    case ButtonColor.Orange:
                        {
                            // orange-red
                            this.BackColor = Color.FromArgb(218, 59, 1);
                            break;
                        }
                    case ButtonColor.Green:
                        {
                            // greens
                            this.BackColor = Color.FromArgb(16, 124, 16);
                            break;
                        }
                    case ButtonColor.Gray:
                        {
                            // grays
                            this.BackColor = Color.FromArgb(47, 47, 47);
                            break;
                        }
                    // None keeps whatever BackColor is already set. For example, setting Green and
                    // then None leaves the button green while MyColor reads None.
                    case ButtonColor.None:
                        {
                            break;
                        }
                    case ButtonColor.Red:
                        {
                            // default Red
                            this.BackColor = Color.FromArgb(255, 0, 0);
                            break;
                        }
                    case ButtonColor.DarkRed:
                        {
                            // dark red
                            this.BackColor = Color.FromArgb(169, 68, 66);
                            break;
                        }
                    case ButtonColor.ModernBlue:
                        {
                            this.BackColor = Color.FromArgb(51, 122, 183);
                            break;
                        }
                    case ButtonColor.LightGreen:
                        {
                            this.BackColor = Color.FromArgb(92, 184, 92);
                            break;
                        }
                    case ButtonColor.Yellow:
                        {
                            this.BackColor = Color.FromArgb(240, 173, 78);
                            break;
                        }

                }
                
            }
        }

        /// <summary>
        /// The components container is released only when disposing is true, which is the case for
        /// an explicit Dispose call. base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) group these property changes so no layout pass
        /// runs between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new Font("Segoe UI", 8.25f);
        
            this.Size = new Size(75, 23);

            //default color of buttons
            this.BackColor = Color.FromArgb(0, 120, 215);
        
            this.Cursor = Cursors.Hand;
            this.ForeColor = Color.White;
            this.FlatStyle = FlatStyle.Flat;

            this.FlatAppearance.BorderSize = 0;
            this.ResumeLayout(false);

        }

    }
}

/// <summary>
/// Underlying values follow declaration order, 0 to 12, so default(ButtonColor) is Blue and None is
/// 7.
/// </summary>
public enum ButtonColor
{
    Blue,LightBlue,DarkBlue, Purple, Orange, Green, Gray, None, Red, DarkRed, ModernBlue, LightGreen, Yellow
}
