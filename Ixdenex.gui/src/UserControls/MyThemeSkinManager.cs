namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Skin of IMyThemeControl (no member is used yet).
    /// </summary>
    public class MyThemeSkinManager
    {
    }
}
