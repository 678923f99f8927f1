// Stand-in for the maker's AbGauge library (can't be had): the strength gauge drawn as a progress bar.
using System;
using System.Windows.Forms;

namespace AbGauge
{
    public class AbGaugeControl : ProgressBar
    {
        public enum AnimationSpeed { VerySlow, Slow, Medium, AnimationSpeed2 }
        public enum GlassImage { Classic, EvenGlass, Glass4, Perspective, Rectangular, Shine, Small }

        public int Percent { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public float MaxValue { get { return Maximum; } set { Maximum = (int)value; } }
        public bool ShowPercent { get; set; }
        public AnimationSpeed ArrowSpeed { get; set; }
        public GlassImage Glass { get; set; }
    }
}
