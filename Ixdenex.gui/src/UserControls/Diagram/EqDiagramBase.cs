using System;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Coordinates of an EQ response chart: frequency 20 Hz..20 kHz across the grid, the marks
    /// 20, 50, 100 ... 20k evenly spaced and log-scaled between them; gain +15..-15 dB down it.
    /// UpdateBiquad adds the response of one peaking band to a magnitude curve.
    /// </summary>
    public class EqDiagramBase : DiagramBase
    {
        private static readonly float[] Freqs = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
        private static readonly float[] Gains = { 15, 12, 8, 4, 0, -4, -8, -12, -15 };

        public EqDiagramBase()
        {
            InitCoordRange(Freqs, Gains);
        }

        /// <summary>Margins of the curve's clip area inside the control.</summary>
        public Padding BgMargin { get; set; }

        /// <summary>Pixel column of a frequency (clamped to the chart).</summary>
        public double GetX(double freq)
        {
            var rect = GridValueRect;
            int n = Freqs.Length - 1, i = 0;
            freq = Math.Max(Freqs[0], Math.Min(Freqs[n], freq));
            while (i < n - 1 && freq > Freqs[i + 1]) i++;
            double t = i + Math.Log(freq / Freqs[i]) / Math.Log(Freqs[i + 1] / Freqs[i]);
            return rect.Left + rect.Width * t / n;
        }

        /// <summary>Frequency at a pixel column (the inverse of GetX).</summary>
        public double GetF(int x)
        {
            var rect = GridValueRect;
            int n = Freqs.Length - 1;
            double t = Math.Max(0, Math.Min(n, (x - rect.Left) * (double)n / Math.Max(1, rect.Width)));
            int i = Math.Min((int)t, n - 1);
            return Freqs[i] * Math.Pow(Freqs[i + 1] / Freqs[i], t - i);
        }

        /// <summary>Pixel row of a gain in dB.</summary>
        public double GetY(double gain)
        {
            return GetPointByFreqGain(Freqs[0], (float)gain).Y;
        }

        /// <summary>
        /// Adds to dMag[i] the gain in dB at frequency dFreq[i] of a peaking band at freq with
        /// gainDb and bandwidth bw = 1/Q (analog prototype; a zero frequency ends the list).
        /// </summary>
        protected void UpdateBiquad(int freq, float gainDb, float bw, double[] dFreq, ref double[] dMag)
        {
            double q = 1 / bw;
            if (!(q > 0) || double.IsInfinity(q) || freq <= 0 || gainDb == 0) return;
            double a = Math.Pow(10, gainDb / 40.0);
            for (int i = 0; i < dFreq.Length && dFreq[i] > 0; i++)
            {
                double x = dFreq[i] / freq, d = 1 - x * x;
                double num = d * d + Math.Pow(x * a / q, 2), den = d * d + Math.Pow(x / (a * q), 2);
                dMag[i] += 10 * Math.Log10(num / den);
            }
        }
    }
}
