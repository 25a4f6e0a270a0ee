/*
 * Tests render a UserControl1 to a string of pixel values and check that the picture changes with
 * DisplayText and while the left button is held, then returns to its earlier pixels once the state
 * is restored.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ch12_CreateAControlFromScratch;
using Xunit;

public class UserControl1Tests
{
    /// <summary>
    /// Exposes the protected mouse handlers so a test can press and release without real input.
    /// </summary>
    class Pressable : UserControl1
    {
        public void Mouse(bool down)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            if (down) OnMouseDown(e); else OnMouseUp(e);
        }
    }

    /// <summary>
    /// Equal strings mean identical pixels, so renders compare with plain string equality.
    /// </summary>
    static string Draw(Control control)
    {
        using (var bitmap = new Bitmap(control.Width, control.Height))
        {
            control.DrawToBitmap(bitmap, control.ClientRectangle);
            var pixels = new StringBuilder();
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    pixels.Append(bitmap.GetPixel(x, y).ToArgb()).Append(',');
            return pixels.ToString();
        }
    }

    [Fact]
    public void DrawingFollowsDisplayText()
    {
        var control = new UserControl1 { DisplayText = "one" };
        string one = Draw(control);
        control.DisplayText = "two";
        Assert.NotEqual(one, Draw(control));
        // Restoring the text must reproduce the first picture exactly.
        control.DisplayText = "one";
        Assert.Equal(one, Draw(control));
    }

    [Fact]
    public void MouseHeldDownShowsPressed()
    {
        var control = new Pressable();
        string up = Draw(control);
        control.Mouse(true);
        Assert.NotEqual(up, Draw(control));
        control.Mouse(false);
        Assert.Equal(up, Draw(control));
    }
}
