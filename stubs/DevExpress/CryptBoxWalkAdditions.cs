// Part of the DevExpress stand-in, added for 001 SafeSizeControl: DevExpress's TrackBarControl keeps a
// Value set outside Minimum..Maximum inside the range (as EditValue does here) instead of throwing.
using System;

namespace DevExpress.XtraEditors
{
    public partial class TrackBarControl
    {
        public new int Value { get { return base.Value; } set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
    }
}
