using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ixdenex.app.Configuration
{
    public static partial class DeviceConfig
    {
        /// <summary>The remembered logins, by the device's MAC text ("00-1A-..."); kept in RbrPwdFileName.</summary>
        public static Dictionary<string, string> RememberPwd = new Dictionary<string, string>();

        public static readonly string RbrPwdFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "RememberPwd.txt");
    }

    public static class ConfigFile
    {
        /// <summary>Writes the remembered logins to file, one "key=value" a line.</summary>
        public static void SaveRemConfig(Dictionary<string, string> remember, string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, remember.Select(p => p.Key + "=" + p.Value));
        }
    }
}
