/*
 * Shows one article's totals and its announced picking lines, then sends a reversal quantity for
 * the selected line to the service. The parameterized constructor stores the main form, role,
 * control block, article and optional package id, which the Load handler and
 * RegisterStornoScanLine then read. On Load the labels are filled and the grid is bound to the
 * control block's announced items for this article. Clicking the storno button calls
 * RegisterStornoScanLine, which checks the entered quantity, builds a scan line from the grid's
 * current row, and sends a RegisterPickingControlBlockScanLine command. Any failure is written to
 * the main form's logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welnerio;
using enolasoapclient.AldedorSvc;
using DevExpress.Data;
using welnerio.Utils;
using dordania.Picking;

namespace dordania.Picking
{
    public partial class PickingEnterQuantityLotStornoForm : DevExpress.XtraEditors.XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        ArticleContainer article;
        PickingControlBlockContainer controlBlock;
        int quantity;
        string packageId;

        /// <summary>
        /// Leaves every field null, so the Load handler would throw when it reads article.Code.
        /// </summary>
        public PickingEnterQuantityLotStornoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PackageId defaults to null and is passed unchanged into the scan line.
        /// </summary>
        public PickingEnterQuantityLotStornoForm(IMainForm MainForm, RoleContainer Role, PickingControlBlockContainer ControlBlock, ArticleContainer Article, string PackageId = null)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
            packageId = PackageId;
        }

        private void RegisterStornoScanLine()
        {
            // Current is the grid's focused row. It is null when the filtered list is empty, and
            // the method then returns without a message.
            PickingControlBlockAnnouncedItemContainer currentOItem = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;

            if (currentOItem == null) return;
            try
            {
                // CalcEdit.Value is a decimal, so the cast truncates toward zero. For example, 2.7
                // becomes 2 and 0.5 becomes 0, which the zero check then rejects. Values outside
                // the int range throw and are caught below.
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

                // Lot and PickingControlBlockAnnouncedItemId tie the scan line to the selected
                // grid row.
                PickingControlBlockScanItemContainer pickingControlBlockScanItem = new PickingControlBlockScanItemContainer
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    PickingControlBlockId = controlBlock.PickingControlBlockId,
                    QuantityCounted = quantity,
                    PickingControlBlockAnnouncedItemId = currentOItem == null ? 0 : currentOItem.PickingControlBlockAnnouncedItemId,
                    Lot = currentOItem.Lot,
                    PackageId = packageId
                };

                // A new client is created for each call and disposed when the using block ends.
                using (IenolasvcClient nsc = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = nsc.WMS_DocumentControl(
                        new WMS_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.WmsDocumentControlCommandTypeRegisterPickingControlBlockScanLine,
                            PickingScanLine = pickingControlBlockScanItem
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive return value means the response log held errors, so the method
                    // returns without setting DialogResult.
                    int error = mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", response.Log, true);
                    if (error > 0)
                    {
                        return;
                    }

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Logs every exception, including conversion overflow and service faults, and does
                // not rethrow it.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void EnterQuantityStornoForm_Load(object sender, EventArgs e)
        {
            ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
            ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

            // Only the first control block item for this article supplies the totals. If there is
            // none, the labels keep their designer text.
            PickingControlBlockItemContainer pickingControlBlockItem = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();

            if (pickingControlBlockItem != null)
            {
                QuantityDocumentEdit.Text = string.Format("По документ: {0}", pickingControlBlockItem.QuantityDocument);
                QuantityCountedEdit.Text = string.Format("Преброени: {0}", pickingControlBlockItem.QuantityCounted);
                QuantityLeftEdit.Text = string.Format("Остават: {0}", pickingControlBlockItem.QuantityLeft);
            }

            ActiveControl = QuantityEdit;

            // After binding, the first row of the filtered list becomes Current. That is the line
            // used if the user does not pick another row.
            List<PickingControlBlockAnnouncedItemContainer> PickingControlBlockAnnouncedItems = controlBlock.AnnouncedItems.Where(w => w.ArticleId == article.ArticleId).ToList();
            pickingControlBlockAnnouncedItemsBindingSource.DataSource = PickingControlBlockAnnouncedItems;
        }

        private void BtnStorno_Click(object sender, EventArgs e)
        {
            RegisterStornoScanLine();
        }
    }
}
