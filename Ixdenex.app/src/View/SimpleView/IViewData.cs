using System.Collections.Generic;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The data of one view: references to the parameter boxes it shows. Paste copies values into these boxes;
    /// Reset pastes the defaults (ParamResetService). ViewData/ChanViewData implement it, with ICloneable for copy.
    /// </summary>
    public interface IViewData
    {
        bool CanPaste(IViewData viewData);

        void Paste(IViewData viewData);

        void Reset(EViewType inOrOut);
    }

    /// <summary>A view whose data can be copied and pasted (BaseView).</summary>
    public interface IPasteable
    {
        IViewData ViewData { get; set; }

        List<IViewData> CopyViewDataList { get; }

        bool CanPaste(List<IViewData> clipboardDataList);

        void Paste(List<IViewData> clipboardDataList);
    }
}
