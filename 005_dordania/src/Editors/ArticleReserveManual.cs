/*
 * Adds an article line with a quantity and lot to a picking document, or changes the quantity and
 * lot of an existing line. The form edits a line object and, when that line is new, appends it to
 * the document's Items. It then sends the whole document with SavePickingDocumentContainer. After
 * a save with no logged errors, it sends "article reservationchanged" to the optional receiver and
 * closes with OK. Any failure keeps the form open with the user's input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using dordania.AdditionalForms;

namespace dordania.Editors
{
    /// <summary>
    /// Ръчно резервиране на артикул по документ за експедиция: добавя нов ред (артикул и
    /// количество) или променя количеството на избрания ред, записва редовете на документа и
    /// съобщава на редактора с "article reservationchanged".
    /// </summary>
    public class ArticleReserveManual : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Only WorksWithLot is read here, to decide whether the lot field can be edited.
        /// </summary>
        private WmsWarehouseConfig config;
        /// <summary>
        /// Passed on to the article selection form.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;
        private PickingDocumentContainer document;
        /// <summary>
        /// The line being edited. In add mode the constructor replaces null with a new empty line,
        /// so the field is never null after construction.
        /// </summary>
        private PickingDocumentItemContainer item;
        /// <summary>
        /// Optional. When null, a successful save only closes the form.
        /// </summary>
        private IMessageReceiver messageReceiver;

        private LabelControl articleLabel;
        private CalcEdit quantityEdit;
        private TextEdit lotEdit;

        /// <summary>
        /// Добавяне на нов ред
        /// </summary>
        public ArticleReserveManual(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig,
            PickingDocumentContainer Document, IMessageReceiver MessageReceiver)
            : this(MainForm, Role, Config, RoleConfig, Document, null, MessageReceiver)
        {
        }

        /// <summary>
        /// Промяна на количеството на съществуващ ред (Item); при Item null - добавяне на нов ред
        /// </summary>
        public ArticleReserveManual(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig,
            PickingDocumentContainer Document, PickingDocumentItemContainer Item, IMessageReceiver MessageReceiver)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            document = Document;
            item = Item;
            messageReceiver = MessageReceiver;

            Text = item == null ? "Добавяне на артикул" : "Промяна на количество";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(460, 170);
            articleLabel = new LabelControl() { Left = 12, Top = 15, Width = 340 };
            var btnSelectArticle = new SimpleButton() { Left = 358, Top = 10, Width = 90, Text = "Артикул..." };
            quantityEdit = new CalcEdit() { Left = 120, Top = 50, Width = 328 };
            lotEdit = new TextEdit() { Left = 120, Top = 80, Width = 328 };
            var btnOk = new SimpleButton() { Left = 282, Top = 130, Width = 80, Text = "Запис" };
            var btnCancel = new SimpleButton() { Left = 368, Top = 130, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnSelectArticle.Click += (s, e) => SelectArticle();
            btnOk.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { articleLabel, btnSelectArticle,
                new LabelControl() { Left = 12, Top = 53, Width = 100, Text = "Количество:" }, quantityEdit,
                new LabelControl() { Left = 12, Top = 83, Width = 100, Text = "Партида:" }, lotEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            // The lot is still saved from this field when it is disabled. In edit mode it keeps
            // the line's existing lot, and in add mode it is empty.
            lotEdit.Enabled = config.WorksWithLot;
            if (item != null)
            {
                // In edit mode the article is fixed, and only the quantity and lot can change.
                btnSelectArticle.Enabled = false;
                articleLabel.Text = string.Format("Артикул: {0}", item.ArticleCode);
                quantityEdit.Value = item.QuantityDocument;
                lotEdit.Text = item.Lot;
            }
            else
            {
                // The new line has ArticleId 0 until an article is picked. Save uses that to
                // reject a line without an article.
                item = new PickingDocumentItemContainer();
                articleLabel.Text = "Артикул: <не е избран>";
            }
        }

        private void SelectArticle()
        {
            using (var form = new ArticleSelectForm(mainForm, role, roleConfig))
            {
                // Cancelling the selection, or getting no article back, leaves any earlier choice
                // in place.
                if (form.ShowDialog() != DialogResult.OK) return;
                var article = form.GetSelectedArticle();
                if (article == null) return;
                // Only the id and code are copied into the line. The name is shown in the label
                // but is not stored on the line.
                item.ArticleId = article.ArticleId;
                item.ArticleCode = article.ArticleCode;
                articleLabel.Text = string.Format("Артикул: {0} - {1}", article.ArticleCode, article.ArticleName);
            }
        }

        /// <summary>
        /// Записва редовете на документа. Формата се затваря само при успешен запис.
        /// </summary>
        private void Save()
        {
            try
            {
                if (item.ArticleId == 0)
                {
                    mainForm.GetLogger().LogError("Моля изберете артикул", true);
                    return;
                }
                // Zero and negative quantities are rejected before anything in the document is
                // changed.
                if (quantityEdit.Value <= 0)
                {
                    mainForm.GetLogger().LogError("Стойността на полето 'Количество' трябва да е по-голяма от нула.", true);
                    return;
                }
                // For an existing line this changes the document's own line object before the
                // server replies. A failed save leaves the new quantity in the document.
                item.QuantityDocument = quantityEdit.Value;
                item.Lot = lotEdit.Text.Trim();
                if (document.Items == null)
                    document.Items = new List<PickingDocumentItemContainer>();
                // Only a line not yet in the list is appended. This also stops a retried Save from
                // adding the same new line twice.
                if (!document.Items.Contains(item))
                {
                    // The line number follows the current count. For example, with 3 lines the new
                    // one gets 4.
                    item.LineNumber = document.Items.Count + 1;
                    document.Items.Add(item);
                }
                // SaveHeadOnly is cleared so that the whole container, lines included, is sent
                // with this request.
                document.SaveHeadOnly = false;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.SavePickingDocumentContainer,
                        PickingDocumentContainer = document
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive result from LogAldedorResponse is treated as a failed save. The
                    // form stays open, and a new line already added remains in document.Items.
                    if (mainForm.GetLogger().LogAldedorResponse("Резервиране на артикул", response.Log, true) > 0)
                    {
                        return;
                    }
                }
                // The receiver is told only after the server has accepted the save. It gets the
                // line and this form as its arguments.
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("article reservationchanged", item, this);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed service call, is logged and shown, and the
                // form stays open.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
