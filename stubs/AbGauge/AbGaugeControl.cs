// Stand-in for the maker's AbGauge library (can't be had): the strength gauge, drawn as a filled bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AbGauge
{
    public class AbGaugeControl : Control
    {
        public enum AnimationSpeed { VerySlow, Slow, Medium, AnimationSpeed2 }
        public enum GlassImage { Classic, EvenGlass, Glass4, Perspective, Rectangular, Shine, Shine_corner, Small }

        private int percent;
        private float maxValue = 100;

        public AbGaugeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public int Percent { get { return percent; } set { percent = value; Invalidate(); } }
        public float MaxValue { get { return maxValue; } set { maxValue = value; Invalidate(); } }
        public bool ShowPercent { get; set; }
        public AnimationSpeed ArrowSpeed { get; set; }
        public GlassImage Glass { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float share = maxValue <= 0 ? 0 : Math.Max(0, Math.Min(1, percent / maxValue));
            e.Graphics.FillRectangle(Brushes.SeaGreen, 0, Height - 12, Width * share, 12);
            e.Graphics.DrawRectangle(Pens.Gray, 0, Height - 12, Width - 1, 11);
            if (ShowPercent)
                TextRenderer.DrawText(e.Graphics, percent + "%", Font, new Point(0, 0), ForeColor);
        }
    }
}
