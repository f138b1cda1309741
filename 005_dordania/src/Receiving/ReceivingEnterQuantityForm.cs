/*
 * Shows a quantity-entry dialog for one scanned article during receiving and, on OK, sends that
 * count to the service as a scan line. The protected constructor builds the layout row by row and
 * adds the lot and expiry editors only when asked. The three subclasses only fix those two flags.
 * RegisterScanLine checks the inputs in order, then posts a RegisterScanLine command through the
 * SOAP client. It sets DialogResult to OK only when the service reply passes, so the caller can
 * tell a registered line from Abort (switch to reversal) or Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.Receiving
{
    /// <summary>
    /// Въвеждане на преброено количество за сканиран артикул при приемане (без складов адрес).
    /// OK - редът е регистриран, Abort - преминаване към сторно.
    /// </summary>
    public class ReceivingEnterQuantityForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected DeliveryControlBlockContainer controlBlock;
        protected ArticleContainer article;

        private CalcEdit quantityEdit;
        /// <summary>
        /// lotEdit and expireEdit stay null unless the matching constructor flag is true;
        /// RegisterScanLine reads null as "not asked for" and skips that field.
        /// </summary>
        private TextEdit lotEdit;
        private DateEdit expireEdit;

        public ReceivingEnterQuantityForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
            : this(MainForm, Role, ControlBlock, Article, false, false)
        {
        }

        /// <summary>
        /// Builds the controls top to bottom, moving top down 22 px per info label and 30 px per
        /// input row, then sizes the window from the final top. Example with a matching delivery
        /// item and both flags: labels at 12, 34 and 56, quantity at 78, lot at 108, expiry at 138,
        /// buttons at 178 and a client height of 168 + 50 = 218.
        /// </summary>
        protected ReceivingEnterQuantityForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article, bool WithLot, bool WithExpire)
        {
            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;

            Text = "Въвеждане на количество";
            StartPosition = FormStartPosition.CenterParent;
            // Placeholder size; it is replaced at the end, once the number of rows is known.
            ClientSize = new System.Drawing.Size(420, 250);

            // Takes the first delivery item for this article; when there is none, the progress
            // line and the lot and expiry prefills are skipped.
            var item = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
            int top = 12;
            Controls.Add(new LabelControl() { Left = 12, Top = top, Width = 390, Text = string.Format("Артикул: {0}", article.Code) });
            top += 22;
            Controls.Add(new LabelControl() { Left = 12, Top = top, Width = 390, Text = string.Format("Описание: {0} ({1})", article.Name, article.MeasurementUnitName) });
            top += 22;
            if (item != null)
            {
                Controls.Add(new LabelControl() { Left = 12, Top = top, Width = 390,
                    Text = string.Format("По документ: {0}, преброени: {1}, остават: {2}", item.QuantityDocument, item.QuantityCounted, item.QuantityLeft) });
                top += 22;
            }
            Controls.Add(new LabelControl() { Left = 12, Top = top + 3, Width = 120, Text = "Количество:" });
            quantityEdit = new CalcEdit() { Left = 140, Top = top, Width = 262 };
            Controls.Add(quantityEdit);
            top += 30;
            if (WithLot)
            {
                Controls.Add(new LabelControl() { Left = 12, Top = top + 3, Width = 120, Text = "Партида:" });
                lotEdit = new TextEdit() { Left = 140, Top = top, Width = 262 };
                if (item != null) lotEdit.Text = item.Lot;
                Controls.Add(lotEdit);
                top += 30;
            }
            if (WithExpire)
            {
                Controls.Add(new LabelControl() { Left = 12, Top = top + 3, Width = 120, Text = "Срок на годност:" });
                expireEdit = new DateEdit() { Left = 140, Top = top, Width = 262 };
                // ExpireDate is nullable; without a value the editor is left empty, and
                // RegisterScanLine rejects that.
                if (item != null && item.ExpireDate.HasValue) expireEdit.DateTime = item.ExpireDate.Value;
                Controls.Add(expireEdit);
                top += 30;
            }
            var btnOk = new SimpleButton() { Left = 150, Top = top + 10, Width = 80, Text = "OK" };
            // Abort and Cancel close the dialog directly through DialogResult, without registering
            // anything.
            var btnStorno = new SimpleButton() { Left = 236, Top = top + 10, Width = 80, Text = "Сторно", DialogResult = DialogResult.Abort };
            var btnCancel = new SimpleButton() { Left = 322, Top = top + 10, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so the form stays open unless RegisterScanLine
            // succeeds and sets it.
            btnOk.Click += (s, e) => RegisterScanLine();
            Controls.AddRange(new Control[] { btnOk, btnStorno, btnCancel });
            ClientSize = new System.Drawing.Size(420, top + 50);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Focus moves once the form is shown, so typing goes straight into the quantity.
            Shown += (s, e) => quantityEdit.Focus();
        }

        /// <summary>
        /// Регистрира сканиран ред с въведеното количество. Формата се затваря само при успех.
        /// </summary>
        private void RegisterScanLine()
        {
            try
            {
                decimal quantity = quantityEdit.Value;
                // Zero and negative counts are rejected before lot or expiry are looked at, and
                // nothing is sent.
                if (quantity <= 0)
                {
                    mainForm.GetLogger().LogError("Стойността на полето 'Количество' трябва да е по-голяма от нула.", true);
                    return;
                }
                // The scan line carries the article, the control block and the count; lot and
                // expiry are added below only when their editors exist.
                var scanLine = new DeliveryControlBlockScanItemContainer()
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = quantity
                };
                if (lotEdit != null)
                {
                    // A lot of only whitespace counts as empty, and the stored lot is trimmed.
                    if (lotEdit.Text.Trim().Length == 0)
                    {
                        mainForm.GetLogger().LogError("Моля въведете партида", true);
                        return;
                    }
                    scanLine.Lot = lotEdit.Text.Trim();
                }
                if (expireEdit != null)
                {
                    if (expireEdit.EditValue == null)
                    {
                        mainForm.GetLogger().LogError("Моля въведете срок на годност", true);
                        return;
                    }
                    scanLine.ExpireDate = expireEdit.DateTime;
                }

                // The client is disposed when the block ends, whether the call returns normally,
                // returns early or throws.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.RegisterScanLine,
                        DeliveryScanLine = scanLine
                    });
                    // A null response is logged as an internal error and the form stays open.
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive result from LogAldedorResponse, which is given the response log,
                    // keeps the form open instead of closing it with OK.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", resp.Log, true) > 0)
                    {
                        return;
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exc)
            {
                // Any exception from validation or the service call is logged and leaves the form
                // open for another try.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
    }

    /// <summary>
    /// Asks for a lot but not an expiry date.
    /// </summary>
    public class ReceivingEnterQuantityLotForm : ReceivingEnterQuantityForm
    {
        public ReceivingEnterQuantityLotForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
            : base(MainForm, Role, ControlBlock, Article, true, false)
        {
        }
    }

    /// <summary>
    /// Asks for an expiry date but not a lot.
    /// </summary>
    public class ReceivingEnterQuantityExpireForm : ReceivingEnterQuantityForm
    {
        public ReceivingEnterQuantityExpireForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
            : base(MainForm, Role, ControlBlock, Article, false, true)
        {
        }
    }

    /// <summary>
    /// Asks for both a lot and an expiry date.
    /// </summary>
    public class ReceivingEnterQuantityLotExpireForm : ReceivingEnterQuantityForm
    {
        public ReceivingEnterQuantityLotExpireForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
            : base(MainForm, Role, ControlBlock, Article, true, true)
        {
        }
    }
}
