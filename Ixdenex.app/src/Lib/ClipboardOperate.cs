using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.Lib
{
    /// <summary>Copy and paste of the selected views' data (right menu, Ctrl+C / Ctrl+V).</summary>
    public static class ClipboardOperate
    {
        /// <summary>Detached copies (Clone) of the data last copied.</summary>
        private static List<IViewData> _clipboardDataList = new List<IViewData>();

        public static void Copy()
        {
            _clipboardDataList = SelectedBinding.SelectedList.OfType<IPasteable>()
                .SelectMany(view => view.CopyViewDataList)
                .Select(data => (data as ICloneable)?.Clone() as IViewData)
                .Where(data => data != null).ToList();
        }

        /// <summary>Each selected view that can take the copied data gets its values.</summary>
        public static void Paste()
        {
            foreach (var view in SelectedBinding.SelectedList.OfType<IPasteable>().ToList())
                if (view.CanPaste(_clipboardDataList))
                    view.Paste(_clipboardDataList);
        }
    }
}
