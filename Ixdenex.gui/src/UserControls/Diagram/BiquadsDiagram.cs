using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Summed response of a list of notch bands (the feedback suppressor's filters). The bands are read
    /// from afcParamList when it is set; the owner passes later changes through the UpdateBand methods.
    /// </summary>
    public class BiquadsDiagram : EqDiagramBase
    {
        private List<Filter> _afcParamList = new List<Filter>();
        private int[] _freq = new int[0];
        private float[] _gain = new float[0], _bw = new float[0];

        /// <summary>The bands; gain and Q are stored times 100, frequency in Hz.</summary>
        public List<Filter> afcParamList
        {
            get { return _afcParamList; }
            set
            {
                _afcParamList = value ?? new List<Filter>();
                _freq = _afcParamList.Select(f => (int)f.Freq.Value).ToArray();
                _gain = _afcParamList.Select(f => f.Gain.Value / 100f).ToArray();
                _bw = _afcParamList.Select(f => f.QValue.Value / 100f).ToArray();
                Invalidate();
            }
        }

        public void UpdateBandGain(int band, float gain) { if (band < _gain.Length) { _gain[band] = gain; Invalidate(); } }

        public void UpdateBandFreq(int band, ushort freq) { if (band < _freq.Length) { _freq[band] = freq; Invalidate(); } }

        public void UpdateBandBW(int band, float bw) { if (band < _bw.Length) { _bw[band] = bw; Invalidate(); } }

        protected override void Draw(Graphics g)
        {
            var rect = GridValueRect;
            if (rect.Width <= 0) return;
            var freqs = new double[rect.Width + 1];
            for (int x = 0; x <= rect.Width; x++) freqs[x] = GetF(rect.Left + x);
            var mag = new double[freqs.Length];
            for (int i = 0; i < _freq.Length; i++) UpdateBiquad(_freq[i], _gain[i], _bw[i], freqs, ref mag);
            g.DrawLines(LinePen, mag.Select((m, x) => new PointF(rect.Left + x, (float)GetY(m))).ToArray());
        }
    }
}
