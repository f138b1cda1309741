// Stand-in for the DevExpress WinForms suite (commercial, not served): the spreadsheet's ribbon items as plain
// bar items, pages and groups; the controller only keeps its items (no spreadsheet commands run from them).
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraSpreadsheet.UI
{
    public partial class SpreadsheetCommandBarButtonItem : DevExpress.XtraBars.BarButtonItem
    {
        public string CommandName { get; set; }
    }

    public partial class FileRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage { }

    public partial class CommonRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }

    public partial class InfoRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }

    public partial class SpreadsheetBarController : Component, ISupportInitialize
    {
        public List<DevExpress.XtraBars.BarItem> BarItems { get; } = new List<DevExpress.XtraBars.BarItem>();
        public DevExpress.XtraSpreadsheet.SpreadsheetControl Control { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
