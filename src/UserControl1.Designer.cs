using System;
using System.Windows.Forms;

namespace Ch12_CreateAControlFromScratch
{
    public partial class UserControl1
    {
        /// <summary>
        /// Sets only the control's name. It creates no child controls and wires no events here.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "UserControl1";
        }

        private void UserControl1_Load(object sender, EventArgs e)
        {
        }
    }
}
