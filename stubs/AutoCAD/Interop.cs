// Stand-in for AutoCAD's application objects and COM interop (Autodesk.AutoCAD.ApplicationServices,
// EditorInput, Interop, Interop.Common): one stand-in AutoCAD profile for the process, with only
// the members that the options page calls. Each change it takes is written as a line on standard
// output, so a run shows what the page did to it.
using System;
using System.Collections.Generic;
using System.IO;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document { }

    public static class Application
    {
        static Autodesk.AutoCAD.Interop.AcadApplication acad;

        public static object AcadApplication
        {
            get { return acad ?? (acad = new Autodesk.AutoCAD.Interop.AcadApplication()); }
        }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor { }
}

namespace Autodesk.AutoCAD.Interop
{
    public class AcadApplication
    {
        public Common.AcadPreferences Preferences { get; } = new Common.AcadPreferences();
        public Common.AcadMenuGroups MenuGroups { get; } = new Common.AcadMenuGroups();
    }

    public class AcadMenuGroup
    {
        internal List<AcadMenuGroup> Owner;
        public string MenuFileName { get; internal set; }
        public string Name { get; internal set; }

        public void Unload()
        {
            Owner.Remove(this);
            Console.WriteLine("MenuGroups: {0} entladen", Name);
        }
    }
}

namespace Autodesk.AutoCAD.Interop.Common
{
    public class AcadPreferences
    {
        public AcadPreferencesFiles Files { get; } = new AcadPreferencesFiles();
    }

    public class AcadPreferencesFiles
    {
        string supportPath = "", enterpriseMenuFile = "";

        public AcadPreferencesFiles()
        {
            // This stub fixes the path below the user's application data and allows no setting,
            // whereas AutoCAD takes it from the profile and lets it be changed.
            PrinterConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Plotters");
            PrinterDescPath = Path.Combine(PrinterConfigPath, "PMP Files");
            Directory.CreateDirectory(PrinterDescPath);
        }

        public string PrinterConfigPath { get; private set; }
        public string PrinterDescPath { get; private set; }

        public string SupportPath
        {
            get { return supportPath; }
            set { supportPath = value; Console.WriteLine("Preferences.Files.SupportPath = {0}", value); }
        }

        public string EnterpriseMenuFile
        {
            get { return enterpriseMenuFile; }
            set { enterpriseMenuFile = value; Console.WriteLine("Preferences.Files.EnterpriseMenuFile = {0}", value); }
        }
    }

    public class AcadMenuGroups
    {
        readonly List<AcadMenuGroup> groups = new List<AcadMenuGroup>();

        public int Count { get { return groups.Count; } }

        public AcadMenuGroup Item(object index) { return groups[Convert.ToInt32(index)]; }

        public void Load(string menuFileName)
        {
            // This stub takes the group name from the file name; AutoCAD takes it from the menu
            // group named inside the file.
            groups.Add(new AcadMenuGroup { Owner = groups, MenuFileName = menuFileName, Name = Path.GetFileNameWithoutExtension(menuFileName.Replace('\\', '/')) });
            Console.WriteLine("MenuGroups: {0} geladen", menuFileName);
        }
    }
}
