/*
 * Holds two notify flags for a meter view, with paste and clone hooks that do nothing.
 */
namespace Ixdenex.app.View.SimpleView
{
    using Ixdenex.bas.NetData;

    public class MeterViewData : ViewData<MeterViewData> {

        public NotifyValue<bool> ShowInText = new NotifyValue<bool>();
        public NotifyValue<bool> ShowOutText = new NotifyValue<bool>();

        /// <summary>
        /// Accepts only OutputViewData, not another MeterViewData, yet Paste ignores it and Clone
        /// returns null.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var view = viewData as OutputViewData;
            return view != null;
        }

        public override void Paste(IViewData viewData)
        {
        }

        public override object Clone()
        {
            return null;
        }
    }
}
