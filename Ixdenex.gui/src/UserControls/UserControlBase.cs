using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Base of the value-bound controls. Value is the bound parameter box: the control follows it
    /// through Value_Changed (also called once on binding, with null args) and writes it back
    /// through SetValue while IsSyncToValue is on. Painting goes through OnDraw, and PaintIts lets
    /// a parent paint the control onto its own Graphics.
    /// </summary>
    public class UserControlBase : UserControl, IPaintIts
    {
        public bool IsSyncToValue = true;
        private INotifyValue _value;
        private string _myText;

        /// <summary>
        /// Handed to the bound value only for the duration of one write (see SetValue).
        /// </summary>
        public bool IsSetp { get; set; }

        public ushort ControlId { get; set; }

        public ushort LinkControlId { get; set; }

        public bool IsExternalPaint { get; set; }

        public virtual string MyText
        {
            get { return _myText; }
            set
            {
                _myText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Reassigning the same box does nothing; the old box is unbound before the new one is bound.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual INotifyValue Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                if (_value != null) _value.PropertyChanged -= Value_PropertyChanged;
                _value = value;
                if (_value == null) return;
                _value.PropertyChanged += Value_PropertyChanged;
                Value_Changed(_value, null);
            }
        }

        /// <summary>
        /// A change made on another thread is handed to the UI thread.
        /// </summary>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new PropertyChangedEventHandler(Value_PropertyChanged), sender, e);
            else if (!IsDisposed && sender == _value)
                Value_Changed(sender, e);
        }

        protected virtual void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes the bound value with this control's IsSetp, then restores the value's own flag.
        /// </summary>
        protected void SetValue(object value)
        {
            if (Value == null) return;
            bool isSetpBack = Value.IsSetp;
            Value.IsSetp = IsSetp;
            Value.Value = value;
            Value.IsSetp = isSetpBack;
        }

        public void PaintIts(PaintEventArgs e)
        {
            OnPaint(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            OnDraw(e);
        }

        protected virtual void OnDraw(PaintEventArgs e)
        {
        }

        /// <summary>
        /// 10^decimalOffset, the scale of a value stored with that many decimals.
        /// </summary>
        protected int GetMultiple(int decimalOffset)
        {
            return StepValueByOffset.GetPreStepByOffset(decimalOffset);
        }

        protected long GetRMultiple(int decimalOffset)
        {
            return GetMultiple(decimalOffset);
        }

        /// <summary>
        /// Share 0..1 of a scale below a value; with more than two ascending points every segment
        /// between two points gets an equal share.
        /// </summary>
        protected static double ScaleFraction(double value, double[] points)
        {
            if (value <= points[0]) return 0;
            if (value >= points[points.Length - 1]) return 1;
            int i = 0;
            while (value > points[i + 1]) i++;
            return (i + (value - points[i]) / (points[i + 1] - points[i])) / (points.Length - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _value != null) _value.PropertyChanged -= Value_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
