/*
 * Tests the page's AutoCAD set-up and attribute re-read handlers against the process-wide AutoCAD
 * application object, then checks the support path, the menu groups, the enterprise menu and the
 * copied plot drivers. All tests see one instance of that object, so each set-up test first resets
 * it through Acad(); otherwise it would inherit another test's paths and menus. Page() stores a
 * version whose menu kind decides which path the set-up takes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Microsoft.Win32;
using Xunit;

namespace PipeOptions.Tests
{
    public class AcadTests
    {
        [Fact]
        public void ReReadingFillsEveryListWithTheModelSpaceTagsOfAnExistingDrawing()
        {
            pipeOptionsControl page = H.Show(H.NewVersion());
            H.Type(page, "txt_Attribute", H.Drawing(H.TempDir(), "POS", "DN", "POS", "PN"));
            H.Handler(page, "cmd_ReReadAttribs_Click");
            // Every list must hold the four tags in the order given, with the repeated POS kept,
            // so the re-read neither sorts nor removes duplicates.
            foreach (ComboBox list in H.MappingLists(page)) Assert.Equal(new[] { "POS", "DN", "POS", "PN" }, list.Items.Cast<string>());

            H.Type(page, "txt_Attribute", "/gibt/es/nicht.dwg");
            H.Handler(page, "cmd_ReReadAttribs_Click");
            // A path that does not exist leaves the lists as they were: still four entries each,
            // not cleared.
            foreach (ComboBox list in H.MappingLists(page)) Assert.Equal(4, list.Items.Count);
        }

        /// <summary>The process's stand-in AutoCAD, with an empty profile and empty plotter folders.</summary>
        static AcadApplication Acad()
        {
            // One object serves the whole process, so this undoes what an earlier test set. Unload
            // takes the group out of the list, so item 0 is unloaded until the count reaches zero.
            AcadApplication acad = (AcadApplication)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;
            acad.Preferences.Files.SupportPath = "C:\\Acad\\Support";
            acad.Preferences.Files.EnterpriseMenuFile = "";
            while (acad.MenuGroups.Count > 0) acad.MenuGroups.Item(0).Unload();
            // Removes plot-driver files an earlier set-up copied, so the file-list assertions
            // start from empty folders.
            foreach (string file in Directory.GetFiles(acad.Preferences.Files.PrinterConfigPath, "*", SearchOption.AllDirectories)) File.Delete(file);
            return acad;
        }

        /// <summary>
        /// Sorted names only, so the assertions do not depend on the order in which the directory
        /// lists its files.
        /// </summary>
        static string[] Files(string dir) { return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f).ToArray(); }

        /// <summary>A version with install path, plot-driver folder and an existing menu file, shown with the given menu kind.</summary>
        static pipeOptionsControl Page(string kind, out string install, out string menu)
        {
            string dir = H.TempDir(), plott = Path.Combine(dir, "plott");
            install = Path.Combine(dir, "Pipe");
            menu = dir + "\\pipexpress.cuix";
            File.WriteAllText(menu, "");
            Directory.CreateDirectory(plott);
            // Two .pc3 and two .pmp files; the local set-up test expects the .pc3 files in the
            // printer configuration folder and the .pmp files in its description folder.
            foreach (string f in new[] { "PNG_16.pc3", "PNG_32.pc3", "PMP_16.pmp", "PMP_32.pmp" }) File.WriteAllText(Path.Combine(plott, f), f);
            string version = H.NewVersion();
            using (RegistryKey key = H.Key(version))
            {
                key.SetValue("InstallPath", install);
                key.SetValue("BMPPLOTT", plott);
                // kind is LOCAL or NETWORK, and the menu is stored under CUI_ plus that kind, the
                // value names PX_RegistryRead reads.
                key.SetValue("CUI_TYP", kind);
                key.SetValue("CUI_" + kind, menu);
            }
            return H.Show(version);
        }

        [Fact]
        public void SetUpLocalAddsTheToolFolderOnceLoadsTheMenuAndCopiesThePlotDrivers()
        {
            AcadApplication acad = Acad();
            string install, menu;
            pipeOptionsControl page = Page("LOCAL", out install, out menu);
            H.Handler(page, "cmd_Acad_Click");
            // The second click checks repetition: the tool folder must appear once and the menu
            // must be loaded once.
            H.Handler(page, "cmd_Acad_Click");

            // The tool folder is appended after the existing path with one semicolon.
            Assert.Equal("C:\\Acad\\Support;" + install + "\\Tool", acad.Preferences.Files.SupportPath);
            Assert.Equal(1, acad.MenuGroups.Count);
            Assert.Equal(menu, acad.MenuGroups.Item(0).MenuFileName);
            Assert.Equal("", acad.Preferences.Files.EnterpriseMenuFile);
            Assert.Equal(new[] { "PNG_16.pc3", "PNG_32.pc3" }, Files(acad.Preferences.Files.PrinterConfigPath));
            Assert.Equal(new[] { "PMP_16.pmp", "PMP_32.pmp" }, Files(acad.Preferences.Files.PrinterDescPath));
        }

        [Fact]
        public void SetUpFindsTheToolFolderInAnyCasingWithOrWithoutTrailingBackslash()
        {
            AcadApplication acad = Acad();
            string install, menu;
            pipeOptionsControl page = Page("LOCAL", out install, out menu);
            // Upper case with a trailing backslash, then lower case without one: both count as
            // already present, so the path must come back unchanged, trailing semicolon included.
            foreach (string present in new[] { install.ToUpper() + "\\TOOL\\", install.ToLower() + "\\tool" })
            {
                acad.Preferences.Files.SupportPath = "C:\\Acad\\Support;" + present + ";";
                H.Handler(page, "cmd_Acad_Click");
                Assert.Equal("C:\\Acad\\Support;" + present + ";", acad.Preferences.Files.SupportPath);
            }
        }

        [Fact]
        public void SetUpNetworkUnloadsTheProductMenuGroupAndMakesTheMenuTheEnterpriseMenu()
        {
            AcadApplication acad = Acad();
            string install, menu;
            pipeOptionsControl page = Page("NETWORK", out install, out menu);
            // The group has the same file name in upper case, with another folder and extension,
            // and the network set-up must still unload it.
            acad.MenuGroups.Load("C:\\Alt\\PIPEXPRESS.CUI");
            H.Handler(page, "cmd_Acad_Click");
            Assert.Equal(0, acad.MenuGroups.Count);
            Assert.Equal(menu, acad.Preferences.Files.EnterpriseMenuFile);
        }

        [Fact]
        public void SetUpWithAMissingMenuFileShowsAnErrorAndChangesNothing()
        {
            AcadApplication acad = Acad();
            string install, menu;
            pipeOptionsControl page = Page("LOCAL", out install, out menu);
            File.Delete(menu);
            // Expects the error caption. Afterwards the support path, the menu groups and the
            // plotter folders must be exactly as Acad() left them, so the menu file is checked
            // before anything changes.
            Assert.Equal("pipeXPRESS-Fehler", H.CloseMessageBox(() => H.Handler(page, "cmd_Acad_Click")));
            Assert.Equal("C:\\Acad\\Support", acad.Preferences.Files.SupportPath);
            Assert.Equal(0, acad.MenuGroups.Count);
            Assert.Empty(Directory.GetFiles(acad.Preferences.Files.PrinterConfigPath, "*", SearchOption.AllDirectories));
        }
    }
}
