/*
 * Builds a dialog with a read-only, single-row-select grid and OK and Cancel buttons, and in the
 * constructor fetches the saved import/export filters from the server once, synchronously, with
 * the GetImportExportFilterList command. GetSelected reads the chosen filter back from the grid's
 * selected row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;

// In renvomex, the lowest part that has all it needs: renvomex's filter editor opens it as well as
// calverix's settings, and renvomex can't use calverix.
namespace calverix.QuataZa.Browsers
{
    /// <summary>
    /// Избор на филтър за импорт/експорт от записаните на сървъра; GetSelected дава избрания.
    /// Без вид на филтъра (или с вид 0) се показват всички.
    /// </summary>
    public class ImportExportFilterSelect : DevExpress.XtraEditors.XtraForm
    {
        private DataGridView filtersGrid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            MultiSelect = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        /// <summary>
        /// The literal 0 converts to the enum without a cast and is sent as FilterTypeId 0.
        /// </summary>
        public ImportExportFilterSelect(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, 0)
        {
        }

        public ImportExportFilterSelect(IMainForm MainForm, RoleContainer Role, ImportExportFilterTypes FilterType)
        {
            Text = "Избор на филтър";
            Width = 640;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Отказ", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The grid is added before the button panel, so the panel docks to the bottom first
            // and the Fill grid takes the rest.
            Controls.Add(filtersGrid);
            Controls.Add(buttons);
            // Enter triggers OK and Escape triggers Cancel; each button's DialogResult closes the
            // form with that result when it is shown as a dialog.
            AcceptButton = ok;
            CancelButton = cancel;

            // The client is disposed when the block ends, including after either early return.
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_MdoControlResponse resp = client.COM_MdoControl(new COM_MdoControlRequest
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = Role.Key,
                    Command = MdoControlActions.GetImportExportFilterList,
                    FilterTypeId = (int)FilterType
                });
                if (resp == null)
                {
                    MainForm.GetLogger().LogError("Вътрешна грешка (ImportExportFilterSelect) - сървъра не върна резултат (1)", true);
                    return;
                }
                if (MainForm.GetLogger().LogAldedorResponse("Зареждане на филтрите", resp.Log, true) > 0) return;
                // A null filter list binds as an empty list, which leaves a grid with no rows.
                filtersGrid.DataSource = resp.ImportExportFilters ?? new List<ImportExportFilter>();
            }
        }

        public ImportExportFilter GetSelected()
        {
            // Returns null when no row is selected or the row holds no ImportExportFilter;
            // MultiSelect is off, so at most one row is read.
            return filtersGrid.SelectedRows.Cast<DataGridViewRow>().Select(s => s.DataBoundItem as ImportExportFilter).FirstOrDefault();
        }
    }
}
