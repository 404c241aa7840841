using Ixdenex.app.Configuration;

namespace Ixdenex.app.Langs
{
    /// <summary>The shell forms' texts in the language of SysConfig.Language, chosen as MainForm's ChangeReource does (any other gives fr).</summary>
    internal static class Lang
    {
        public static string Get(string key)
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US": return en.ResourceManager.GetString(key);
                case "zh-CN": return chs.ResourceManager.GetString(key);
                case "zh-CHT": return cht.ResourceManager.GetString(key);
                default: return fr.ResourceManager.GetString(key);
            }
        }
    }
}
