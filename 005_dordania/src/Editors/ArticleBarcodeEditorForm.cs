/*
 * Adds or edits a barcode of an article. Callers use the two static methods: each builds the
 * private form around a barcode container, shows it modally and returns its result. Save trims the
 * entered text, rejects an empty one, writes it into the container and saves it through the
 * warehouse service. The form closes with OK only if that save throws nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace dordania.Editors
{
    /// <summary>
    /// Въвеждане и редактиране на баркод на артикул
    /// </summary>
    public class ArticleBarcodeEditorForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ArticleBarcodeContainer barcode;
        private TextEdit barcodeEdit;

        /// <summary>
        /// Нов баркод към артикул
        /// </summary>
        public static DialogResult NewBarcode(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig, int ArticleId, string ArticleCode, string ArticleName)
        {
            var barcode = new ArticleBarcodeContainer() { ArticleId = ArticleId, ArticleCode = ArticleCode, ArticleName = ArticleName, Barcode = "" };
            using (var form = new ArticleBarcodeEditorForm(MainForm, Role, barcode))
            {
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// Промяна на съществуващ баркод
        /// </summary>
        public static DialogResult EditBarcode(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig, ArticleBarcodeContainer Barcode)
        {
            using (var form = new ArticleBarcodeEditorForm(MainForm, Role, Barcode))
            {
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// Private, so the form can only be opened through NewBarcode or EditBarcode.
        /// </summary>
        private ArticleBarcodeEditorForm(IMainForm MainForm, RoleContainer Role, ArticleBarcodeContainer Barcode)
        {
            mainForm = MainForm;
            role = Role;
            barcode = Barcode;

            // An id of 0 is what marks the barcode as new. Any other id gives the edit title.
            Text = barcode.ArticleBarcodeId == 0 ? "Нов баркод" : "Редактиране на баркод";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 120);
            var articleLabel = new LabelControl() { Left = 12, Top = 12, Width = 396, Text = string.Format("Артикул: {0} - {1}", barcode.ArticleCode, barcode.ArticleName) };
            barcodeEdit = new TextEdit() { Left = 100, Top = 42, Width = 308 };
            barcodeEdit.Text = barcode.Barcode;
            var btnOk = new SimpleButton() { Left = 242, Top = 82, Width = 80, Text = "Запис" };
            var btnCancel = new SimpleButton() { Left = 328, Top = 82, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { articleLabel,
                new LabelControl() { Left = 12, Top = 45, Width = 80, Text = "Баркод:" }, barcodeEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void Save()
        {
            // A null Text counts as empty, and surrounding spaces are removed before both the
            // check and the save.
            string text = (barcodeEdit.Text ?? "").Trim();
            if (text.Length == 0)
            {
                mainForm.GetLogger().LogError("Моля въведете баркод", true);
                return;
            }
            try
            {
                // The text goes into the container before the service call. After a failed save
                // the container still holds it.
                barcode.Barcode = text;
                new WmsWarehouseService(mainForm, role).SaveBarcode(barcode);
                // Reached only when SaveBarcode returns without throwing. This closes the modal
                // form with OK.
                DialogResult = DialogResult.OK;
            }
            catch (ServiceException)
            {
            }
            catch (welnerio.Exceptions.AbortException)
            {
            }
        }
    }
}
