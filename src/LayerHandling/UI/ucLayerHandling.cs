using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LayerHandling.UI
{
    /// <summary>
    /// Die Layer einer pipe-Version mit ihren Farben (AutoCAD-Farbnummern), gespeichert unter HKLM
    /// Software\CymeFen\&lt;Version&gt;\LAYER: ein Zeichenfolgenwert je Layer, Name = Layer, Daten =
    /// Farbe. Jede Änderung im Raster wird sofort geschrieben.
    /// </summary>
    public partial class ucLayerHandling : UserControl
    {
        private readonly string _regKey;
        // Die Layer, die das Raster zuletzt geschrieben oder gelesen hat.
        private readonly List<string> _gespeichert = new List<string>();

        /// <param name="layerNames">die gezeigten Layer; null zeigt alle gespeicherten</param>
        /// <param name="readOnly">false: das Raster nimmt Änderungen an</param>
        /// <param name="pipeVersion">wählt den Registry-Schlüssel</param>
        public ucLayerHandling(string[] layerNames, bool readOnly, string pipeVersion)
        {
            InitializeComponent();
            _regKey = "Software\\CymeFen\\" + pipeVersion + "\\LAYER";
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(_regKey))
            {
                foreach (string name in layerNames ?? (key == null ? new string[0] : key.GetValueNames()))
                {
                    dgv_Layer.Rows.Add(name, key == null ? null : key.GetValue(name));
                    _gespeichert.Add(name);
                }
            }
            dgv_Layer.ReadOnly = readOnly;
            dgv_Layer.AllowUserToAddRows = !readOnly;
            dgv_Layer.AllowUserToDeleteRows = !readOnly;
            dgv_Layer.CellValueChanged += dgv_Layer_Changed;
            // Mono nimmt beim Aufbau des Rasters Zeilen vorübergehend heraus: gelesen wird erst danach.
            // Beim Verwerfen leert Mono das Raster: das ist keine Löschung und wird nicht geschrieben.
            dgv_Layer.RowsRemoved += (s, e) => { if (!Disposing) BeginInvoke(new EventHandler(dgv_Layer_Changed), s, e); };
        }

        /// <summary>Schreibt das Raster: entfernte oder umbenannte Layer werden gelöscht, die übrigen gesetzt.</summary>
        private void dgv_Layer_Changed(object sender, EventArgs e)
        {
            if (IsDisposed) return; // vorgemerkt, aber erst nach dem Verwerfen ausgeführt
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(_regKey))
            {
                foreach (string name in _gespeichert) key.DeleteValue(name, false);
                _gespeichert.Clear();
                foreach (DataGridViewRow row in dgv_Layer.Rows)
                {
                    if (row.IsNewRow || row.Cells[0].Value == null) continue;
                    key.SetValue(row.Cells[0].Value.ToString(), Convert.ToString(row.Cells[1].Value));
                    _gespeichert.Add(row.Cells[0].Value.ToString());
                }
            }
        }
    }
}
