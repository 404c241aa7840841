using System.Resources;

namespace Ixdenex.app.Langs
{
    // The program's texts, one class per language (en.resx, chs.resx, cht.resx, fr.resx beside this
    // file, all with the same keys); MainForm and the forms pick one by SysConfig.Language.
    public class en { public static ResourceManager ResourceManager { get; } = new ResourceManager("Ixdenex.app.Langs.en", typeof(en).Assembly); }

    public class chs { public static ResourceManager ResourceManager { get; } = new ResourceManager("Ixdenex.app.Langs.chs", typeof(chs).Assembly); }

    public class cht { public static ResourceManager ResourceManager { get; } = new ResourceManager("Ixdenex.app.Langs.cht", typeof(cht).Assembly); }

    public class fr { public static ResourceManager ResourceManager { get; } = new ResourceManager("Ixdenex.app.Langs.fr", typeof(fr).Assembly); }
}
