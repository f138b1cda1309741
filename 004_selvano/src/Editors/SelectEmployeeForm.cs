/*
 * Shows a read-only list of employees, assigned through EmployeeList, and exposes the focused row
 * through SelectedEmployee; both use one BindingSource. The caller fills the list before
 * ShowDialog and reads SelectedEmployee after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;

namespace selvano.Editors
{
    /// <summary>
    /// Picks one employee from EmployeeList; OK (or a double click) closes with the highlighted one in
    /// SelectedEmployee.
    /// </summary>
    public class SelectEmployeeForm : XtraForm
    {
        BindingSource employeesBindingSource;
        GridView employeesView;

        public SelectEmployeeForm()
        {
            Text = "Избор на служител";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 420);

            employeesBindingSource = new BindingSource();
            employeesView = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = employeesView, DataSource = employeesBindingSource };
            employeesView.OptionsBehavior.Editable = false;
            employeesView.Columns.AddVisible("PersonName", "Служител");
            // This handler and the OK button both set DialogResult only when a row is focused. The
            // OK button has no DialogResult of its own, so with an empty list it does nothing.
            employeesView.DoubleClick += (s, e) => { if (SelectedEmployee != null) DialogResult = DialogResult.OK; };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += (s, e) => { if (SelectedEmployee != null) DialogResult = DialogResult.OK; };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);

            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        public List<EmployeeContainer> EmployeeList
        {
            // Null unless the data source is a List<EmployeeContainer>.
            get { return employeesBindingSource.DataSource as List<EmployeeContainer>; }
            set { employeesBindingSource.DataSource = value; }
        }

        public EmployeeContainer SelectedEmployee
        {
            // Null when the list is empty or unset.
            get { return employeesBindingSource.Current as EmployeeContainer; }
        }
    }
}
