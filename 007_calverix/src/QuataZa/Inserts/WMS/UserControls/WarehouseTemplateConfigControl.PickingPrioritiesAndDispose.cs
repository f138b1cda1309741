/*
 * Handles the picking-priorities editor button, a toolbar command and disposal for the warehouse
 * template config control. The button opens a modal editor on the template's shared Config object,
 * then rebuilds that Config's priority summary string. Disposal releases the components container
 * before the base class disposes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TextEditController;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using enolasoapclient.AldedorSvc;
using welnerio;
using System.Linq;
using calverix.QuataZa.Inserts.WMS.Editors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    public partial class WarehouseTemplateConfigControl : DevExpress.XtraEditors.XtraUserControl
    {
        private void pickingPrioritiesStringEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (PickingPrioritiesEditorForm f = new PickingPrioritiesEditorForm(mainForm, role, warehoseConfigTemplate.Config))
            {
                f.ShowDialog();
                // Runs after the dialog closes, whatever its result, so the summary follows the
                // edited list; for example, used A, unused B and used C give "A, C".
                warehoseConfigTemplate.Config.PickingPrioritiesString = string.Join(", ", warehoseConfigTemplate.Config.PickingPriorities.Where(w => w.IsUsed).Select(s => s.PriorityTypeName).ToArray());
            }
        }

        private void btnAddNewTemplateTransportLabelFf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateTransportLabelFfTemplate();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is null when no designer components exist, so it is checked
            // first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
