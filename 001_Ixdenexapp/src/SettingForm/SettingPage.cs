using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;

namespace Ixdenex.app.SettingForm
{
    /// <summary>What the small settings pages share: the texts of the chosen language and a labelled row.</summary>
    internal static class SettingPage
    {
        /// <summary>The text of key in the language of the settings (the same choice as the forms' ChangeReource).</summary>
        public static string Text(string key)
        {
            ResourceManager rm;
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US": rm = Langs.en.ResourceManager; break;
                case "zh-CN": rm = Langs.chs.ResourceManager; break;
                case "zh-CHT": rm = Langs.cht.ResourceManager; break;
                default: rm = Langs.fr.ResourceManager; break;
            }
            return rm.GetString(key, Thread.CurrentThread.CurrentCulture);
        }

        /// <summary>Puts a label and its control on row row of a page (28 px a row).</summary>
        public static T Row<T>(Form page, int row, string label, T control) where T : Control
        {
            page.Controls.Add(new Label { Text = label, Location = new Point(12, 15 + row * 28), AutoSize = true });
            control.Location = new Point(130, 12 + row * 28);
            control.Width = 150;
            page.Controls.Add(control);
            return control;
        }

        /// <summary>A drop-down list of the given items.</summary>
        public static ComboBox List(params object[] items)
        {
            var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            list.Items.AddRange(items);
            return list;
        }
    }
}
