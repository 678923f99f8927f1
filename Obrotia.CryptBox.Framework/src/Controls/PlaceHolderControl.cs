/*
 * An empty gray user control with a single-line border and a fixed 437 by 183 size, with no
 * behavior of its own.
 */
namespace Obrotia.CryptBox.Framework.Controls
{
    internal class PlaceHolderControl : System.Windows.Forms.UserControl
    {
        public PlaceHolderControl()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "UserControl2";
            this.Size = new System.Drawing.Size(437, 183);
            this.ResumeLayout(false);

        }
    }
}
