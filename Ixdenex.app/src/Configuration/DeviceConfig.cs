using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;

namespace Ixdenex.app.Configuration
{
    /// <summary>
    /// The program's settings (SysConfig), kept in Config/SysConfig.xml beside the program. A missing file gives the
    /// defaults; SaveSysConfig writes the current values back.
    /// </summary>
    public static partial class DeviceConfig
    {
        public static readonly string SysConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SysConfig.xml");

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(SystemConfig));

        /// <summary>The help document of the current language (Help/&lt;Language&gt;.* beside the program); empty when there is none.</summary>
        public static string HelpFilePath { get; internal set; } = string.Empty;

        /// <summary>Loaded after the fields above (static initialisers run in order).</summary>
        public static SystemConfig SysConfig { get; set; } = LoadSysConfig();

        public static SystemConfig LoadSysConfig()
        {
            SystemConfig config = new SystemConfig();
            if (File.Exists(SysConfigFile))
                using (var stream = File.OpenRead(SysConfigFile))
                    config = (SystemConfig)Serializer.Deserialize(stream);
            config.ChangeLanuage();
            return config;
        }

        public static void SaveSysConfig()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SysConfigFile));
            using (var stream = File.Create(SysConfigFile))
                Serializer.Serialize(stream, SysConfig);
        }
    }

    /// <summary>
    /// The settings themselves. Colours are "r,g,b"; the meter ranges are comma-separated dB marks (null: the views'
    /// own); SenConf is "start:step:count:flag" of the input sensitivity list.
    /// </summary>
    public class SystemConfig
    {
        /// <summary>UI culture: "en-US", "zh-CN", "zh-CHT"; any other gives the French texts.</summary>
        public string Language { get; set; } = "en-US";

        /// <summary>The address the program binds its socket to and puts in MsgSrc (any address by default).</summary>
        public string LocalIp { get; set; } = IPAddress.Any.ToString();

        /// <summary>Where the device search is sent (on UDP.DevicePort): broadcast by default, or one device's address.</summary>
        public string SearchIp { get; set; } = IPAddress.Broadcast.ToString();

        public bool IsOem { get; set; }
        public bool IsDefName { get; set; }
        public bool IsHideSoftwareName { get; set; }
        public bool IsHideSoftwareVer { get; set; }
        public bool IsNotShowQicBtn { get; set; }
        public bool IsShowHelp { get; set; } = true;
        public bool IsShowLanguage { get; set; } = true;
        public bool IsShowInputMixer { get; set; } = true;
        public bool IsShowOutputMixer { get; set; } = true;
        public bool IsShowMixIn { get; set; } = true;
        public bool IsChangeMixerSize { get; set; }
        public bool IsSimpleMode { get; set; }
        public bool SignleLanguage { get; set; }

        /// <summary>The version shown in the window title.</summary>
        public string DevMainVersion { get; set; } = typeof(SystemConfig).Assembly.GetName().Version.ToString();

        public string InViewColor { get; set; } = "9,23,38";
        public string OutViewColor { get; set; } = "45,74,104";
        public string MainColor { get; set; } = "9,23,38";
        public string DevViewColor { get; set; } = "45,74,104";

        public string InMeterConf { get; set; }
        public string OutMeterConf { get; set; }
        public string SenConf { get; set; } = "24:3:17:0";

        /// <summary>Follows a change of Language: the help document becomes the one of the new language.</summary>
        public void ChangeLanuage()
        {
            string helpDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");
            string[] files = Directory.Exists(helpDir) ? Directory.GetFiles(helpDir, Language + ".*") : new string[0];
            DeviceConfig.HelpFilePath = files.Length > 0 ? files[0] : string.Empty;
        }
    }
}
