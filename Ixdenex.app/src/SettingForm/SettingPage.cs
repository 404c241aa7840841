using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.SettingForm
{
    /// <summary>What the small settings pages share: a labelled row and a drop-down list.</summary>
    internal static class SettingPage
    {
        /// <summary>Puts a label and its control on row row of a page (28 px a row); the page's text is black, as the
        /// designers give their pages' labels, not the light colour of the panel that holds it.</summary>
        public static T Row<T>(Form page, int row, string label, T control) where T : Control
        {
            page.ForeColor = Color.Black;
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
