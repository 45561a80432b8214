using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using PipeOptions;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PipeOptions.Tests
{
    /// <summary>
    /// Runs under Mono with MONO_REGISTRY_PATH pointing at a fresh folder: each test takes its own
    /// version key, so the tests share no settings.
    /// </summary>
    static class H
    {
        public static string NewVersion() { return "T" + Guid.NewGuid().ToString("N"); }

        public static RegistryKey Key(string version) { return Registry.LocalMachine.CreateSubKey("Software\\CymeFen\\" + version); }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>An executable shell script that appends a line to the given file.</summary>
        public static void Script(string path, string line, string log)
        {
            File.WriteAllText(path, "#!/bin/sh\necho \"" + line + "\" >> '" + log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + path + "'").WaitForExit();
        }

        /// <summary>The lines of the file once it holds as many, or what it holds after five seconds.</summary>
        public static string[] Lines(string path, int count)
        {
            for (int i = 0; i < 50 && (!File.Exists(path) || File.ReadAllLines(path).Length < count); i++) System.Threading.Thread.Sleep(100);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        /// <summary>The page in a shown form, as the host shows it, on the given tab.</summary>
        public static pipeOptionsControl Show(string version, int tab = 0)
        {
            pipeOptionsControl page = new pipeOptionsControl(version);
            Form form = new Form();
            form.Controls.Add(page);
            form.Show();
            Get<TabControl>(page, "tab").SelectedIndex = tab;
            return page;
        }

        public static T Get<T>(Control page, string name) where T : Control { return (T)page.Controls.Find(name, true).Single(); }

        /// <summary>What the user types into a path box.</summary>
        public static void Type(Control page, string box, string text) { Get<TextBox>(Get<Control>(page, box), "txt_Path").Text = text; }

        public static void Handler(Control page, string name, object sender = null)
        {
            typeof(pipeOptionsControl).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new[] { sender, EventArgs.Empty });
        }

        public static ComboBox[] MappingLists(Control page)
        {
            return Get<GroupBox>(page, "grp_2").Controls.OfType<ComboBox>().ToArray();
        }

        /// <summary>Runs the action, closes the message box it shows, and gives that box's caption (null: none).</summary>
        public static string CloseMessageBox(Action action)
        {
            string caption = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null) { caption = box.Text; box.Close(); }
            };
            timer.Start();
            action();
            timer.Dispose();
            return caption;
        }

        /// <summary>
        /// An ASCII DXF drawing: the given attribute tags in model space, each followed by a line, and
        /// an attribute definition in paper space and in a block definition.
        /// </summary>
        public static string Drawing(string dir, params string[] modelTags)
        {
            StringBuilder dxf = new StringBuilder("0\nSECTION\n2\nBLOCKS\n0\nBLOCK\n2\nFLANSCH\n0\nATTDEF\n2\nBLOCKTAG\n0\nENDBLK\n0\nENDSEC\n");
            dxf.Append("0\nSECTION\n2\nENTITIES\n0\nATTDEF\n67\n1\n2\nPAPERTAG\n");
            foreach (string tag in modelTags) dxf.Append("0\nATTDEF\n8\n0\n2\n" + tag + "\n0\nLINE\n8\n0\n");
            dxf.Append("0\nENDSEC\n0\nEOF\n");
            string path = Path.Combine(dir, "attribute.dwg");
            File.WriteAllText(path, dxf.ToString());
            return path;
        }
    }
}
