using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// A DSP module. Its parameters are the NotifyValue boxes in its public fields: single boxes, arrays
    /// and lists of boxes, and parts that are modules themselves (filters, channels). Walked in declaration
    /// order, they give the deep copy, the value copy and the field names used by commands and files
    /// ("ChanGain", "MixMatrix[2,5]", "EQFilter[1].Freq"). [NonSerialized] fields (meters) are readings of
    /// the device, not parameters: copied by Clone only. Plain numbers describe the layout and are kept.
    /// </summary>
    public abstract class BaseParam : ICloneable
    {
        /// <summary>A copy with new boxes holding the same values and ranges.</summary>
        public object Clone()
        {
            var copy = (BaseParam)MemberwiseClone();
            foreach (var f in Fields(GetType()))
                f.SetValue(copy, Copy(f.GetValue(this)));
            return copy;
        }

        /// <summary>Copies the values of other into this module's own boxes (the boxes stay, bindings survive).</summary>
        public void SetParamValue(BaseParam other)
        {
            if (other == null) return;
            var values = other.Boxes().ToDictionary(b => b.Key, b => b.Value);
            foreach (var b in Boxes())
            {
                INotifyValue src;
                if (values.TryGetValue(b.Key, out src)) b.Value.Value = src.Value;
            }
        }

        /// <summary>Every parameter box with its field name, in declaration order.</summary>
        internal IEnumerable<KeyValuePair<string, INotifyValue>> Boxes(string prefix = "")
        {
            foreach (var f in Fields(GetType()))
                if (!f.IsNotSerialized)
                    foreach (var b in Walk(prefix + f.Name, f.GetValue(this)))
                        yield return b;
        }

        private static IEnumerable<KeyValuePair<string, INotifyValue>> Walk(string path, object v)
        {
            var box = v as INotifyValue;
            var part = v as BaseParam;
            if (box != null)
                yield return new KeyValuePair<string, INotifyValue>(path, box);
            else if (part != null)
                foreach (var b in part.Boxes(path + ".")) yield return b;
            else if (v is Array)
                foreach (var idx in Indices((Array)v))
                    foreach (var b in Walk(path + "[" + string.Join(",", idx) + "]", ((Array)v).GetValue(idx)))
                        yield return b;
            else if (v is IList)
                for (int i = 0; i < ((IList)v).Count; i++)
                    foreach (var b in Walk(path + "[" + i + "]", ((IList)v)[i]))
                        yield return b;
        }

        private static object Copy(object v)
        {
            if (v is ICloneable && (v is INotifyValue || v is BaseParam))
                return ((ICloneable)v).Clone();
            var array = v as Array;
            if (array != null)
            {
                var copy = (Array)array.Clone();
                foreach (var idx in Indices(array)) copy.SetValue(Copy(array.GetValue(idx)), idx);
                return copy;
            }
            var list = v as IList;
            if (list == null) return v;
            var newList = (IList)Activator.CreateInstance(v.GetType());
            foreach (var item in list) newList.Add(Copy(item));
            return newList;
        }

        private static IEnumerable<int[]> Indices(Array a)
        {
            if (a.Length == 0) yield break;
            var idx = new int[a.Rank];
            while (true)
            {
                yield return (int[])idx.Clone();
                int d = a.Rank - 1;
                while (d >= 0 && ++idx[d] == a.GetLength(d)) idx[d--] = 0;
                if (d < 0) yield break;
            }
        }

        private static IEnumerable<FieldInfo> Fields(Type t)
        {
            return t.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken);
        }

        #region Values as bytes (topology blob) and as invariant text (commands, XML)

        private static Type ValueType(INotifyValue box)
        {
            var t = box.GetType().GetGenericArguments()[0];
            return t.IsEnum ? Enum.GetUnderlyingType(t) : t;
        }

        /// <summary>Little-endian, bool one byte, strings UTF-8 with a 7-bit length prefix.</summary>
        internal static void Write(BinaryWriter w, INotifyValue box)
        {
            var t = ValueType(box);
            var v = t == typeof(string) ? box.Value ?? "" : Convert.ChangeType(box.Value, t);
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: w.Write((bool)v); break;
                case TypeCode.Byte: w.Write((byte)v); break;
                case TypeCode.Int16: w.Write((short)v); break;
                case TypeCode.UInt16: w.Write((ushort)v); break;
                case TypeCode.Int32: w.Write((int)v); break;
                case TypeCode.UInt32: w.Write((uint)v); break;
                case TypeCode.Single: w.Write((float)v); break;
                default: w.Write((string)v); break;
            }
        }

        internal static void Read(BinaryReader r, INotifyValue box)
        {
            switch (Type.GetTypeCode(ValueType(box)))
            {
                case TypeCode.Boolean: box.Value = r.ReadBoolean(); break;
                case TypeCode.Byte: box.Value = r.ReadByte(); break;
                case TypeCode.Int16: box.Value = r.ReadInt16(); break;
                case TypeCode.UInt16: box.Value = r.ReadUInt16(); break;
                case TypeCode.Int32: box.Value = r.ReadInt32(); break;
                case TypeCode.UInt32: box.Value = r.ReadUInt32(); break;
                case TypeCode.Single: box.Value = r.ReadSingle(); break;
                default: box.Value = r.ReadString(); break;
            }
        }

        /// <summary>Enums as their number, floats round-trip.</summary>
        internal static string ToText(INotifyValue box)
        {
            var t = ValueType(box);
            if (t == typeof(float)) return ((float)box.Value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(t == typeof(string) ? box.Value : Convert.ChangeType(box.Value, t), CultureInfo.InvariantCulture);
        }

        internal static void SetText(INotifyValue box, string text)
        {
            box.Value = Convert.ChangeType(text, ValueType(box), CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
