/*
 * Generic base for view data that has no channel number. Reset asks ViewDataService for the backup
 * of type T and passes it to the subclass's Paste. By default CanPaste refuses, Paste does nothing
 * and Clone returns a plain ViewData<T>.
 */
using System;
using Ixdenex.app.Service;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    public class ViewData<T> : IViewData, ICloneable where T : class, IViewData, new()
    {
        public virtual object Clone()
        {
            return new ViewData<T>();
        }

        protected NotifyValue<T1>[] InitCloneData<T1>(NotifyValue<T1>[] valueS)
        {
            // Creates an array of the same length filled with new default NotifyValue objects; no
            // values are copied.
            var length = valueS.Length;
            var valueArr = new NotifyValue<T1>[length];
            for (var i = 0; i < length; i++)
                valueArr[i] = new NotifyValue<T1>();
            return valueArr;
        }

        public virtual bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public virtual void Paste(IViewData viewData)
        {
        }

        public void Reset(EViewType inOrOut)
        {
            // Unlike the per-channel base, this lookup takes no channel number or view type, so
            // the inOrOut argument is not used.
            Paste(ViewDataService.GetBackUpViewData<T>());
        }
    }
}
