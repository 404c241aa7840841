/*
 * Keeps a Grouper parameter set for one channel view, and copies its gain and mute between
 * instances.
 */
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    public class GroupViewData : ChanViewData<GroupViewData>
    {
        public Grouper GrouperParam = new Grouper();

        public override bool CanPaste(IViewData viewData)
        {
            var d = viewData as GroupViewData;
            return d != null && d.GrouperParam != null;
        }

        public override object Clone()
        {
            // The whole Grouper is cloned first; the Paste that follows then copies Gain and Mute
            // into the new object.
            var otr = new GroupViewData { GrouperParam = (Grouper)this.GrouperParam.Clone() };
            otr.Paste(this);
            otr.ChanNumber = this.ChanNumber;
            return otr;
        }

        public override void Paste(IViewData viewData)
        {
            // Only the Gain and Mute values are copied; every other part of GrouperParam keeps its
            // current state.
            var d = viewData as GroupViewData;
            if (d != null)
            {
                this.GrouperParam.Gain.Value = d.GrouperParam.Gain.Value;
                this.GrouperParam.Mute.Value = d.GrouperParam.Mute.Value;
            }
        }
    }
}
