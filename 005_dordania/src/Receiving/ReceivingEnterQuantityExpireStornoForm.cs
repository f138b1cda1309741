/*
 * A dialog for reversing (storno) part of one article's counted quantity in a delivery control
 * block. On load it fetches the article's scan lines eligible for reversal from the service. It
 * groups them by location and expiry date, summing QuantityCounted, and binds them to the grid, or
 * closes if nothing arrives. The storno button, which is also the accept button, checks the
 * entered quantity against the selected row and sends one reversal line to the service; only a
 * clean reply sets DialogResult to OK. Errors go to the main form's logger, and the form stays
 * open after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data; 
using welnerio;
using enolasoapclient.AldedorSvc;
using util = welnerio.Utils.Misc;

namespace dordania.Receiving
{
    /// <summary>
    /// Класът е наследник на базовия клас DevExpress.XtraEditors.XtraForm
    ///   Задава количество и сторнира приет ред
    /// </summary>
    public partial class ReceivingEnterQuantityExpireStornoForm : DevExpress.XtraEditors.XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ArticleContainer article;
        private DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// Set only by GetScanLines on a reply that passes all checks; it stays null after any
        /// failure, and Load treats null as the signal to close.
        /// </summary>
        private List<DeliveryControlBlockScanItemContainer> scanItems;
        /// <summary>
        /// Taken from the calculator editor each time the storno button is pressed.
        /// </summary>
        private int quantity;

        /// <summary>
        /// Leaves mainForm, role, controlBlock and article unset, while Load and the storno button
        /// use them.
        /// </summary>
        public ReceivingEnterQuantityExpireStornoForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the context the service calls need: the session key and logger source, the role
        /// key, the control block id and items, and the article.
        /// </summary>
        public ReceivingEnterQuantityExpireStornoForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
        }
        /// <summary>
        /// Извлича от сървъра сканираните редове на артикула, подходящи за сторниране
        /// </summary>
        private void GetScanLines()
        {
            // An exception, including one from creating the client, is logged and leaves scanItems
            // as it was.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Going by the command, this asks for this article's scan lines in this
                    // control block that carry an expiry date and can be reversed.
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.FindExpireDateScanLinesForStorno,
                        DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                        ArticleId = article.ArticleId
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(
                            util.GetInternalErrorMessage("сървъра не върна резултат (1)"), true
                        );
                        return;
                    }
                    // A positive count from the logger means the reply carried errors, so the
                    // returned items are not used.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", resp.Log, true) > 0)
                        return;
                    if (resp.DeliveryScanItems == null)
                    {
                        mainForm.GetLogger().LogError(
                            util.GetInternalErrorMessage("сървъра не върна резултат (1)"), true
                        );
                        return;
                    }
                    scanItems = resp.DeliveryScanItems;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(
                    util.GetInternalErrorMessage("{0}", e.Message), 
                    e, true
                );
            }
        }
        
        /// <summary>
        /// Регистрира сторно на въведеното количество от избрания ред
        /// </summary>
        private void RegisterStornoScanLine()
        {
            try
            {
                // The cast truncates the calculator value, so 2.7 becomes 2 and 0.4 becomes 0,
                // which the zero check below then rejects.
                quantity = (int)this.QuantityEdit.Value;
                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError(
                            string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), true
                        );
                    return;
                }
                if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(
                            string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), true
                        );
                    return;
                }

                // Current is the focused grid row through the binding source; with no current row
                // the method returns with no message.
                DeliveryControlBlockScanItemContainer item = this.scanItemsSuitableForStornoBindingSource.Current as DeliveryControlBlockScanItemContainer;
                if (item == null)
                    return;

                // Example: a row showing 5 counted accepts 1 to 5, and entering 6 is refused here
                // before any service call.
                if (item.QuantityCounted < quantity)
                {
                    mainForm.GetLogger().LogError(
                        string.Format("Проблем при сторниране: възможно за сторниране количество {0}, желано за сторниране {1}. Желаното за сторниране количество трябва да е по-малко или равно на възможното.", 
                        item.QuantityCounted, quantity), true
                    );
                    return;
                }

                // The reversal line takes its expiry date and location from the selected grouped
                // row and its quantity from the editor; the location description is not sent.
                DeliveryControlBlockScanItemContainer cont = new DeliveryControlBlockScanItemContainer()
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = quantity,
                    ExpireDate = item.ExpireDate,
                    WarehouseLocationId = item.WarehouseLocationId
                };
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.RegisterScanLineStornoExpire,
                        DeliveryScanLine = cont
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(
                            util.GetInternalErrorMessage("сървъра не върна резултат (1)"), true
                        );
                        return;
                    }
                    // A positive result from LogAldedorResponse is treated as a server-side
                    // failure and keeps the dialog open for another try.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", resp.Log, true) > 0)
                        return;
                    // Only this success path sets the result; each return above leaves the dialog
                    // open so the user can correct the input and try again.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(
                    util.GetInternalErrorMessage("{0}", e.Message),
                    e, true
                );
            }
        }

        /// <summary>
        /// The fetch runs before the form is shown, and the form closes when the fetch failed or
        /// the list comes back empty.
        /// </summary>
        private void EnterQuantityStornoForm_Load(object sender, EventArgs e)
        {
            GetScanLines();
            if (scanItems == null)
            {
                this.Close();
                return;
            }

            // Scan lines that share article, location, location description and expiry date
            // collapse into one row whose QuantityCounted is their sum; for example, lines of 3
            // and 4 at the same location and date become one row of 7.
            var list = scanItems.GroupBy(g => new { g.ArticleId, g.WarehouseLocationId, g.LocationDescription, g.ExpireDate }).Select(s => new DeliveryControlBlockScanItemContainer()
            {
                ArticleId = s.Key.ArticleId,
                WarehouseLocationId = s.Key.WarehouseLocationId,
                LocationDescription = s.Key.LocationDescription,
                ExpireDate = s.Key.ExpireDate,
                QuantityCounted = s.Sum(ss => ss.QuantityCounted)
            }).ToList();
            // A successful reply can still hold no lines, and this case is reported before the
            // form closes.
            if (list.Count == 0)
            {
                mainForm.GetLogger().LogError(
                            string.Format("Няма подходящи количества за сторниране.."), true
                        );
                this.Close();
                return;
            }

            // Binding a non-empty list makes its first row current, so a storno without an
            // explicit row choice acts on that row.
            this.scanItemsSuitableForStornoBindingSource.DataSource = list;
            this.ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
            this.ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

            //Показване на статистика на бройките на артикул
            DeliveryControlBlockItemContainer citem = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
            // When the control block has no item for this article, the three statistics labels
            // keep their design-time captions.
            if (citem != null)
            {
                this.QuantityDocumentEdit.Text = string.Format("По документ: {0}", citem.QuantityDocument);
                this.QuantityCountedEdit.Text = string.Format("Преброени: {0}", citem.QuantityCounted);
                this.QuantityLeftEdit.Text = string.Format("Остават: {0}", citem.QuantityLeft);
            }

            // Focus starts in the quantity editor, so the user can type a number and press Enter
            // to trigger the storno through the accept button.
            this.ActiveControl = this.QuantityEdit;
        }

        private void BtnStorno_Click(object sender, EventArgs e)
        {
            RegisterStornoScanLine();
        }

    }
}
