// Stand-in for the DevExpress WinForms suite (commercial, not served): a view's layout (its columns' order, visibility and width) saved to and restored from XML (a file or a stream), and its Layout event.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        /// <summary>Raised when the view's layout changes: a column shown, hidden, moved or sized (in code, or by the user in the
        /// grid beneath or its column menu), a layout restored; not while the view or its grid is initialized or updated.</summary>
        public event EventHandler Layout;

        internal void OnLayoutChanged()
        {
            if (!IsLoading && GridControl != null && !GridControl.IsLoading) Layout?.Invoke(this, EventArgs.Empty);
        }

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
            OnLayoutChanged();
        }
    }

    public partial class ColumnView
    {
        /// <summary>The grid's column order and widths when a mouse button went down on it (null: none is down).</summary>
        string pressedLayout;

        /// <summary>The order and widths of the columns the grid beneath shows, which the user changes by dragging a header or its border:
        /// a change between a mouse button's press and release changes the view's layout.</summary>
        string ShownLayout() => string.Join(",", Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DisplayIndex + ":" + c.Width));

        void WatchUserLayout(DataGridView g)
        {
            g.MouseDown += (s, e) => { if (IsShown) pressedLayout = ShownLayout(); };
            g.MouseUp += (s, e) =>
            {
                var pressed = pressedLayout;
                pressedLayout = null;
                if (IsShown && pressed != null) g.BeginInvoke((Action)(() => { if (IsShown && ShownLayout() != pressed) OnLayoutChanged(); }));
            };
        }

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
