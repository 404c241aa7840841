using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Re-applies the localized resources of a form or user control (and of the user controls and
    /// menu items inside it) for the current UI culture, as the designer's ApplyResources does.
    /// A type without resources is left as it is.
    /// </summary>
    public static class Multilanguage
    {
        public static void ChangeLanguage(Control control)
        {
            var resources = new ComponentResourceManager(control.GetType());
            try
            {
                resources.ApplyResources(control, "$this", CultureInfo.CurrentUICulture);
            }
            catch (MissingManifestResourceException)
            {
                resources = null;
            }
            Apply(resources, control);
        }

        private static void Apply(ComponentResourceManager resources, Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (resources != null && !string.IsNullOrEmpty(child.Name))
                    resources.ApplyResources(child, child.Name, CultureInfo.CurrentUICulture);
                if (child is ToolStrip strip)
                    foreach (ToolStripItem item in strip.Items) Apply(resources, item);
                // A user control carries its own resources; plain containers use the parent's.
                if (child is UserControl) ChangeLanguage(child);
                else Apply(resources, child);
            }
        }

        private static void Apply(ComponentResourceManager resources, ToolStripItem item)
        {
            if (resources != null && !string.IsNullOrEmpty(item.Name))
                resources.ApplyResources(item, item.Name, CultureInfo.CurrentUICulture);
            if (item is ToolStripDropDownItem dropDown)
                foreach (ToolStripItem sub in dropDown.DropDownItems) Apply(resources, sub);
        }
    }
}
