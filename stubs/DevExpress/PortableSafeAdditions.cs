// Part of the DevExpress stand-in (stubs/DevExpress): as DevExpress's TrackBarControl, Value keeps a value set
// outside Minimum..Maximum within them (SafeSizeControl sets 1001 for a size at its maximum).
namespace DevExpress.XtraEditors
{
    public partial class TrackBarControl
    {
        public new int Value { get { return base.Value; } set { base.Value = System.Math.Max(Minimum, System.Math.Min(Maximum, value)); } }
    }
}
