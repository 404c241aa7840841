using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Xunit;

namespace Ixdenex.Tests
{
    // The app's resources against what its sources read: every text in every language, every image and icon.
    public class ResourceTests
    {
        /// <summary>
        /// Walks up from the test assembly's folder to the first folder that holds Ixdenex.sln. If
        /// no folder above holds it, the walk fails on a null parent.
        /// </summary>
        static readonly string Root = FindRoot(new DirectoryInfo(Path.GetDirectoryName(typeof(ResourceTests).Assembly.Location)));
        static string FindRoot(DirectoryInfo d) => File.Exists(Path.Combine(d.FullName, "Ixdenex.sln")) ? d.FullName : FindRoot(d.Parent);
        static IEnumerable<string> Sources(string part) => Directory.GetFiles(Path.Combine(Root, part, "src"), "*.cs", SearchOption.AllDirectories);
        /// <summary>
        /// Takes group 1 of every match in every .cs file under the part's src folder, with
        /// duplicates removed.
        /// </summary>
        static IEnumerable<string> Found(string part, string pattern) =>
            Sources(part).SelectMany(f => Regex.Matches(File.ReadAllText(f), pattern).Cast<Match>().Select(m => m.Groups[1].Value)).Distinct();

        [Fact]
        public void EveryTextTheCodeReadsIsThereInAllFourLanguages()
        {
            // Only literal GetString("...") calls are found, so a key built at run time is not
            // checked.
            var keys = Found("Ixdenex.app", "GetString\\(\"(\\w+)\"").Union(Found("Ixdenex.gui", "GetString\\(\"(\\w+)\"")).ToList();
            var langs = new[] { en.ResourceManager, chs.ResourceManager, cht.ResourceManager, fr.ResourceManager };
            // This floor keeps a pattern or path that matches nothing from letting the emptiness
            // check pass with no keys.
            Assert.True(keys.Count > 300);
            Assert.Empty(from rm in langs from k in keys where string.IsNullOrEmpty(rm.GetString(k, CultureInfo.CurrentCulture)) select rm.BaseName + " " + k);
            foreach (var rm in langs)
            {
                // Both are file dialog filters (MainForm.Menu.cs); a text that is not one makes the dialog throw.
                new OpenFileDialog().Filter = rm.GetString("MainForm_UpgradeFile");
                // "(*.dat)|*.dat" is appended to this text, so the text must be a description
                // alone. A '|' inside it makes the parts uneven and the setter throws.
                new OpenFileDialog().Filter = rm.GetString("MainForm_SceneFile") + "(*.dat)|*.dat";
            }
        }

        [Fact]
        public void EveryImageIconAndStringReadByNameIsEmbedded()
        {
            var app = typeof(en).Assembly;
            var props = new ResourceManager("Ixdenex.app.Properties.Resources", app);
            // The excluded names match the pattern but are not entries read from the resources.
            // The gui's MessageBox_ keys are looked up in the app's resources.
            var missing = Found("Ixdenex.app", @"\bResources\.(\w+)").Except(new[] { "ResourceManager", "Extensions" })
                .Union(Found("Ixdenex.gui", "\"(MessageBox_\\w+)\"")).Where(n => props.GetObject(n) == null).ToList();
            int forms = 0;
            foreach (var src in Sources("Ixdenex.app").Select(File.ReadAllText))
            {
                var type = Regex.Match(src, @"ComponentResourceManager\(typeof\((\w+)\)\)");
                if (!type.Success) continue;
                forms++;
                // A designer resource is named namespace.Type, built here from the file's first
                // namespace.
                var rm = new ResourceManager(Regex.Match(src, @"namespace ([\w.]+)").Groups[1].Value + "." + type.Groups[1].Value, app);
                // This matches both "(Image)resources.GetObject(…)" and
                // "((System.Drawing.Icon)(resources.GetObject(…)))". The entry has to exist and be
                // of the cast type.
                foreach (Match m in Regex.Matches(src, @"\((?:System\.Drawing\.)?(Image|Icon)\)\s*\(?resources\.GetObject\(""([^""]+)""\)"))
                    if (!(m.Groups[1].Value == "Icon" ? rm.GetObject(m.Groups[2].Value) is Icon : rm.GetObject(m.Groups[2].Value) is Image))
                        missing.Add(rm.BaseName + " " + m.Groups[2].Value);
            }
            // This floor keeps the pattern from passing while it finds no forms.
            Assert.True(forms >= 16);
            Assert.Empty(missing);
        }
    }
}
