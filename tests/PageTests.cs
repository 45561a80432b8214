/*
 * Drives the options page through its controls and handlers, and checks both what it shows and
 * what it stores in the registry for a fresh version. Most tests prepare values under the version
 * key, open a page, act on it, then open a second page or read the key again, so each round trip
 * covers both loading and saving. The material-class tests work through the selection, the four
 * edit boxes and the add, change and delete handlers. The layer tests check that grid edits
 * persist without a save and that closing the page leaves stored layers alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DT_ACSTD_Controls;
using Microsoft.Win32;
using Xunit;

namespace PipeOptions.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Stores a class the way SaveSettingsToRegistry does: a subkey under MKL with the exact
        /// name repeated in NAME.
        /// </summary>
        static void SaveClass(RegistryKey key, string name, string bez, string pn, string mat)
        {
            using (RegistryKey k = key.CreateSubKey("MKL\\" + name))
            {
                k.SetValue("NAME", name);
                k.SetValue("BEZEICHNUNG", bez);
                k.SetValue("DRUCKSTUFE", pn);
                k.SetValue("MATERIAL", mat);
            }
        }

        /// <summary>A version with three material classes, saved out of order.</summary>
        static string WithClasses()
        {
            string version = H.NewVersion();
            using (RegistryKey key = H.Key(version))
            {
                // B2 is written before A1, yet the page must list A1, B2, C3.
                SaveClass(key, "B2", "Rohr B", "PN16", "1.4571");
                SaveClass(key, "A1", "Rohr A", "PN10", "P235GH");
                SaveClass(key, "C3", "Rohr C", "PN40", "1.4404");
            }
            return version;
        }

        static void Pick(ListView list, int index)
        {
            // Selects exactly one row and clears all others, so no earlier selection lingers.
            foreach (ListViewItem item in list.Items) item.Selected = item.Index == index;
        }

        static string[] Rows(ListView list)
        {
            // Each row becomes its sub-item texts joined by |, for example A1|Rohr A|PN10|P235GH.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void OpeningThePageShowsTheSavedSettings()
        {
            string version = WithClasses(), dir = H.TempDir();
            // BEN is passed twice, and the mapping lists below must keep both entries.
            string drawing = H.Drawing(dir, "BEN", "LAENGE", "BEN");
            using (RegistryKey key = H.Key(version))
            {
                // Licencetype has no property in PX_RegistryRead, yet the licence label must show
                // it.
                key.SetValue("Licencetype", "Einzelplatz");
                key.SetValue("MKL_FILE", "/daten/mkl.xls");
                // The trailing backslash of folder values must be shown as stored.
                key.SetValue("MKL_LISP", "/daten/lisp\\");
                key.SetValue("PARTS_BAUTEILE", "/daten/teile\\");
                key.SetValue("PARTS_ATTSATZ", drawing);
                key.SetValue("PARTS_STLXLSVORLAGE", "/daten/stl.xls");
                key.SetValue("PARTS_STLTITLE", "/daten/titel.dwg");
                key.SetValue("PARTS_STLBLOCK", "/daten/block.dwg");
                key.SetValue("STARTSPALTE", "B");
                key.SetValue("STARTZEILE", "7");
                // NETWORK must check the network button and show CUI_NETWORK in the menu box;
                // CUI_LOCAL is stored but not shown.
                key.SetValue("CUI_TYP", "NETWORK");
                key.SetValue("CUI_LOCAL", "/lokal/pipexpress.cuix");
                key.SetValue("CUI_NETWORK", "/netz/pipexpress.cuix");
                key.SetValue("BENENNUNG", "BEN");
                // A value that is not among the drawing's tags must still appear as the box text.
                key.SetValue("FREI1", "NICHT_IN_DER_LISTE");
            }

            pipeOptionsControl page = H.Show(version);

            Assert.Equal("/daten/mkl.xls", H.Get<AcFileSelect>(page, "txt_MKLDatei").FileName);
            Assert.Equal("/daten/lisp\\", H.Get<AcFolderSelect>(page, "txt_MKLLispdateipfad").FolderName);
            Assert.Equal("/daten/teile\\", H.Get<AcFolderSelect>(page, "txt_Bauteil").FolderName);
            Assert.Equal(drawing, H.Get<AcFileSelect>(page, "txt_Attribute").FileName);
            Assert.Equal("/daten/stl.xls", H.Get<AcFileSelect>(page, "txt_Stückliste").FileName);
            Assert.Equal("/daten/titel.dwg", H.Get<AcFileSelect>(page, "txt_Title").FileName);
            Assert.Equal("/daten/block.dwg", H.Get<AcFileSelect>(page, "txt_Daten").FileName);
            Assert.Equal("B", H.Get<TextBox>(page, "txt_AusgabeSpalte").Text);
            Assert.Equal("7", H.Get<TextBox>(page, "txt_AusgabeZeile").Text);
            Assert.Equal("/netz/pipexpress.cuix", H.Get<AcFileSelect>(page, "txt_CUI").FileName);
            Assert.True(H.Get<RadioButton>(page, "rbt_Network").Checked);
            Assert.False(H.Get<RadioButton>(page, "rbt_Lokal").Checked);

            ComboBox[] lists = H.MappingLists(page);
            // 17 lists, as many as the attribute settings BENENNUNG through FREI1 in
            // PX_RegistryRead.
            Assert.Equal(17, lists.Length);
            foreach (ComboBox list in lists) Assert.Equal(new[] { "BEN", "LAENGE", "BEN" }, list.Items.Cast<string>());
            Assert.Equal("BEN", H.Get<ComboBox>(page, "com_Benennung").Text);
            Assert.Equal("NICHT_IN_DER_LISTE", H.Get<ComboBox>(page, "com_Frei").Text);

            Assert.Equal(new[] { "A1|Rohr A|PN10|P235GH", "B2|Rohr B|PN16|1.4571", "C3|Rohr C|PN40|1.4404" }, Rows(H.Get<ListView>(page, "lvw_MKL")));
            Assert.Equal("Einzelplatz", H.Get<Label>(page, "lbl_LicType").Text);
            Assert.Equal("PipeOptions", H.Get<Label>(page, "labelProductName").Text);
            Assert.Equal("Build 1.0.0.0", H.Get<Label>(page, "labelVersion").Text);
            Assert.Equal("Info über PipeOptions", page.Text);
            Assert.NotNull(H.Get<PictureBox>(page, "pictureBox2").Image);
            // grp_1_3 belongs to tab 0, as EachTabShowsItsOwnGroup shows, so the page opens on
            // that tab.
            Assert.True(H.Get<GroupBox>(page, "grp_1_3").Visible);
        }

        [Fact]
        public void EachTabShowsItsOwnGroup()
        {
            pipeOptionsControl page = H.Show(H.NewVersion());
            string[] groups = { "grp_1_1Matklassen", "grp_1_2", "grp_1_3", "grp_3a", "grp_2", "grp_4" };
            // shown[i] lists, in the order of groups, the groups visible while tab i is selected.
            string[][] shown = { new[] { "grp_1_1Matklassen", "grp_1_2", "grp_1_3" }, new[] { "grp_3a" }, new[] { "grp_2" }, new[] { "grp_4" } };
            TabControl tab = H.Get<TabControl>(page, "tab");
            // Tab 0 comes last, so coming back to it must make its three groups visible again, not
            // only at opening.
            foreach (int i in new[] { 1, 2, 3, 0 })
            {
                tab.SelectedIndex = i;
                Assert.Equal(shown[i], groups.Where(g => H.Get<GroupBox>(page, g).Visible).ToArray());
            }
            // The layer control is the first child of grp_3a, the group of tab 1.
            Assert.IsType<LayerHandling.UI.ucLayerHandling>(H.Get<GroupBox>(page, "grp_3a").Controls[0]);
        }

        [Fact]
        public void SaveWritesEveryBoxAndANewPageShowsIt()
        {
            string version = WithClasses();
            pipeOptionsControl page = H.Show(version);
            H.Type(page, "txt_MKLDatei", "/neu/mkl.xls");
            // Typed without a trailing backslash, yet read back with one, while /neu/teile\ keeps
            // its single backslash.
            H.Type(page, "txt_MKLLispdateipfad", "/neu/lisp");
            H.Type(page, "txt_Bauteil", "/neu/teile\\");
            H.Type(page, "txt_Attribute", "/neu/att.dwg");
            H.Type(page, "txt_Stückliste", "/neu/stl.xls");
            H.Type(page, "txt_Title", "/neu/titel.dwg");
            H.Type(page, "txt_Daten", "/neu/daten.dwg");
            H.Get<TextBox>(page, "txt_AusgabeSpalte").Text = "C";
            H.Get<TextBox>(page, "txt_AusgabeZeile").Text = "12";
            H.Get<RadioButton>(page, "rbt_Lokal").Checked = true;
            H.Type(page, "txt_CUI", "/lokal/pipexpress.cuix");
            ComboBox[] lists = H.MappingLists(page);
            // TAG0 to TAG16 are free text that is in no list, so saving must take each box's text,
            // not a selected item.
            for (int i = 0; i < lists.Length; i++) lists[i].Text = "TAG" + i;
            H.Get<TabControl>(page, "tab").SelectedIndex = 3;
            ListView mkl = H.Get<ListView>(page, "lvw_MKL");
            // After sorting, row 1 is B2, so only A1 and C3 may remain.
            Pick(mkl, 1);
            H.Handler(page, "cmd_MKLdel_Click");
            H.Handler(page, "cmd_save_Click");

            // The normalised folder, with its backslash, shows on this page already, before any
            // reopening.
            Assert.Equal("/neu/lisp\\", H.Get<AcFolderSelect>(page, "txt_MKLLispdateipfad").FolderName);
            pipeOptionsControl again = H.Show(version);
            Assert.Equal("/neu/mkl.xls", H.Get<AcFileSelect>(again, "txt_MKLDatei").FileName);
            Assert.Equal("/neu/lisp\\", H.Get<AcFolderSelect>(again, "txt_MKLLispdateipfad").FolderName);
            Assert.Equal("/neu/teile\\", H.Get<AcFolderSelect>(again, "txt_Bauteil").FolderName);
            Assert.Equal("/neu/att.dwg", H.Get<AcFileSelect>(again, "txt_Attribute").FileName);
            Assert.Equal("/neu/stl.xls", H.Get<AcFileSelect>(again, "txt_Stückliste").FileName);
            Assert.Equal("/neu/titel.dwg", H.Get<AcFileSelect>(again, "txt_Title").FileName);
            Assert.Equal("/neu/daten.dwg", H.Get<AcFileSelect>(again, "txt_Daten").FileName);
            Assert.Equal("C", H.Get<TextBox>(again, "txt_AusgabeSpalte").Text);
            Assert.Equal("12", H.Get<TextBox>(again, "txt_AusgabeZeile").Text);
            Assert.True(H.Get<RadioButton>(again, "rbt_Lokal").Checked);
            Assert.Equal("/lokal/pipexpress.cuix", H.Get<AcFileSelect>(again, "txt_CUI").FileName);
            // Reading all 17 texts back in order proves that each list maps to its own setting.
            Assert.Equal(Enumerable.Range(0, 17).Select(i => "TAG" + i), H.MappingLists(again).Select(c => c.Text));
            Assert.Equal(new[] { "A1|Rohr A|PN10|P235GH", "C3|Rohr C|PN40|1.4404" }, Rows(H.Get<ListView>(again, "lvw_MKL")));
        }

        [Fact]
        public void SavingOneMenuKindKeepsThePathOfTheOther()
        {
            string version = H.NewVersion();
            using (RegistryKey key = H.Key(version))
            {
                key.SetValue("CUI_TYP", "LOCAL");
                key.SetValue("CUI_LOCAL", "/lokal/a.cuix");
                key.SetValue("CUI_NETWORK", "/netz/a.cuix");
            }
            pipeOptionsControl page = H.Show(version);
            // Both kinds share one path box; the save must write it only to the value of the
            // chosen kind.
            H.Get<RadioButton>(page, "rbt_Network").Checked = true;
            H.Type(page, "txt_CUI", "/netz/b.cuix");
            H.Handler(page, "cmd_save_Click");
            using (RegistryKey key = H.Key(version))
            {
                Assert.Equal("NETWORK", key.GetValue("CUI_TYP"));
                Assert.Equal("/netz/b.cuix", key.GetValue("CUI_NETWORK"));
                // The local path, not shown on this page, must stay untouched.
                Assert.Equal("/lokal/a.cuix", key.GetValue("CUI_LOCAL"));
            }
            page = H.Show(version);
            H.Get<RadioButton>(page, "rbt_Lokal").Checked = true;
            H.Type(page, "txt_CUI", "/lokal/c.cuix");
            H.Handler(page, "cmd_save_Click");
            // The reverse case: the network path saved above must survive a local save.
            Assert.Equal("/netz/b.cuix", new pxRegistry.PX_RegistryRead(version).CUI_NETWORK);
            Assert.Equal("/lokal/c.cuix", new pxRegistry.PX_RegistryRead(version).CUI_LOCAL);
        }

        [Fact]
        public void SelectingAClassFillsTheEditBoxes()
        {
            pipeOptionsControl page = H.Show(WithClasses(), 3);
            // After sorting, index 2 is C3.
            Pick(H.Get<ListView>(page, "lvw_MKL"), 2);
            Assert.Equal(new[] { "C3", "Rohr C", "PN40", "1.4404" },
                new[] { "txt_MKL", "txt_MKLBez", "txt_MKLPN", "txt_MKLmat" }.Select(t => H.Get<TextBox>(page, t).Text));
        }

        static void Fill(Control page, string mkl, string bez, string pn, string mat)
        {
            H.Get<TextBox>(page, "txt_MKL").Text = mkl;
            H.Get<TextBox>(page, "txt_MKLBez").Text = bez;
            H.Get<TextBox>(page, "txt_MKLPN").Text = pn;
            H.Get<TextBox>(page, "txt_MKLmat").Text = mat;
        }

        [Fact]
        public void AddAppendsACompleteNewClassAndRefusesAnExistingOrIncompleteOne()
        {
            string version = WithClasses();
            pipeOptionsControl page = H.Show(version, 3);
            ListView list = H.Get<ListView>(page, "lvw_MKL");
            // A new name with all four fields filled: no message box, and the row is appended
            // last, not sorted in before A1.
            Fill(page, "A0", "Rohr 0", "PN6", "S235");
            Assert.Null(H.CloseMessageBox(() => H.Handler(page, "cmd_MKLadd_Click")));
            string[] rows = Rows(list);
            Assert.Equal("A0|Rohr 0|PN6|S235", rows.Last());

            // B2 already exists, so this is refused with a message.
            Fill(page, "B2", "anders", "PN1", "X");
            Assert.Equal("pipeXPRESS", H.CloseMessageBox(() => H.Handler(page, "cmd_MKLadd_Click")));
            // The pressure field is empty, so this is refused as incomplete.
            Fill(page, "D4", "Rohr D", "", "X");
            Assert.Equal("pipeXPRESS", H.CloseMessageBox(() => H.Handler(page, "cmd_MKLadd_Click")));
            // Neither refusal may change the list.
            Assert.Equal(rows, Rows(list));

            H.Handler(page, "cmd_save_Click");
            // A0 is saved, and B2 keeps its original description despite the refused overwrite.
            Assert.Equal(new[] { "A0", "A1", "B2", "C3" }, new pxRegistry.PX_RegistryRead(version).MKLausReg.Keys.Cast<string>().OrderBy(k => k));
            Assert.Equal("Rohr B", ((System.Collections.Hashtable)new pxRegistry.PX_RegistryRead(version).MKLausReg["B2"])["BEZEICHNUNG"]);
        }

        [Fact]
        public void ARenamedClassIsSavedUnderItsNewNameOnlyAndStaysDeleted()
        {
            string version = WithClasses();
            pipeOptionsControl page = H.Show(version, 3);
            ListView list = H.Get<ListView>(page, "lvw_MKL");
            // Row 0 is A1, changed to A9 with new values.
            Pick(list, 0);
            Fill(page, "A9", "Rohr A9", "PN25", "P265GH");
            H.Handler(page, "cmd_MKLchange_Click");
            // Row 1 is still B2, since the change does not re-sort. It is renamed to B5 and
            // deleted, so neither B2 nor B5 may be saved, and A1 must not return under its old
            // name.
            Pick(list, 1);
            Fill(page, "B5", "Rohr B5", "PN16", "1.4571");
            H.Handler(page, "cmd_MKLchange_Click");
            H.Handler(page, "cmd_MKLdel_Click");
            H.Handler(page, "cmd_save_Click");

            Assert.Equal(new[] { "A9|Rohr A9|PN25|P265GH", "C3|Rohr C|PN40|1.4404" }, Rows(H.Get<ListView>(H.Show(version), "lvw_MKL")));
        }

        /// <summary>A version with three stored layers and their colours.</summary>
        static string WithLayers()
        {
            string version = H.NewVersion();
            // Layers are values of subkey LAYER: the layer name with its colour number as text.
            using (RegistryKey key = H.Key(version).CreateSubKey("LAYER"))
            {
                key.SetValue("ROHR", "1");
                key.SetValue("FLANSCH", "2");
                key.SetValue("TEXT", "7");
            }
            return version;
        }

        [Fact]
        public void LayerEditsOnTheTabAreThereInANewPage()
        {
            string version = WithLayers();
            pipeOptionsControl page = H.Show(version, 1);
            DataGridView layers = H.Get<DataGridView>(page, "dgv_Layer");
            DataGridViewRow[] rows = layers.Rows.Cast<DataGridViewRow>().ToArray();
            // ROHR is recoloured from 1 to 5, ARMATUR is added with 3 and FLANSCH is removed, all
            // without any save handler.
            rows.Single(r => (string)r.Cells[0].Value == "ROHR").Cells[1].Value = "5";
            DataGridViewRow added = layers.Rows[layers.Rows.Add()];
            added.Cells[0].Value = "ARMATUR";
            added.Cells[1].Value = "3";
            layers.Rows.Remove(rows.Single(r => (string)r.Cells[0].Value == "FLANSCH"));
            // Pending window messages are processed before a second page reads the stored layers.
            Application.DoEvents();

            DataGridView grid = H.Get<DataGridView>(H.Show(version), "dgv_Layer");
            // The grid's empty new row is skipped, and sorting makes the row order irrelevant.
            Assert.Equal(new[] { "ARMATUR=3", "ROHR=5", "TEXT=7" },
                grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).OrderBy(s => s));
        }

        [Fact]
        public void ClosingThePageLeavesTheStoredLayers()
        {
            string version = WithLayers();
            Form form = H.Show(version, 1).FindForm();
            // Closing and disposing the form must neither write nor clear the layer values, so all
            // three stay as stored.
            form.Close();
            form.Dispose();
            Application.DoEvents();

            using (RegistryKey key = H.Key(version).OpenSubKey("LAYER"))
                Assert.Equal(new[] { "FLANSCH=2", "ROHR=1", "TEXT=7" }, key.GetValueNames().Select(n => n + "=" + key.GetValue(n)).OrderBy(s => s));
        }

        [Fact]
        public void LicenceOverviewStartsTheLicensingProgramInSharedPath()
        {
            string dir = H.TempDir(), log = Path.Combine(dir, "log");
            H.Script(Path.Combine(dir, "pelriNex_Lizenzierung.exe"), "gestartet", log);
            // The licence program is found through SharedPath on the parent key of all versions,
            // not on the version key.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\CymeFen")) key.SetValue("SharedPath", dir);

            H.Handler(H.Show(H.NewVersion()), "cmd_Lic_Click");

            // Exactly one start is recorded.
            Assert.Equal(new[] { "gestartet" }, H.Lines(log, 1));
        }

        [Fact]
        public void LogoAndLinkOpenTheVendorsWebAddress()
        {
            // Mono first runs a web address as a path below the working folder: a script standing at
            // that path records each address the page opens.
            string dir = H.TempDir(), log = Path.Combine(dir, "log");
            Directory.CreateDirectory(Path.Combine(dir, "http:"));
            H.Script(Path.Combine(dir, "http:", "www.vendor.example"), "$0", log);
            pipeOptionsControl page = H.Show(H.NewVersion());
            string folder = Environment.CurrentDirectory;
            // The working folder belongs to the whole process, so it is changed only around the
            // two handlers and restored in finally.
            Environment.CurrentDirectory = dir;
            try
            {
                H.Handler(page, "pictureBox1_Click");
                H.Handler(page, "llb_cod_Click");
            }
            finally { Environment.CurrentDirectory = folder; }

            // Each logged line starts with dir and a separator; cutting them off leaves the
            // address, once for the logo and once for the link.
            Assert.Equal(new[] { "http://www.vendor.example", "http://www.vendor.example" }, H.Lines(log, 2).Select(l => l.Substring(dir.Length + 1)));
        }
    }
}
