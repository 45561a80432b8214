using System;
using System.Windows.Forms;

namespace DT_ACSTD_Controls
{
    /// <summary>
    /// Textfeld mit Schaltfläche "..." für eine Datei. Was im Feld steht, getippt oder gewählt, ist
    /// FileName (und Text).
    /// </summary>
    public partial class AcFileSelect : UserControl
    {
        public AcFileSelect()
        {
            InitializeComponent();
        }

        public string FileName { get { return txt_Path.Text; } set { txt_Path.Text = value; } }

        public override string Text { get { return FileName; } set { FileName = value; } }

        /// <summary>Standarderweiterung des Dateidialogs, z.B. "*.cui".</summary>
        public string Extension { get; set; }

        /// <summary>Filter des Dateidialogs, z.B. "Menüvorlage|*.cui".</summary>
        public string FileFilter { get; set; }

        /// <summary>Zeigt den Pfad im Feld ab seinem Ende, dem Dateinamen.</summary>
        public void SetDataToControl()
        {
            txt_Path.Select(txt_Path.TextLength, 0);
        }

        private void cmd_Select_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = FileFilter;
                dlg.DefaultExt = (Extension ?? "").TrimStart('*', '.');
                dlg.FileName = FileName;
                if (dlg.ShowDialog(this) == DialogResult.OK) { FileName = dlg.FileName; }
            }
        }
    }
}
