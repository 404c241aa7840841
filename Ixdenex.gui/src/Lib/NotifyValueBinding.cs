using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Ties a parameter box to a group of radio buttons, or two boxes to each other, until unbound.
    /// Radio: a button is checked while the box holds its DesiredValue, and checking it writes its
    /// DesiredValue; with a null value, unchecking the checked button writes the null value.
    /// Value: a change of either box sets the other through the given function of both values.
    /// </summary>
    public static class NotifyValueBinding
    {
        private static readonly List<Tuple<object, object, Action>> Bindings = new List<Tuple<object, object, Action>>();

        public static void BindingRadio<T>(NotifyValue<T> value, T nullValue, params RadioCheckButton[] buttons)
        {
            Bind(value, true, nullValue, buttons);
        }

        public static void BindingRadio(NotifyValue<bool> value, params RadioCheckButton[] buttons)
        {
            Bind(value, false, false, buttons);
        }

        public static void UnBindingRadio<T>(NotifyValue<T> value, params RadioCheckButton[] buttons)
        {
            Unbind(value, buttons);
        }

        public static void BindingValue<TA, TB>(NotifyValue<TA> a, NotifyValue<TB> b, Func<TA, TB, TA> toA, Func<TA, TB, TB> toB)
        {
            PropertyChangedEventHandler onA = (s, e) => b.Value = toB(a.Value, b.Value);
            PropertyChangedEventHandler onB = (s, e) => a.Value = toA(a.Value, b.Value);
            a.PropertyChanged += onA;
            b.PropertyChanged += onB;
            Bindings.Add(Tuple.Create<object, object, Action>(a, b, () =>
            {
                a.PropertyChanged -= onA;
                b.PropertyChanged -= onB;
            }));
        }

        public static void UnBindingValue<TA, TB>(NotifyValue<TA> a, NotifyValue<TB> b, Func<TA, TB, TA> toA, Func<TA, TB, TB> toB)
        {
            Unbind(a, new object[] { b });
        }

        private static void Bind<T>(NotifyValue<T> value, bool hasNull, T nullValue, RadioCheckButton[] buttons)
        {
            var checks = buttons.Select(b => new NotifyValue<bool>(Equals(value.Value, b.DesiredValue))).ToArray();
            for (int i = 0; i < buttons.Length; i++)
            {
                var button = buttons[i];
                var check = checks[i];
                PropertyChangedEventHandler onCheck = (s, e) =>
                {
                    if (check.Value)
                        value.Value = (T)button.DesiredValue;
                    else if (hasNull && !checks.Any(c => c.Value) && Equals(value.Value, button.DesiredValue))
                        value.Value = nullValue;
                };
                PropertyChangedEventHandler onValue = (s, e) => check.Value = Equals(value.Value, button.DesiredValue);
                check.PropertyChanged += onCheck;
                value.PropertyChanged += onValue;
                button.Value = check;
                Bindings.Add(Tuple.Create<object, object, Action>(value, button, () =>
                {
                    value.PropertyChanged -= onValue;
                    check.PropertyChanged -= onCheck;
                    if (button.Value == check) button.Value = null;
                }));
            }
        }

        private static void Unbind(object value, object[] others)
        {
            foreach (var b in Bindings.FindAll(b => b.Item1 == value && others.Contains(b.Item2)))
            {
                b.Item3();
                Bindings.Remove(b);
            }
        }
    }
}
