using System;
using System.Windows.Forms;
using PipeOptions;

namespace PipeOptionsExample
{
    /// <summary>
    /// Hostet die Optionsseite, wie es der Optionen-Dialog von AutoCAD tut. Erstes Argument: die
    /// pipe-Version, sonst die Vorgabe des parameterlosen Konstruktors.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            pipeOptionsControl page = args.Length > 0 ? new pipeOptionsControl(args[0]) : new pipeOptionsControl();
            page.Dock = DockStyle.Fill;
            Form form = new Form { Text = page.Text, ClientSize = page.Size };
            form.Controls.Add(page);
            Application.Run(form);
        }
    }
}
