/*
 * Shows a dialog for reversing counted quantities of one article in a delivery control block. On
 * load it asks the service for the article's scan items and merges them into one row per article,
 * location, description and lot, summing their counts. It then fills the grid and the article and
 * quantity labels. The storno button checks the entered quantity against the selected row and
 * sends a RegisterScanLineStorno request. Success sets DialogResult to OK, while failed checks and
 * errors return with the dialog still open, so the user can try again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CommonTypes = enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace dordania.Receiving
{
    public partial class ReceivingEnterQuantityStornoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the session key and logger for every service call and error message.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.ArticleContainer article;
        private enolasoapclient.AldedorSvc.DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// Raw scan lines from the service; stays null when the request fails, which Load treats as
        /// the signal to close.
        /// </summary>
        private List<enolasoapclient.AldedorSvc.DeliveryControlBlockScanItemContainer> scanItems;

        /// <summary>
        /// Whole-number quantity taken from the editor on the last storno attempt.
        /// </summary>
        private int quantity;

        /// <summary>
        /// Builds the controls only; the service and context fields stay null, so Load needs the
        /// other constructor.
        /// </summary>
        public ReceivingEnterQuantityStornoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the context that Load and the storno request read; nothing is fetched until the
        /// form loads.
        /// </summary>
        public ReceivingEnterQuantityStornoForm(welnerio.IMainForm MainForm,
                                                enolasoapclient.AldedorSvc.RoleContainer Role,
                                                enolasoapclient.AldedorSvc.DeliveryControlBlockContainer ControlBlock,
                                                enolasoapclient.AldedorSvc.ArticleContainer Article)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.controlBlock = ControlBlock;
            this.article = Article;
        }

        /// <summary>
        /// Requests the scan items for this article and control block and stores them in scanItems
        /// only when every check passes; each early return leaves scanItems unchanged.
        /// </summary>
        private void GetScanLines()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    CommonTypes.WMS_DocumentControlResponse response = client.WMS_DocumentControl(new CommonTypes.WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CommonTypes.WmsDocumentControlCommandTypes.GetScanItemsByArticleAndWarehouselocation,
                        DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                        ArticleId = article.ArticleId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from LogAldedorResponse means the service log held entries
                    // worth stopping for, and they have already been shown.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.DeliveryScanItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Only reached after a non-null response with an accepted log and a non-null
                    // list.
                    scanItems = response.DeliveryScanItems;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Runs the checks in order: the quantity must be positive, a grid row must be selected,
        /// and the quantity must not exceed that row's summed count. Only then does it send the
        /// storno line.
        /// </summary>
        private void TryRegisterStornoScanLine()
        {
            try
            {
                // The cast truncates toward zero, so 2.7 becomes 2 and -0.4 becomes 0, which the
                // zero check then rejects.
                quantity = (int) QuantityEdit.Value;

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

                // Current is the focused grid row, one of the grouped rows built in Load, not an
                // original scan line.
                var barcodeInfo = scanItemsSuitableForStornoBindingSource.Current as CommonTypes.DeliveryControlBlockScanItemContainer;

                // An empty or unfocused grid ends the attempt silently, with no message.
                if (barcodeInfo == null)
                    return;

                // Example: a row that groups scans of 3 and 2 allows up to 5; entering 6 is
                // refused here.
                if (barcodeInfo.QuantityCounted < quantity)
                {
                    mainForm.GetLogger().LogError(String.Format("Проблем при сторниране: възможно за сторниране количество {0}, желано за сторниране {1}. Желаното за сторниране количество трябва да е по-малко или равно на възможното.",
                        barcodeInfo.QuantityCounted, quantity), true);
                    return;
                }

                // The reversal is sent as a scan line carrying the entered positive quantity and
                // the location of the selected row.
                var barcodeScanned = new CommonTypes.DeliveryControlBlockScanItemContainer
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = quantity,
                    WarehouseLocationId = barcodeInfo.WarehouseLocationId
                };

                using (var client = new CommonTypes.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new CommonTypes.WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CommonTypes.WmsDocumentControlCommandTypes.RegisterScanLineStorno,
                        DeliveryScanLine = barcodeScanned
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", response.Log, true) > 0)
                    {
                        return;
                    }

                    // Setting DialogResult on the dialog closes it and reports success to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }


        #region EVENTS

        private void EnterQuantityStornoForm_Load(object sender, EventArgs e)
        {
            GetScanLines();

            // A null list means GetScanLines already reported the problem, so the form closes
            // without a second message.
            if (scanItems == null)
            {
                Close();
                return;
            }

            // Rows with the same article, location id, description and lot merge into one, so each
            // grid row shows the total that can be reversed at that place and lot.
            List<CommonTypes.DeliveryControlBlockScanItemContainer> ItemsForStorno = scanItems.GroupBy(g => new
            {
                g.ArticleId,
                g.WarehouseLocationId,
                g.LocationDescription,
                g.Lot
            }).Select(s => new CommonTypes.DeliveryControlBlockScanItemContainer
            {
                ArticleId = s.Key.ArticleId,
                WarehouseLocationId = s.Key.WarehouseLocationId,
                LocationDescription = s.Key.LocationDescription,
                Lot = s.Key.Lot,
                QuantityCounted = s.Sum(ss => ss.QuantityCounted),
            }).ToList();

            // An empty server list yields no groups; the user is told there is nothing to reverse.
            if (ItemsForStorno.Count == 0)
            {
                mainForm.GetLogger().LogError(String.Format("Няма подходящи количества за сторниране.."), true);
                Close();
                return;
            }

            // Binding the list also makes its first row Current, which the storno check reads.
            scanItemsSuitableForStornoBindingSource.DataSource = ItemsForStorno;

            ArticleCode.Text = String.Format("Артикул: {0}", article.Code);
            ArticleDesctiption.Text = String.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

            // The first control block item for this article supplies the document, counted and
            // remaining figures; without one, the labels keep their designer text.
            var item = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();

            if (item != null)
            {
                QuantityDocumentEdit.Text = String.Format("По документ: {0}", item.QuantityDocument);
                QuantityCountedEdit.Text = String.Format("Преброени: {0}", item.QuantityCounted);
                QuantityLeftEdit.Text = String.Format("Остават: {0}", item.QuantityLeft);
            }
            // Puts the cursor in the quantity editor, so the user can type a value and press
            // Enter, which triggers the storno button because it is the form's AcceptButton.
            ActiveControl = QuantityEdit;
        }


        private void BtnStorno_Click(object sender, EventArgs e)
        {
            TryRegisterStornoScanLine();
        }

        #endregion
    }
}
