using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace zendelio.Utils
{
    /// <summary>
    /// The pieces that the editors, wizards and inserts without a designer file share: a grid over a
    /// binding source, captioned editors bound to one object, and the OK/Cancel buttons of a dialog.
    /// </summary>
    public static class PlainForms
    {
        /// <summary>
        /// Fills Parent with a grid over Source. Columns come in pairs: field name, caption.
        /// </summary>
        public static GridView AddGrid(Control Parent, BindingSource Source, params string[] Columns)
        {
            GridControl grid = new GridControl() { Dock = DockStyle.Fill };
            GridView view = new GridView();
            grid.MainView = view;
            for (int i = 0; i + 1 < Columns.Length; i += 2)
            {
                view.Columns.AddVisible(Columns[i], Columns[i + 1]);
            }
            grid.DataSource = Source;
            Parent.Controls.Add(grid);
            grid.BringToFront();
            return view;
        }

        /// <summary>
        /// Adds a captioned editor above the ones added before, its EditValue bound to Member of
        /// Source (no binding when Source is null). A panel docked on top grows to hold its rows.
        /// </summary>
        public static T AddEdit<T>(Control Parent, string Caption, object Source, string Member) where T : BaseEdit, new()
        {
            PanelControl row = new PanelControl() { Dock = DockStyle.Top, Height = 28 };
            LabelControl label = new LabelControl() { Text = Caption, Dock = DockStyle.Left, Width = 160 };
            T edit = new T() { Dock = DockStyle.Fill };
            if (Source != null)
            {
                edit.DataBindings.Add("EditValue", Source, Member, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            row.Controls.Add(edit);
            row.Controls.Add(label);
            Parent.Controls.Add(row);
            if (Parent is PanelControl && Parent.Dock == DockStyle.Top)
            {
                Parent.Height = Parent.Controls.Count * row.Height;
            }
            return edit;
        }

        /// <summary>
        /// Adds the OK and Cancel buttons at the bottom of Form. OK runs Ok, which closes the form
        /// itself once its work is done; Cancel closes with DialogResult.Cancel.
        /// </summary>
        public static SimpleButton AddOkCancel(Form Form, EventHandler Ok)
        {
            PanelControl bar = new PanelControl() { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton btnCancel = new SimpleButton() { Text = zendelio.Globals.Captions.Cancel, Dock = DockStyle.Right, Width = 100, DialogResult = DialogResult.Cancel };
            SimpleButton btnOk = new SimpleButton() { Text = zendelio.Globals.Captions.Ok, Dock = DockStyle.Right, Width = 100 };
            btnOk.Click += Ok;
            bar.Controls.Add(btnOk);
            bar.Controls.Add(btnCancel);
            Form.Controls.Add(bar);
            Form.CancelButton = btnCancel;
            return btnOk;
        }
    }
}
