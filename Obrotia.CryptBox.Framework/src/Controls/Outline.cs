/*
 * Keeps at most one borderless, topmost, 40% opaque window that shows a bitmap. The window is
 * reached only through static Show, Move and Hide, which share the static instance.
 */
namespace Obrotia.CryptBox.Framework.Controls
{
    using System.Windows.Forms;
    using System.Drawing;

    internal class Outline : Form
    {
        private static Outline outline;

        private Outline(Bitmap bmp)
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(0, 0);
            // Manual placement lets the Location set in Show take effect.
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.Black;
            this.BackgroundImage = bmp;
            this.Opacity = 0.4;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public static void Show(Bitmap bmp, Point location, Size size)
        {
            // The bitmap is used only when the window is created. Later calls just move and resize
            // it until Hide disposes it.
            if (outline == null)
            {
                outline = new Outline(bmp);
                outline.Show();
            }

            outline.Location = location;
            outline.Size = size;

            outline.Show();
        }

        public static new void Hide()
        {
            if (outline != null)
            {
                ((Control)outline).Hide();
                outline.Dispose();
                outline = null;
            }
        }

        public static new void Move(Point point)
        {
            if (outline != null)
            {
                outline.Location = point;
            }
        }
    }
}
