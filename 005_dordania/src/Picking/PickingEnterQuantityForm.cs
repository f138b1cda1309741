/*
 * A modal dialog in which the operator enters a picked quantity for one article of a picking
 * control block, picks the announced location row it came from, and sends it to the service as one
 * scan line. On load it fills the article labels and binds the grid to the block's announced items
 * for that article, and moving the grid's current row refreshes the read-only address box.
 * Confirming validates the quantity and builds a scan item from the current row, the "other
 * address" check box and the package id. It closes with OK only when the service reply logs no
 * errors. The package id can be replaced while the dialog is open, and the new id is reported to
 * the message receiver.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.Picking
{
    public partial class PickingEnterQuantityForm : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        ArticleContainer article;
        PickingControlBlockContainer controlBlock;
        /// <summary>
        /// Holds the last value taken from QuantityEdit by RegisterScanLine; it is read from the
        /// editor again on every confirm.
        /// </summary>
        int quantity;
        /// <summary>
        /// Null means picking without packing. It is set at construction, may be replaced by
        /// btnChangePackage_Click, and goes into every scan line sent afterwards.
        /// </summary>
        string packageId;
        IMessageReceiver messageReceiver;

        /// <summary>
        /// Only InitializeComponent runs here, so every field below stays unset.
        /// </summary>
        public PickingEnterQuantityForm()
        {
            InitializeComponent();
        }

        public PickingEnterQuantityForm(IMainForm MainForm, RoleContainer Role, 
            PickingControlBlockContainer ControlBlock, ArticleContainer Article, IMessageReceiver MessageReceiver, string PackageId = null)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
            packageId = PackageId;
            messageReceiver = MessageReceiver;

            // The package id decides the title and whether the package can be changed from this
            // dialog.
            if (packageId == null)
            {
                labelTite.Text = "Набиране със сканиране";
                btnChangePackage.Enabled = false;
            }
            else
            {
                labelTite.Text = "Набиране със сканиране и опаковане";
                btnChangePackage.Enabled = true;
            }
        }

        /// <summary>
        /// Any early return or caught exception leaves DialogResult unset, so the dialog stays open
        /// for a retry.
        /// </summary>
        private void RegisterScanLine()
        {
            try
            {
                PickingControlBlockAnnouncedItemContainer announcedItem = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;
                // With no current grid row there is no announced item to attach the scan to, and
                // nothing is sent or logged.
                if (announcedItem == null) return;
                // The decimal value is truncated toward zero, so 2.7 becomes 2 and 0.5 becomes 0,
                // which the next check rejects. A value outside the int range throws and is caught
                // and logged below.
                quantity = (int)QuantityEdit.Value;
                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }
                else if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }
                var pickingScanLine = new enolasoapclient.AldedorSvc.PickingControlBlockScanItemContainer
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    PickingControlBlockId = controlBlock.PickingControlBlockId,
                    QuantityCounted = quantity,
                    PickingControlBlockAnnouncedItemId = (announcedItem == null ? 0 : announcedItem.PickingControlBlockAnnouncedItemId),
                    LocationInaccuracy = otherAddressEdit.Checked,
                    PackageId = packageId
                };

                // The using block disposes the service client after the single call.
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.PickingScanLine,
                        PickingScanLine = pickingScanLine
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A nonzero result means the response held errors that were already logged, so
                    // the dialog stays open.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", resp.Log, true) > 0)
                        return;

                    // Setting DialogResult on a modal form closes it and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void EnterQuantityForm_Load(object sender, EventArgs e)
        {
            // The labels show the first Items entry for this article; with no entry they keep the
            // designer text.
            ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
            ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);
            var pickingControlBlockAnnouncedItem = (controlBlock.Items.Where(p => p.ArticleId == article.ArticleId)).FirstOrDefault();
            if (pickingControlBlockAnnouncedItem != null)
            {
                QuantityDocumentEdit.Text = string.Format("По документ: {0}", pickingControlBlockAnnouncedItem.QuantityDocument);
                QuantityCountedEdit.Text = string.Format("Преброени: {0}", pickingControlBlockAnnouncedItem.QuantityCounted);
                QuantityLeftEdit.Text = string.Format("Остават: {0}", pickingControlBlockAnnouncedItem.QuantityLeft);
            }
            ActiveControl = QuantityEdit;

            var controlBlockAnnouncedItems = controlBlock.AnnouncedItems.Where(w => w.ArticleId == article.ArticleId).ToList();
            // Binding the filtered list makes its first row current, which fires CurrentChanged
            // and fills the address box.
            pickingControlBlockAnnouncedItemsBindingSource.DataSource = controlBlockAnnouncedItems;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            RegisterScanLine();
        }

        private void pickingControlBlockAnnouncedItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            PickingControlBlockAnnouncedItemContainer activePickingControlBlockAnnouncedItem = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;
            // Current is null when the filtered list is empty, and the address box then keeps its
            // old text.
            if (activePickingControlBlockAnnouncedItem == null)
                return;

            addressEdit.Text = activePickingControlBlockAnnouncedItem.LocationString;
        }

        private void btnChangePackage_Click(object sender, EventArgs e) {
            // The scan dialog opens prefilled with the current id. Cancelling it leaves packageId
            // unchanged.
            using (PackageScanForm f = new PackageScanForm()) {
                f.PackingBarcode = packageId;
                f.PackingBarcodeLabel = string.Format("Опаковка: {0}", packageId);

                if (f.ShowDialog() != DialogResult.OK)
                    return;

                // A null or all-whitespace barcode trims to an empty string and is rejected
                // without changing packageId.
                f.PackingBarcode = (f.PackingBarcode == null ? "" : f.PackingBarcode.Trim());
                if (f.PackingBarcode.Length == 0) {
                    mainForm.GetLogger().LogError(string.Format("Проблем при смяна на опаковка: невалиден идентификатор на опаковка."), false);
                    return;
                }

                packageId = f.PackingBarcode;
                // The receiver is optional; when present it gets the new id together with this
                // form as the sender.
                if (messageReceiver != null) {
                    messageReceiver.ProcessMessage("Package changed", packageId, this);
                }
            }
        }
    }
}
