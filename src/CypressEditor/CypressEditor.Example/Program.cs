/*
 * Opens a window whose flow panel holds one CypressEditor per ButtonColor value, None included,
 * and runs the message loop until it closes.
 */
using System;
using System.Windows.Forms;

static class Program
{
    // Shows one CypressEditor button for each ButtonColor.
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "CypressEditor", Width = 420, Height = 200 };
        var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        foreach (ButtonColor color in Enum.GetValues(typeof(ButtonColor)))
        {
            // Text shows the enum name beside its color.
            panel.Controls.Add(new CypressEditor.UI.CypressEditor { Text = color.ToString(), MyColor = color });
        }
        form.Controls.Add(panel);
        Application.Run(form);
    }
}
