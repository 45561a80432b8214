// Stand-in for Excel's and the VBA editor's interop types (Microsoft.Office.Interop.Excel,
// Microsoft.Vbe.Interop): no package serves them. Only the interfaces, enum and members that the
// options page calls, so that it builds. Under Mono nothing creates them, since it has no COM.
namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
    }

    public interface Application : _Application { }

    public interface Workbooks : System.Collections.IEnumerable
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
    }

    public interface Workbook
    {
        string FullName { get; }
        Microsoft.Vbe.Interop.VBProject VBProject { get; }
        void Activate();
    }

    public enum XlPlatform { xlWindows }
}

namespace Microsoft.Vbe.Interop
{
    public interface VBProject
    {
        VBComponents VBComponents { get; }
    }

    public interface VBComponents
    {
        void Import(string FileName);
    }
}
