/*
 * Narrows the inherited file picker to drawings by setting both the extension and the dialog
 * filter to *.dwg.
 */
namespace DT_ACSTD_Controls
{
    /// <summary>Dateiauswahl für Zeichnungen (*.dwg).</summary>
    public class AcDrawingSelect : AcFileSelect
    {
        public AcDrawingSelect()
        {
            Extension = "*.dwg";
            FileFilter = "Zeichnung|*.dwg";
        }
    }
}
