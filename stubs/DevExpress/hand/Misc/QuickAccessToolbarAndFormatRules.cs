// Stand-in for the DevExpress WinForms suite (commercial, not served): the quick access toolbar's customize item
// switch (a plain setting) and a grid view's format rules found by their name.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridFormatRuleCollection : List<Views.Grid.FormatRule>
    {
        public Views.Grid.FormatRule this[string name] => this.FirstOrDefault(r => r.Name == name);
    }
}
