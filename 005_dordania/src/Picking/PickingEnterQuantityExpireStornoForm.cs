/*
 * Lets the user reverse ("storno") a counted quantity of one article in a picking control block.
 * On load it fills the labels from the article and the control block's matching item, and binds
 * the grid to that article's announced items. Clicking the storno button validates the entered
 * quantity and builds a scan line from the article, the control block, the selected grid row's
 * expiry date and the optional package id. It then sends that line to the service as a Storno
 * command. Load reads article and controlBlock, so the form needs the parameterised constructor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using welnerio.Utils;
using DevExpress.XtraEditors.DXErrorProvider;

    namespace dordania.Picking
    {
        public partial class PickingEnterQuantityExpireStornoForm : XtraForm
        {
            private IMainForm mainForm;
            private RoleContainer role;
            private ArticleContainer article;
            private PickingControlBlockContainer controlBlock;


            /// <summary>
            /// Holds the last value read from QuantityEdit, already truncated to a whole number.
            /// </summary>
            int quantity;

            public PickingEnterQuantityExpireStornoForm()
            {
                InitializeComponent();
            }

            /// <summary>
            /// PackageId defaults to null when no package was scanned, and it is copied unchanged
            /// into the storno scan line.
            /// </summary>
            public PickingEnterQuantityExpireStornoForm(IMainForm MainForm, RoleContainer Role, PickingControlBlockContainer ControlBlock, ArticleContainer Article, string PackageId = null)
            {
                InitializeComponent();

                mainForm = MainForm;
                role = Role;
                controlBlock = ControlBlock;
                article = Article;
                packageId = PackageId;
            }

        // да детектна сканирания пакет
            string packageId;

            /// <summary>
            /// Works on the grid row that is current in the binding source. With no row selected,
            /// or an empty list, it returns without any message.
            /// </summary>
            void RegisterStornoScanLine()
        {
            PickingControlBlockAnnouncedItemContainer pickingControlBlockAnnouncedItem = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;

            if (pickingControlBlockAnnouncedItem == null)
            {
                return;
            }

            try
            {
                // The cast drops the fractional part toward zero: 2.7 becomes 2, and 0.5 or -0.4
                // becomes 0, which the next check rejects as zero.
                quantity = (int)QuantityEdit.Value;

                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError(String.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }

                if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(String.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }

                // да детектна сканирания пакет
                PickingControlBlockScanItemContainer pickingControlBlockScanLine = new PickingControlBlockScanItemContainer
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    PickingControlBlockId = controlBlock.PickingControlBlockId,
                    QuantityCounted = (decimal)quantity,
                    PickingControlBlockAnnouncedItemId = pickingControlBlockAnnouncedItem == null ? 0 : pickingControlBlockAnnouncedItem.PickingControlBlockAnnouncedItemId,
                    ExpireDate = pickingControlBlockAnnouncedItem.ExpireDate,
                    PackageId = packageId
                };

                // The using block disposes the client once the single call finishes, including
                // when the call throws.
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = proxy.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.Storno,
                        PickingScanLine = pickingControlBlockScanLine
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive count means the service log held errors. Returning here skips
                    // setting the dialog result, so the user can enter another quantity.
                    if ((mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", response.Log, true)) > 0) return;



                    DialogResult = DialogResult.OK;

                }
            }
            catch (Exception error)
            {
                // Any failure while reading the value or calling the service is logged and shown
                // here instead of escaping the click handler.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", error.Message), error, true);
            }
        }

            /// <summary>
            /// If controlBlock.Items has no entry for the article, the three quantity labels keep
            /// their designer captions.
            /// </summary>
            private void EnterQuantityStornoForm_Load(object sender, EventArgs e)
            {
                ArticleCode.Text = $"Артикул: {article.Code}";
                ArticleDesctiption.Text = $"Описание: {article.Name} {article.MeasurementUnitName} ({article.MeasurementUnitName})";

                // Only the first item for the article is shown. If the block lists the article
                // more than once, the other items are ignored here.
                PickingControlBlockItemContainer quantUpdate = controlBlock.Items.
                    Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
                if (quantUpdate != null)
                {
                    QuantityDocumentEdit.Text = $"По документ: {quantUpdate.QuantityDocument}";
                    QuantityCountedEdit.Text = $"Преброени: {quantUpdate.QuantityCounted}";
                    QuantityLeftEdit.Text = $"Остават: {quantUpdate.QuantityLeft}";
                }

                ActiveControl = QuantityEdit;
                // The filtered list is copied with ToList. After binding, the first row becomes
                // Current, so storno uses that row unless the user picks another.
                var announcedItems = controlBlock.AnnouncedItems.Where(w => w.ArticleId == article.ArticleId).ToList();
                pickingControlBlockAnnouncedItemsBindingSource.DataSource = announcedItems;
            }

            private void BtnStorno_Click(object sender, EventArgs e)
            {
                RegisterStornoScanLine();
            }
        }
    }
