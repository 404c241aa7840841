/*
 * Generic base for per-channel view data, parameterised by the concrete subclass. Reset asks
 * ViewDataService for the backup copy of type T matching ChanNumber and the given view type, then
 * passes it to the subclass's Paste. The InitCloneData helpers give subclasses fresh arrays of the
 * same shape for Clone to fill.
 */
using System;
using Ixdenex.app.Service;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    public class ChanViewData<T> : IViewData, ICloneable where T : class, IViewData, new()
    {
        public NotifyValue<string> ChannelName = new NotifyValue<string>();

        /// <summary>
        /// -1 until a channel is assigned. Reset passes this value to the backup lookup.
        /// </summary>
        public int ChanNumber { get; set; } = -1;

        public virtual bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public virtual void Paste(IViewData viewData)
        {
        }

        public void Reset(EViewType inOrOut)
        {
            // The effect depends entirely on the subclass's Paste override; with the base Paste,
            // Reset changes nothing.
            Paste(ViewDataService.GetBackUpViewData<T>(ChanNumber, inOrOut));
        }

        public virtual object Clone()
        {
            // The default returns a new ViewData<T>, not a T, so subclasses override it to produce
            // copies of their own type.
            return new ViewData<T>();
        }

        protected NotifyValue<T1>[] InitCloneData<T1>(NotifyValue<T1>[] valueS)
        {
            // Only the shape is reproduced: each slot gets a new default NotifyValue, and no
            // values are copied.
            var length = valueS.Length;
            var valueArr = new NotifyValue<T1>[length];
            for (var i = 0; i < length; i++)
                valueArr[i] = new NotifyValue<T1>();
            return valueArr;
        }

        protected NotifyValue<T1>[,] InitCloneData<T1>(NotifyValue<T1>[,] valueS)
        {
            // Dimension 0 gives the rows and dimension 1 the columns, so a 2×4 source yields a 2×4
            // array of eight new objects.
            var row = valueS.GetLength(0);
            var col = valueS.GetLength(1);
            var valueArr = new NotifyValue<T1>[row, col];
            for (var i = 0; i < row; i++)
            for (var j = 0; j < col; j++)
                valueArr[i, j] = new NotifyValue<T1>();
            return valueArr;
        }
    }
}
