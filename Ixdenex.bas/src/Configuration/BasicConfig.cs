using Ixdenex.bas.Core;

namespace Ixdenex.bas.Configuration
{
    /// <summary>
    /// The device model the program works with: the offline defaults, replaced by what a connected device
    /// reports (BasicConfig.ModuleInfo = ModuleInfoT.FromDevice(...)).
    /// </summary>
    public static class BasicConfig
    {
        /// <summary>Local (analog) channels a model can have on each side.</summary>
        public const int MaxChannelCount = 16;

        /// <summary>Network (Dante) channels a model can have on each side.</summary>
        public const int MaxDanteChannelCount = 16;

        public static ModuleInfoT ModuleInfo { get; set; } = new ModuleInfoT();

        /// <summary>The same model, under the name some forms use.</summary>
        public static class ModuleConfig
        {
            public static ModuleInfoT ModuleInfo
            {
                get { return BasicConfig.ModuleInfo; }
                set { BasicConfig.ModuleInfo = value; }
            }
        }
    }

    /// <summary>
    /// What a model has: channel counts and features. The defaults are the offline model: 16 analog
    /// inputs and outputs with USB, telephone, auto mixer, ducker and SPL, no Dante.
    /// </summary>
    public class ModuleInfoT
    {
        /// <summary>Parameter-set layouts (topologies); the layout follows from the model.</summary>
        public const string KeyStd = "Std16", KeyDante = "Dante16", KeyDante1616 = "Dante1616";

        public string VersionName = "Ixdenex DSP";
        public int InChnnNum = 16;
        public int InDigitChnNum;
        public int OutChnnNum = 16;
        public int OutDigitChnNum;
        public bool IsHaveUSB = true;
        public bool IsHaveTEL = true;
        public bool IsHaveDante;
        public bool IsDante64;
        public bool IsDante1616;
        public bool IsHaveAutoMixer = true;
        public bool IsHavePower;
        public bool IsHaveDuck = true;
        public bool IsHaveSPL = true;
        public bool IsHaveUsbStereo = true;
        public bool IsHaveDoubleDsp;
        public bool IsUnNormal;

        /// <summary>The layout of this model's parameter set (see Vertex): Dante 16x16, other Dante, or none.</summary>
        public string TopoKey => IsDante1616 ? KeyDante1616 : IsHaveDante || IsDante64 ? KeyDante : KeyStd;

        /// <summary>The model a device reports when searched.</summary>
        public static ModuleInfoT FromDevice(SubDevice.AudDev_t dev)
        {
            var f = (SubDevice.DevFeature)dev.Features;
            return new ModuleInfoT
            {
                InChnnNum = dev.InChnnNum,
                InDigitChnNum = dev.InDigitChnNum,
                OutChnnNum = dev.OutChnnNum,
                OutDigitChnNum = dev.OutDigitChnNum,
                IsHaveUSB = f.HasFlag(SubDevice.DevFeature.Usb),
                IsHaveTEL = f.HasFlag(SubDevice.DevFeature.Tel),
                IsHaveDante = f.HasFlag(SubDevice.DevFeature.Dante),
                IsDante64 = f.HasFlag(SubDevice.DevFeature.Dante64),
                IsDante1616 = f.HasFlag(SubDevice.DevFeature.Dante1616),
                IsHaveAutoMixer = f.HasFlag(SubDevice.DevFeature.AutoMixer),
                IsHavePower = f.HasFlag(SubDevice.DevFeature.Power),
                IsHaveDuck = f.HasFlag(SubDevice.DevFeature.Duck),
                IsHaveSPL = f.HasFlag(SubDevice.DevFeature.Spl),
                IsHaveUsbStereo = f.HasFlag(SubDevice.DevFeature.UsbStereo),
                IsHaveDoubleDsp = f.HasFlag(SubDevice.DevFeature.DoubleDsp),
                IsUnNormal = f.HasFlag(SubDevice.DevFeature.UnNormal),
            };
        }
    }
}
