using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Response chart of a parametric EQ: it draws the bands of PeqParam with one handle each
    /// (and two width handles for the current band) and redraws when any band changes. Dragging
    /// a band's handle writes its frequency and gain, dragging a width handle writes its Q.
    /// Picking another band raises CurrentEqIndexChanged.
    /// </summary>
    public class PeqDiagram : EqDiagram
    {
        private readonly DiagramWatch _watch = new DiagramWatch();
        private Equalizer_P _peqParam;

        public event EventHandler CurrentEqIndexChanged;

        public int ActivedFilter { get; set; }

        /// <summary>Design-time bands as "freq,gain,q;..." (the live bands come from PeqParam).</summary>
        public string Filter { get; set; }

        public int FilterNum { get; set; } = 5;

        public int MaxFre { get; set; } = 32000;

        public Equalizer_P PeqParam
        {
            get { return _peqParam; }
            set
            {
                _peqParam = value;
                FilterParamList = value == null ? new List<Filter>() : new List<Filter>(value.EQFilter);
                ParamByPassAll = value?.ByPassAll;
                while (EqColorList.Count < FilterParamList.Count) EqColorList.Add(Color.White);
                InitEqCircularPointList();
                _watch.Set(this, FilterParamList.SelectMany(f => new INotifyValue[] { f.ByPass, f.Freq, f.Gain, f.QValue }).Append(value?.ByPassAll).ToArray());
            }
        }

        public int CurrentEqIndex
        {
            get { return GdCurrentEqIndex; }
            set
            {
                if (value == GdCurrentEqIndex || value < 0 || value >= FilterParamList.Count) return;
                GdCurrentEqIndex = value;
                CurrentMidEq = EqCircularPointList[value * 3];
                Invalidate();
                CurrentEqIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Draw(Graphics g)
        {
            if (FilterParamList.Count > 0 && ParamByPassAll != null) base.Draw(g);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int old = GdCurrentEqIndex;
            base.OnMouseDown(e);
            if (GdCurrentEqIndex != old) CurrentEqIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The band handle sits at (frequency, gain); a width handle sits Q * 10 + 20 px beside it.
        /// </summary>
        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            if (MouseEq == null || MouseEq.Band >= FilterParamList.Count) return false;
            var filter = FilterParamList[MouseEq.Band];
            if (MouseEq.Ismidnumber == 0)
            {
                DiagramValue.Set(filter.Freq, GetF(e.X), 1);
                DiagramValue.Set(filter.Gain, GetGainByVerticalPoint(e.Y), GetMultiple(LevelDecimalOffset));
            }
            else
            {
                double q = (Math.Abs(e.X - GetX(filter.Freq.Value)) - 20) / 10.0;
                DiagramValue.Set(filter.QValue, Math.Max(0.1, q), GetMultiple(QValueDecimalOffset));
            }
            Invalidate();
            return true;
        }
    }
}
