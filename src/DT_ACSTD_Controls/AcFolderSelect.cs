using System;
using System.Windows.Forms;

namespace DT_ACSTD_Controls
{
    /// <summary>
    /// Textfeld mit Schaltfläche "..." für einen Ordner. Was im Feld steht, getippt oder gewählt,
    /// ist FolderName.
    /// </summary>
    public partial class AcFolderSelect : UserControl
    {
        public AcFolderSelect()
        {
            InitializeComponent();
        }

        public string FolderName { get { return txt_Path.Text; } set { txt_Path.Text = value; } }

        /// <summary>Text über der Ordnerauswahl.</summary>
        public string DescriptionText { get; set; }

        public bool ShowCreateNewFolderButton { get; set; }

        /// <summary>Zeigt den Pfad im Feld ab seinem Ende.</summary>
        public void SetDataToControl()
        {
            txt_Path.Select(txt_Path.TextLength, 0);
        }

        private void cmd_Select_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = DescriptionText;
                dlg.ShowNewFolderButton = ShowCreateNewFolderButton;
                dlg.SelectedPath = FolderName;
                if (dlg.ShowDialog(this) == DialogResult.OK) { FolderName = dlg.SelectedPath; }
            }
        }
    }
}
