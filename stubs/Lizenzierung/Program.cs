// Stand-in for the licensing program (pelriNex_Lizenzierung.exe) that the options page starts
// from SharedPath: the real one cannot be had here. As a licensing stand-in it always refuses: it
// shows that no licence is installed.
using System;
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        Console.WriteLine("Lizenzübersicht: keine Lizenz installiert.");
        MessageBox.Show("Keine Lizenz installiert.", "Lizenzübersicht", MessageBoxButtons.OK, MessageBoxIcon.Stop);
    }
}
