using System;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The level meters of one side ("InMeter", "OutMeter3"), one per channel, in dB.</summary>
    public class Meter : BaseParam
    {
        [NonSerialized] public NotifyValue<float>[] LevelValue;
        /// <summary>Whether the meters show their value as text.</summary>
        public NotifyValue<bool> ShowValue = new NotifyValue<bool>();

        public Meter() : this(0) { }

        public Meter(int count)
        {
            LevelValue = Enumerable.Range(0, count).Select(i => new NotifyValue<float>(-72f, 0f, -72f)).ToArray();
        }
    }
}
