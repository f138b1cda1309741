/*
 * Registers one picking scan for a single article: the user picks one of the article's announced
 * rows (location, lot, expiry) in the grid, enters a quantity and confirms. The constructor stores
 * the context, Load fills the labels and binds the announced rows, and changing the current row
 * shows its address. OK validates the quantity and sends a PickingScan command; only a clean
 * response sets DialogResult to OK. The package button can replace the package id used by later
 * scans and reports the change to the message receiver.
 */
using welnerio;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Picking
{
    public partial class PickingEnterQuantityLotExpireForm : DevExpress.XtraEditors.XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role = null;
        private ArticleContainer article = null;
        private PickingControlBlockContainer controlBlock = null;
        private int quantity = 0;
        /// <summary>
        /// Null means scanning without packaging. The constructor uses it to choose the title and
        /// enable the package button, and btnChangePackage_Click can replace it.
        /// </summary>
        private string packageId = null;
        IMessageReceiver messageReceiver;

        /// <summary>
        /// Leaves every context field null, so the form must not be shown this way: Load reads
        /// article.Code.
        /// </summary>
        public PickingEnterQuantityLotExpireForm()
        {
            InitializeComponent();
        }

        public PickingEnterQuantityLotExpireForm(IMainForm MainForm, RoleContainer Role, PickingControlBlockContainer ControlBlock, ArticleContainer Article, IMessageReceiver MessageReceiver, string PackageId = null)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
            packageId = PackageId;
            this.messageReceiver = MessageReceiver;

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

        void RegisterScanLine()
        {
            // The scan is tied to the grid's current announced row. With no row, for example when
            // the article has no announced items, pressing OK does nothing.
            PickingControlBlockAnnouncedItemContainer announcedItem = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;
            if (announcedItem == null) return;



            try
            {
                // The cast from the decimal editor value truncates toward zero, so 2.7 becomes 2
                // and 0.5 becomes 0, which is then rejected as zero.
                quantity = (int)QuantityEdit.Value;
                if (quantity == 0)
                {                    
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }
                if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }

                // Lot and expiry come from the selected announced row, not from user input.
                // LocationInaccuracy carries the "other address" checkbox.
                PickingControlBlockScanItemContainer pickingScanLine = new PickingControlBlockScanItemContainer()
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    PickingControlBlockId = controlBlock.PickingControlBlockId,
                    QuantityCounted = quantity,
                    PickingControlBlockAnnouncedItemId = announcedItem == null ? 0 : announcedItem.PickingControlBlockAnnouncedItemId,
                    LocationInaccuracy = otherAddressEdit.Checked,
                    Lot = announcedItem.Lot,
                    ExpireDate = announcedItem.ExpireDate,
                    PackageId = packageId,
                };


                // The using block disposes the client once the single call returns or throws.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.PickingScan,
                        PickingScanLine = pickingScanLine,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A result above zero returns early with DialogResult unset, so the dialog
                    // stays open for a retry.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", response.Log, true) > 0)
                    {
                        return;
                    }

                    // Only this path sets a result. Every failure above returns without one, so
                    // the caller sees OK only after the service accepted the line.
                    this.DialogResult = DialogResult.OK;
                }


            }
            catch (System.Exception e)
            {
                // Service and conversion exceptions are logged here and the dialog stays open.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        private void EnterQuantityForm_Load(object sender, System.EventArgs e)
        {

            ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
            ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

            // The first control block item for this article supplies the totals. If there is none,
            // the three labels keep their designer text.
            PickingControlBlockItemContainer foundItem = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
            if (foundItem != null)
            {
                QuantityDocumentEdit.Text = string.Format("По документ: {0}", foundItem.QuantityDocument);
                QuantityCountedEdit.Text = string.Format("Преброени: {0}", foundItem.QuantityCounted);
                QuantityLeftEdit.Text = string.Format("Остават: {0}", foundItem.QuantityLeft);
            }

            // Focuses the quantity box so typing starts there. The form's AcceptButton makes Enter
            // run OK.
            ActiveControl = QuantityEdit;

            // Setting Announced Items
            var articleitems = controlBlock.AnnouncedItems.Where((w) => { return w.ArticleId == article.ArticleId; }).ToList();
            // Binding the filtered list makes its first row current, which fills the address box
            // through CurrentChanged.
            pickingControlBlockAnnouncedItemsBindingSource.DataSource = articleitems;
        }

        private void BtnOk_Click(object sender, System.EventArgs e)
        {
            RegisterScanLine();
        }

        private void pickingControlBlockAnnouncedItemsBindingSource_CurrentChanged(object sender, System.EventArgs e)
        {
            PickingControlBlockAnnouncedItemContainer item = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;
            // A null current row, as with an empty list, leaves the address box as it was.
            if (item == null) return;

            
            addressEdit.Text = item.LocationString;
        }

        private void btnChangePackage_Click(object sender, System.EventArgs e)
        {


            using (var frmPackageScan = new PackageScanForm())
            {
                // The scan dialog starts with the current package id so the user sees what is
                // being replaced.
                frmPackageScan.PackingBarcode = packageId;
                frmPackageScan.PackingBarcodeLabel = string.Format("Опаковка: {0}", packageId);

                if (frmPackageScan.ShowDialog() != DialogResult.OK)
                {
                    // Cancelled
                    return;
                }

                // A null or whitespace-only barcode becomes empty and is rejected below, keeping
                // the old package id.
                frmPackageScan.PackingBarcode = frmPackageScan.PackingBarcode == null ? "" : frmPackageScan.PackingBarcode.Trim();
                if (frmPackageScan.PackingBarcode.Length == 0)
                {
                    mainForm.GetLogger().LogError(string.Format("Проблем при смяна на опаковка: невалиден идентификатор на опаковка."), false);
                    return;
                }

                // Later RegisterScanLine calls in this dialog send the new id.
                packageId = frmPackageScan.PackingBarcode;

                // The receiver is optional. When present, it is told the new id so the owner can
                // follow the change.
                if (messageReceiver != null)
                {
                    messageReceiver.ProcessMessage("Package changed", packageId, this);
                }
            }

        }
    }
}
