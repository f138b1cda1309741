/*
 * Edits the package-type name and package quantity of one article in a small modal dialog. The
 * constructor copies the container's current values into the editors. The OK handler validates
 * them and writes them back to that same container only after the checks pass, then closes with
 * DialogResult.OK. Cancel leaves the container untouched, so the caller sees changes only after an
 * OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Вид опаковка на артикул: наименование и количество в опаковката. Промените се пишат в
    /// подадения контейнер само при OK.
    /// </summary>
    public class ArticlePackingTypeEditorForm : XtraForm
    {
        private IMainForm mainForm;
        private ArticlePackageTypeContainer packageType;
        private TextEdit packageTypeNameEdit;
        private SpinEdit packageQuantityEdit;

        public ArticlePackingTypeEditorForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, ArticlePackageTypeContainer PackageType)
        {
            mainForm = MainForm;
            packageType = PackageType;

            Text = "Вид опаковка";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 140);
            var articleLabel = new LabelControl() { Left = 12, Top = 12, Width = 396, Text = string.Format("Артикул: {0} - {1}", packageType.ArticleCode, packageType.ArticleName) };
            packageTypeNameEdit = new TextEdit() { Left = 140, Top = 40, Width = 268 };
            packageQuantityEdit = new SpinEdit() { Left = 140, Top = 70, Width = 268 };
            // Lets fractional quantities such as 0.5 be entered instead of whole numbers only.
            packageQuantityEdit.Properties.IsFloatValue = true;
            packageTypeNameEdit.Text = packageType.PackageTypeName;
            packageQuantityEdit.Value = packageType.PackageQuantity;
            // OK has no DialogResult of its own, so the dialog closes only when the click handler
            // sets it after validation.
            var btnOk = new SimpleButton() { Left = 242, Top = 104, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 328, Top = 104, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // Rejects a blank or whitespace-only name and any quantity of zero or less. The
                // error is logged and DialogResult stays unset, so the dialog remains open for
                // correction.
                if (packageTypeNameEdit.Text.Trim().Length == 0 || packageQuantityEdit.Value <= 0)
                {
                    mainForm.GetLogger().LogError("Моля въведете вид опаковка и количество, по-голямо от нула.", true);
                    return;
                }
                // The name is stored trimmed, so "  Box " is saved as "Box".
                packageType.PackageTypeName = packageTypeNameEdit.Text.Trim();
                packageType.PackageQuantity = packageQuantityEdit.Value;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { articleLabel,
                new LabelControl() { Left = 12, Top = 43, Width = 120, Text = "Вид опаковка:" }, packageTypeNameEdit,
                new LabelControl() { Left = 12, Top = 73, Width = 120, Text = "Количество:" }, packageQuantityEdit,
                btnOk, btnCancel });
            // Enter clicks OK, so it runs the same validation as the button.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
