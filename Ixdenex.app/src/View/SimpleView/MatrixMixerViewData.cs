/*
 * Holds the state of a matrix mixer view as observable values. These are index selectors, channel
 * and Dante names, USB gains and switches, and mixer switch and gain tables in both jagged and
 * two-dimensional form. Only the four index values, the two counts and the ExtBypass array are
 * created here. Every other array stays null until it is assigned from outside.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 矩阵混音器 View Data
    /// </summary>
    public class MatrixMixerViewData : ViewData<MatrixMixerViewData>
    {
        public NotifyValue<int> AecIndex = new NotifyValue<int>();
        public NotifyValue<int> AfcIndex = new NotifyValue<int>();
        public NotifyValue<int> AmIndex = new NotifyValue<int>();
        public NotifyValue<int> AnsIndex = new NotifyValue<int>();
        public NotifyValue<string>[] DanteInChanName;

        public NotifyValue<string>[] DanteOutChanName;

        /// <summary>
        /// Four slots, each null until a NotifyValue is stored in it.
        /// </summary>
        public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];
        /// <summary>
        /// ExtMixer, Gain and MixerValues are jagged, so each row is its own array and rows may
        /// differ in length. MixMatrixGain and MixMatrixValues are rectangular and indexed as [row,
        /// column].
        /// </summary>
        public NotifyValue<bool>[][] ExtMixer;
        public NotifyValue<short>[][] Gain;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<string>[] InputName;
        /// <summary>
        /// InputNum and OutputNum are created here, unlike the name and index arrays, so they can
        /// be read before any array is assigned.
        /// </summary>
        public NotifyValue<int> InputNum = new NotifyValue<int>();

        public NotifyValue<bool>[][] MixerValues;
        public NotifyValue<short>[,] MixMatrixGain;
        public NotifyValue<bool>[,] MixMatrixValues;
        public NotifyValue<string>[] OutputChanName;

        public NotifyValue<string>[] OutputName;
        public NotifyValue<int> OutputNum = new NotifyValue<int>();
        public NotifyValue<short>[] UsbInGain;

        public NotifyValue<bool>[] UsbInValues;
        public NotifyValue<short>[] UsbOutGain;
        public NotifyValue<bool>[] UsbOutValues;

        public NotifyValue<int>[] VisiInIndexs;
        public NotifyValue<int>[] VisiOutIndexs;

        public override bool CanPaste(IViewData viewData)
        {
            var paste = viewData as AllMixerViewData;
            if (paste == null)
            {
                return false;
            }

            return true;
        }

        public override void Paste(IViewData viewData)
        {
        }

        public override object Clone()
        {
            var allMixerViewData = new AllMixerViewData();
            return allMixerViewData;
        }
    }
}
