/*
 * Checks the CypressEditor button with xUnit: its styling defaults once on a form, the BackColor
 * each ButtonColor sets, and that None reads back as None while leaving the earlier BackColor.
 * Colors are compared as ARGB integers throughout.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class CypressEditorTests
{
    [Fact]
    public void OnAFormTheButtonIsFlatAndBlue()
    {
        using (var form = new Form())
        {
            var button = new CypressEditor.UI.CypressEditor();
            form.Controls.Add(button);
            // Creates the handles with the button as a child, so the defaults are read from a
            // parented, created control.
            form.CreateControl();

            Assert.Equal(new Size(75, 23), button.Size);
            Assert.Equal(FlatStyle.Flat, button.FlatStyle);
            Assert.Equal(0, button.FlatAppearance.BorderSize);
            // ToArgb is compared because Color equality also weighs name and known-color state, so
            // equal channels could still differ.
            Assert.Equal(Color.FromArgb(0, 120, 215).ToArgb(), button.BackColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), button.ForeColor.ToArgb());
            Assert.Equal("Segoe UI", button.Font.OriginalFontName);
            Assert.Equal(8.25f, button.Font.Size);
            Assert.Same(Cursors.Hand, button.Cursor);
            Assert.Equal(ButtonColor.Blue, button.MyColor);
        }
    }

    [Fact]
    public void EachColorSetsItsBackColorAndReadsBack()
    {
        var expected = new Dictionary<ButtonColor, Color>
        {
            { ButtonColor.Blue, Color.FromArgb(0, 120, 215) },
            { ButtonColor.LightBlue, Color.FromArgb(0, 188, 242) },
            { ButtonColor.DarkBlue, Color.FromArgb(0, 84, 148) },
            { ButtonColor.Purple, Color.FromArgb(95, 45, 145) },
            { ButtonColor.Orange, Color.FromArgb(218, 59, 1) },
            { ButtonColor.Green, Color.FromArgb(16, 124, 16) },
            { ButtonColor.Gray, Color.FromArgb(47, 47, 47) },
            { ButtonColor.Red, Color.FromArgb(255, 0, 0) },
            { ButtonColor.DarkRed, Color.FromArgb(169, 68, 66) },
            { ButtonColor.ModernBlue, Color.FromArgb(51, 122, 183) },
            { ButtonColor.LightGreen, Color.FromArgb(92, 184, 92) },
            { ButtonColor.Yellow, Color.FromArgb(240, 173, 78) },
        };
        // Starting at Gray rather than the default Blue makes a setter that leaves BackColor
        // unchanged fail on the Blue entry too.
        var button = new CypressEditor.UI.CypressEditor { MyColor = ButtonColor.Gray };
        foreach (var entry in expected)
        {
            // The same button is reused, so each assignment must replace the previous entry's
            // color.
            button.MyColor = entry.Key;
            Assert.Equal(entry.Key, button.MyColor);
            Assert.Equal(entry.Value.ToArgb(), button.BackColor.ToArgb());
        }
    }

    [Fact]
    public void NoneKeepsTheCurrentBackColor()
    {
        var button = new CypressEditor.UI.CypressEditor { MyColor = ButtonColor.Purple };
        button.MyColor = ButtonColor.None;
        Assert.Equal(ButtonColor.None, button.MyColor);
        // Purple's color survives, so MyColor returns the stored value rather than one read back
        // from BackColor.
        Assert.Equal(Color.FromArgb(95, 45, 145).ToArgb(), button.BackColor.ToArgb());
    }
}
