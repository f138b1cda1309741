// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraSpreadsheet.Tabs
{
    // keeps the namespace that the files' using directives name
    internal static class NamespaceAnchor { }
}
