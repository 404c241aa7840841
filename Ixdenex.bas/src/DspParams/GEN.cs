using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Kinds of test signal; Null is none.</summary>
    public enum GenType
    {
        Null = 0,
        SineWave = 1,
        PinkNoise = 2,
        Pink = PinkNoise,
        WhiteNoise = 3,
    }

    /// <summary>Level (times 100) and frequency (Hz) of a test signal.</summary>
    public class SignalGenAttr : BaseParam
    {
        public NotifyValue<int> Level = new NotifyValue<int>(-7200, 0, 0);
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>(20, 20000, 1000);
    }

    /// <summary>The test-signal generator of an input ("GEN"); Avail true means the input takes its own signal, not the generator's.</summary>
    public class GEN : BaseParam
    {
        public SignalGenAttr SignalGenAttr = new SignalGenAttr();
        public NotifyValue<bool> Avail = new NotifyValue<bool>(true);
        public NotifyValue<GenType> SignalGenType = new NotifyValue<GenType>(GenType.Null);
    }
}
