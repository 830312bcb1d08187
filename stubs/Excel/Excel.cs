// Stand-in for Microsoft Excel's interop types (Microsoft.Office.Interop.Excel), which no registry serves:
// only the members FuncionesGenerales.ExportarExcel calls, so that it compiles unchanged. Excel itself is
// started through COM, which this machine lacks, so ExportarExcel shows its own "no Excel" message here.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        dynamic ActiveSheet { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public interface Workbooks
    {
        object Add(object Template);
    }

    public interface Worksheet
    {
        Range Cells { get; }
        Range Range { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
    }

    public interface Range
    {
        dynamic this[object Cell1, object Cell2] { get; set; }
        Range EntireColumn { get; }
        object Select();
        object AutoFit();
    }
}
