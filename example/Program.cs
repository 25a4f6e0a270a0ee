using System;
using System.Windows.Forms;
using Ch12_CreateAControlFromScratch;

static class Program
{
    // A form with a UserControl1 that shows what is typed in the TextBox above it.
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "UserControl1" };
        var control = new UserControl1 { Dock = DockStyle.Fill };
        var box = new TextBox { Dock = DockStyle.Top };
        box.TextChanged += (sender, e) => control.DisplayText = box.Text;
        form.Controls.Add(control);
        form.Controls.Add(box);
        Application.Run(form);
    }
}
