using System;
using System.ComponentModel;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// A parameter box seen without its value type: bound controls read and write it through this.
    /// </summary>
    public interface INotifyValue : INotifyPropertyChanged
    {
        object Value { get; set; }
        object Max { get; set; }
        object Min { get; }
        bool IsSetp { get; set; }
    }

    /// <summary>
    /// One DSP parameter value with its range. It raises PropertyChanged, with itself as sender,
    /// only when the value really changes.
    /// </summary>
    public class NotifyValue<T> : INotifyValue, ICloneable
    {
        public T max;
        public T min;
        private T _value;

        public event PropertyChangedEventHandler PropertyChanged;

        public NotifyValue() : this(default(T)) { }

        /// <param name="isChanged">false marks a local box (outside any parameter set, so its changes are never sent or marked modified)</param>
        public NotifyValue(T value = default(T), bool isChanged = true)
        {
            _value = value;
            if (typeof(T) == typeof(bool))
            {
                max = (T)(object)true;
                min = (T)(object)false;
            }
        }

        public NotifyValue(T min, T max, T value) : this(value)
        {
            this.min = min;
            this.max = max;
        }

        public bool IsSetp { get; set; }

        public T Value
        {
            get { return _value; }
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }

        public T Max { get { return max; } set { max = value; } }

        public T Min { get { return min; } set { min = value; } }

        object INotifyValue.Value
        {
            get { return _value; }
            set { Value = ConvertTo(value); }
        }

        object INotifyValue.Max
        {
            get { return max; }
            set { max = ConvertTo(value); }
        }

        object INotifyValue.Min => min;

        /// <summary>A new box with the same value and range and no subscribers.</summary>
        public object Clone()
        {
            return new NotifyValue<T>(min, max, _value) { IsSetp = IsSetp };
        }

        private static T ConvertTo(object value)
        {
            if (value is T t) return t;
            if (value == null) return default(T);
            if (typeof(T).IsEnum) return (T)Enum.ToObject(typeof(T), value);
            if (value.GetType().IsEnum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public override string ToString() => Convert.ToString(_value);
    }
}
