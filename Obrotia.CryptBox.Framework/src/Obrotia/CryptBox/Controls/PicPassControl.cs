/*
 * Lets the user enter a password by clicking pictures, in order, from a grid of 36 boxes laid out
 * in 9 columns. LoadImages must be called once before anything is drawn; after that, every size
 * change or ImageStyle assignment rebuilds all boxes and clears the click sequence. Each click on
 * an unnumbered box stamps it with the next number and raises PasswordChanged. Password turns the
 * order of the numbered boxes into a string of three characters per click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Obrotia.CryptBox.Framework.Controls;

namespace Obrotia.CryptBox.Controls
{
    public class PicPassControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imgPictures;
        private DevExpress.Utils.ImageCollection imgSymbols;
        /// <summary>
        /// Number of boxes clicked since the last rebuild, which is also the last number stamped;
        /// Length and the Password buffer size both read it.
        /// </summary>
        private int counter;

        public PicPassControl()
        {
            InitializeComponent();
        }

        public event MethodInvoker PasswordChanged;

        /// <summary>
        /// Only read when boxes are built, so a change shows after the next rebuild.
        /// </summary>
        bool grayed;
        ImageStyle imageStyle;
        public bool Grayed
        {
            get { return grayed; }
            set { grayed = value; }
        }

        public ImageStyle ImageStyle
        {
            get { return imageStyle; }
            // Passing null to OnSizeChanged reuses the rebuild path, so the grid shows the new
            // image set and the click sequence starts over.
            set
            {
                imageStyle = value;
                OnSizeChanged(null);
            }
        }
        bool imagesLoaded = false;

        /// <summary>
        /// Reads both image collections from the control's resources at most once, guarded by
        /// imagesLoaded, then builds the grid; until it runs, OnSizeChanged builds nothing.
        /// </summary>
        public void LoadImages()
        {
            if (imagesLoaded)
            {
                return;
            }
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(PicPassControl));
            this.imgPictures.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgPictures.ImageStream")));
            this.imgSymbols.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgSymbols.ImageStream")));
            imagesLoaded = true;
            OnSizeChanged(null);
        }


        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (imagesLoaded)
            {
                counter = 0;
                // Copies the children out before Clear so they can be disposed afterwards; each
                // box's Font was created for it with the bold style below, so it is disposed
                // together with the box.
                Control[] oldBoxes = new Control[Controls.Count];
                Controls.CopyTo(oldBoxes, 0);
                Controls.Clear();
                foreach (Control oldBox in oldBoxes)
                {
                    Font oldFont = oldBox.Font;
                    oldBox.Dispose();
                    oldFont.Dispose();
                }
                // Integer division: at the default 487 by 497 size each box is 54 by 124, and the
                // leftover pixels stay empty.
                int width = this.Width / 9;
                int height = this.Height / 4;
                for (int i = 0; i < 36; i++)
                {
                    Obrotia.CryptBox.Framework.Controls.PictureBox pBox = new Obrotia.CryptBox.Framework.Controls.PictureBox();
                    pBox.BackColor = Color.White;
                    pBox.BackColor2 = Color.White;
                    pBox.BorderStyle = ButtonBorderStyle.Dotted;
                    pBox.BorderColor = Color.Gray;
                    // Index i must exist in whichever collection is chosen, so each collection
                    // needs at least 36 images.
                    pBox.Image = ImageStyle == ImageStyle.Picture ? imgPictures.Images[i] : imgSymbols.Images[i];
                    pBox.TextAlign = ContentAlignment.TopLeft;
                    pBox.Text = "";
                    pBox.Grayed = grayed;
                    pBox.Font = new Font(pBox.Font, FontStyle.Bold);
                    pBox.Size = new Size(width, height);
                    // The column comes from i % 9, so boxes 0, 9, 18 and 27 share the left edge.
                    int locX = width * (i % 9);
                    int locY = height * (i % 4);
                    pBox.Location = new Point(locX, locY);
                    pBox.Click += new EventHandler(pBox_Click);
                    this.Controls.Add(pBox);
                }
            }
        }

        /// <summary>
        /// A box that already shows a number is ignored, so each box counts once and the numbers
        /// run 1, 2, 3 in click order.
        /// </summary>
        void pBox_Click(object sender, EventArgs e)
        {
            Obrotia.CryptBox.Framework.Controls.PictureBox pBox = (sender as Obrotia.CryptBox.Framework.Controls.PictureBox);
            if (pBox == null || pBox.Text.Length != 0)
            {
                return;
            }
            pBox.Text = (++counter).ToString();
            if (PasswordChanged != null)
            {
                PasswordChanged();
            }
        }

        /// <summary>
        /// Reassigns the current style to reuse the setter's rebuild, which clears every number and
        /// sets counter back to 0.
        /// </summary>
        public void Reset()
        {
            ImageStyle = imageStyle;
        }

        public int Length
        {
            get { return counter; }
        }

        /// <summary>
        /// Returns an empty string when nothing has been clicked; otherwise each numbered box puts
        /// a character for its position in Controls into the slot given by its number, and each
        /// character is then expanded.
        /// </summary>
        public string Password
        {
            get
            {
                if (counter == 0)
                {
                    return "";
                }
                char[] results = new char[counter];

                int n = 0;
                foreach (Obrotia.CryptBox.Framework.Controls.PictureBox pBox in Controls)
                {
                    // n is the 1-based position in Controls, which matches creation order i + 1,
                    // so positions map to the characters '1' through 'T'.
                    n++;
                    if (pBox.Text.Length != 0)
                    {
                        // Box numbers run from 1 to counter, so results[i-1] stays in range and
                        // each slot is filled exactly once.
                        int i = Convert.ToInt32(pBox.Text);
                        results[i-1] = (char)(n+48);
                    }
                }
                string result = "";
                foreach (char c in results)
                {
                    // c + 3 and c - 3 are ints, so they append as decimal numbers, and only the
                    // first three characters are kept; for the box at position 2 clicked first, c
                    // is '2' (50), and "2" + "53" + "47" + "123" gives "25347123", which becomes
                    // "253".
                    string cc = c.ToString() + (c + 3) + (c - 3) + "123";
                    result += cc.Substring(0,3);
                }
                return result;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imgPictures = new DevExpress.Utils.ImageCollection(this.components);
            this.imgSymbols = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgPictures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymbols)).BeginInit();
            this.SuspendLayout();
            // 
            // imgPictures
            // 
            this.imgPictures.ImageSize = new System.Drawing.Size(120, 120);
            // 
            // imgSymbols
            // 
            this.imgSymbols.ImageSize = new System.Drawing.Size(120, 120);
            // 
            // PicPassControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PicPassControl";
            this.Size = new System.Drawing.Size(487, 497);
            ((System.ComponentModel.ISupportInitialize)(this.imgPictures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymbols)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
