using System;
using System.Data;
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
        private readonly DataTable _layer = new DataTable("LAYER");

        /// <param name="layerNames">die gezeigten Layer; null zeigt alle gespeicherten</param>
        /// <param name="readOnly">false: das Raster nimmt Änderungen an</param>
        /// <param name="pipeVersion">wählt den Registry-Schlüssel</param>
        public ucLayerHandling(string[] layerNames, bool readOnly, string pipeVersion)
        {
            InitializeComponent();
            _regKey = "Software\\CymeFen\\" + pipeVersion + "\\LAYER";
            _layer.Columns.Add("Layer");
            _layer.Columns.Add("Farbe");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(_regKey))
            {
                foreach (string name in layerNames ?? (key == null ? new string[0] : key.GetValueNames()))
                {
                    _layer.Rows.Add(name, key == null ? null : key.GetValue(name));
                }
            }
            _layer.AcceptChanges();
            _layer.RowChanging += Layer_RowChanging;
            _layer.RowChanged += Layer_RowChanged;
            _layer.RowDeleting += Layer_RowDeleting;
            dgv_Layer.DataSource = _layer;
            dgv_Layer.ReadOnly = readOnly;
            dgv_Layer.AllowUserToAddRows = !readOnly;
            dgv_Layer.AllowUserToDeleteRows = !readOnly;
        }

        private void Layer_RowChanging(object sender, DataRowChangeEventArgs e)
        {
            // Der bisherige Name wird entfernt, damit ein umbenannter Layer nur unter dem neuen steht.
            if (e.Action == DataRowAction.Change && e.Row.HasVersion(DataRowVersion.Current))
            {
                WriteLayer(e.Row["Layer", DataRowVersion.Current], null);
            }
        }

        private void Layer_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Change)
            {
                WriteLayer(e.Row["Layer"], e.Row["Farbe"]);
            }
        }

        private void Layer_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            WriteLayer(e.Row["Layer"], null);
        }

        /// <summary>Schreibt die Farbe des Layers; null löscht ihn. Eine Zeile ohne Layer bleibt ungespeichert.</summary>
        private void WriteLayer(object layer, object farbe)
        {
            if (layer is DBNull) return;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(_regKey))
            {
                if (farbe == null) { key.DeleteValue((string)layer, false); }
                else { key.SetValue((string)layer, Convert.ToString(farbe)); }
            }
        }
    }
}
