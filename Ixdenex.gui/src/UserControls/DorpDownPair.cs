namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A name shown in a ComboFormBox list and the value it stands for.
    /// </summary>
    public class DorpDownPair<T1, T2>
    {
        public DorpDownPair(T1 name, T2 value)
        {
            Name = name;
            Value = value;
        }

        public T1 Name { get; set; }

        public T2 Value { get; set; }
    }
}
