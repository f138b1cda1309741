// Stand-in for the DevExpress WinForms suite (commercial, not served): a view's layout (its columns' order, visibility and width) saved to and restored from XML (a file or a stream).
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        public void SaveLayoutToXml(string xmlFile) => LayoutDocument().Save(xmlFile);
        public void SaveLayoutToStream(Stream stream) => LayoutDocument().Save(stream);
        public void RestoreLayoutFromXml(string xmlFile) => RestoreLayout(XDocument.Load(xmlFile));
        public void RestoreLayoutFromStream(Stream stream) => RestoreLayout(XDocument.Load(stream));

        XDocument LayoutDocument()
        {
            var root = new XElement("Layout");
            if (this is ColumnView view)
            {
                view.TakeUserLayout();
                foreach (GridColumn c in view.Columns)
                    root.Add(new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)));
            }
            return new XDocument(root);
        }

        void RestoreLayout(XDocument layout)
        {
            if (!(this is ColumnView view)) return;
            var saved = layout.Root.Elements("Column").ToList();
            BeginInit();
            try
            {
                foreach (var e in saved)
                {
                    string name = (string)e.Attribute("Name"), field = (string)e.Attribute("FieldName");
                    var c = view.Columns.FirstOrDefault(x => !string.IsNullOrEmpty(name) && x.Name == name) ?? view.Columns.FirstOrDefault(x => string.IsNullOrEmpty(name) && x.FieldName == field);
                    if (c == null) continue;
                    c.Width = (int?)e.Attribute("Width") ?? c.Width;
                    c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                }
            }
            finally { EndInit(); }
        }
    }

    public partial class ColumnView
    {
        /// <summary>Takes the order and widths the user gave the shown columns into the view's columns.</summary>
        internal void TakeUserLayout()
        {
            if (!IsShown) return;
            var shown = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Tag is GridColumn).OrderBy(c => c.DisplayIndex).Select(c => new { col = (GridColumn)c.Tag, c.Width }).ToList();
            BeginInit();
            try
            {
                for (int i = 0; i < shown.Count; i++)
                {
                    shown[i].col.Width = shown[i].Width;
                    shown[i].col.VisibleIndex = i;
                }
            }
            finally { EndInit(); }
        }
    }
}
