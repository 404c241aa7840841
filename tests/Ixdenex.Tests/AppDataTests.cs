using System.IO;
using System.Net;
using Ixdenex.app.Configuration;
using Xunit;

namespace Ixdenex.Tests
{
    public partial class AppDataTests
    {
        [Fact]
        public void SettingsLoadAsSavedAndDefaultWithoutAFile()
        {
            // SysConfig is static and shared with the other tests; the old object is put back in
            // the finally.
            var old = DeviceConfig.SysConfig;
            try
            {
                DeviceConfig.SysConfig = new SystemConfig { Language = "fr-FR", SearchIp = IPAddress.Loopback.ToString(), IsOem = true, InMeterConf = "-60,0" };
                DeviceConfig.SaveSysConfig();
                var loaded = DeviceConfig.LoadSysConfig();
                // LocalIp is compared with the live value, not a literal, because it depends on
                // the machine.
                Assert.Equal(new object[] { "fr-FR", "127.0.0.1", true, "-60,0", DeviceConfig.SysConfig.LocalIp },
                    new object[] { loaded.Language, loaded.SearchIp, loaded.IsOem, loaded.InMeterConf, loaded.LocalIp });

                // With the file gone, LoadSysConfig must fall back to defaults: en-US, the
                // broadcast address, no OEM and no meter setting.
                File.Delete(DeviceConfig.SysConfigFile);
                loaded = DeviceConfig.LoadSysConfig();
                Assert.Equal(new object[] { "en-US", IPAddress.Broadcast.ToString(), false, null },
                    new object[] { loaded.Language, loaded.SearchIp, loaded.IsOem, loaded.InMeterConf });
            }
            finally { DeviceConfig.SysConfig = old; }
        }
    }
}
