namespace Ixdenex.app.ThemeForm
{
    /// <summary>About in OEM mode: the same without the software's name.</summary>
    public class FormAboutOem : FormAbout
    {
        public FormAboutOem() : base(false)
        {
        }
    }
}
