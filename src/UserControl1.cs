using System;
using System.Windows.Forms;

namespace Ch12_CreateAControlFromScratch
{
    // UserControl that shows the current DisplayText and tracks whether the mouse
    // is held down on it. 'pressed' and 'dispText' are its member variables.
    public partial class UserControl1 : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private bool pressed = false;
        private string dispText;

        public UserControl1()
        {
            InitializeComponent();
            Load += UserControl1_Load;
            Paint += UserControl1_Paint;
            MouseDown += UserControl1_MouseDown;
            MouseUp += UserControl1_MouseUp;
        }

        // Release the designer container when the control is destroyed.
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer, so other managed objects
            // such as components must not be touched.
            if (disposing)
                if (components != null)
                    components.Dispose();
            // This runs in both cases so the base class still releases the window handle.
            base.Dispose(disposing);
        }

        private void UserControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Invalidate only queues a repaint, so the flag must already hold its new value when
            // painting runs.
            pressed = true;
            Invalidate();     // repaint to show the pressed state
        }

        private void UserControl1_MouseUp(object sender, MouseEventArgs e)
        {
            pressed = false;  // release the pressed state ...
            Invalidate();     // ... and repaint
        }

        // Draw the text over a border that is sunken while the mouse is held down.
        private void UserControl1_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
            TextRenderer.DrawText(e.Graphics, dispText, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        // Text shown on the control. Setting it stores the text and repaints so the
        // new value appears straight away.
        public string DisplayText
        {
            get
            {
                return dispText;
            }
            set
            {
                // Several sets in a row before the next paint give one redraw showing only the
                // latest text.
                dispText = value;
                Invalidate();   // repaint so the new text is drawn
            }
        }
    }
}
