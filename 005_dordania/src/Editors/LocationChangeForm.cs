/*
 * Moves part or all of an inventory location item's quantity to another warehouse location that
 * the user names by its barcode. The constructor builds the dialog in code and prefills the
 * quantity. The move button, or Enter through AcceptButton, runs Relocate. Relocate checks the
 * quantity, resolves the barcode to a location, then sends a RelocateInventoryItem command through
 * the SOAP client. The dialog closes with OK only after a successful response; every failure is
 * logged and leaves the form open for correction.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using dordania.Utils;

namespace dordania.Editors
{
    /// <summary>
    /// Преместване на количество от складов адрес на друг адрес (по баркод на адреса)
    /// </summary>
    public class LocationChangeForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private InventoryLocationItemContainer location;
        private TextEdit targetLocationEdit;
        private SpinEdit quantityEdit;

        public LocationChangeForm(IMainForm MainForm, RoleContainer Role, InventoryLocationItemContainer Location)
        {
            mainForm = MainForm;
            role = Role;
            location = Location;

            Text = "Преместване";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 140);
            var infoLabel = new LabelControl() { Left = 12, Top = 12, Width = 396,
                Text = string.Format("Артикул {0}, адрес {1}, количество {2}", location.ArticleCode, location.LocationDescription, location.Quantity) };
            targetLocationEdit = new TextEdit() { Left = 140, Top = 40, Width = 268 };
            quantityEdit = new SpinEdit() { Left = 140, Top = 70, Width = 268 };
            // Prefilling with the full quantity on hand means the default action moves everything.
            quantityEdit.Value = location.Quantity;
            var btnOk = new SimpleButton() { Left = 242, Top = 104, Width = 80, Text = "Премести" };
            var btnCancel = new SimpleButton() { Left = 328, Top = 104, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            // The move button has no DialogResult, so clicking it never closes the form by itself;
            // Relocate sets DialogResult only on success.
            btnOk.Click += (s, e) => Relocate();
            Controls.AddRange(new Control[] { infoLabel,
                new LabelControl() { Left = 12, Top = 43, Width = 120, Text = "Нов адрес:" }, targetLocationEdit,
                new LabelControl() { Left = 12, Top = 73, Width = 120, Text = "Количество:" }, quantityEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void Relocate()
        {
            try
            {
                // A valid amount is greater than zero and at most the quantity on hand. With 10 on
                // hand, 0 and 11 are rejected, while 10 moves everything.
                if (quantityEdit.Value <= 0 || quantityEdit.Value > location.Quantity)
                {
                    mainForm.GetLogger().LogError(string.Format("Количеството трябва да е между 0 и {0}.", location.Quantity), true);
                    return;
                }
                // The barcode is trimmed first. A null result means no location matched, which the
                // next check reports.
                WarehouseLocationContainer target = new WarehouseLocationsUtils(mainForm, role).GetWarehouseLocationByBarcode(targetLocationEdit.Text.Trim());
                if (target == null)
                {
                    mainForm.GetLogger().LogError("Моля въведете съществуващ складов адрес", true);
                    return;
                }
                // The client is created per call and disposed when the using block ends.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_InventoryControlResponse response = client.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.RelocateInventoryItem,
                        InventoryLocationItemId = location.InventoryLocationItemId,
                        WarehouseLocationId = target.WarehouseLocationId,
                        Quantity = quantityEdit.Value
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // The response log is passed to the logger, and a positive return value aborts
                    // before DialogResult is set, keeping the dialog open.
                    if (mainForm.GetLogger().LogAldedorResponse("Преместване на количество", response.Log, true) > 0)
                    {
                        return;
                    }
                }
                // Setting DialogResult closes the modal dialog and reports success to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed service call, is logged and leaves the dialog
                // open.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
