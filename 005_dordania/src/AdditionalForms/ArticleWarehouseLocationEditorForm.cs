/*
 * Edits one article's warehouse location and its minimum, maximum and signal quantities in a modal
 * dialog. The constructor loads the container's values into the editors. Accept validates them and
 * resolves a changed location barcode to a location id through WarehouseLocationsUtils. Only then
 * does it write every value back to the same container and close with OK. Any failed check logs an
 * error and keeps the dialog open, with the container unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using dordania.Utils;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Складов адрес на артикул: адресът (по баркод) и минималното, максималното и сигналното
    /// количество. Промените се пишат в подадения контейнер само при OK.
    /// </summary>
    public class ArticleWarehouseLocationEditorForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ArticleWarehouseLocationContainer location;
        private TextEdit locationEdit;
        private SpinEdit quantityMinEdit;
        private SpinEdit quantityMaxEdit;
        private SpinEdit quantitySigEdit;

        public ArticleWarehouseLocationEditorForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, ArticleWarehouseLocationContainer Location)
        {
            mainForm = MainForm;
            role = Role;
            location = Location;

            Text = "Складов адрес на артикул";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 200);
            var articleLabel = new LabelControl() { Left = 12, Top = 12, Width = 396, Text = string.Format("Артикул: {0} - {1}", location.ArticleCode, location.ArticleName) };
            locationEdit = new TextEdit() { Left = 160, Top = 40, Width = 248 };
            quantityMinEdit = new SpinEdit() { Left = 160, Top = 70, Width = 248 };
            quantityMaxEdit = new SpinEdit() { Left = 160, Top = 100, Width = 248 };
            quantitySigEdit = new SpinEdit() { Left = 160, Top = 130, Width = 248 };
            locationEdit.Text = location.LocationDescription;
            quantityMinEdit.Value = location.QuantityMin;
            quantityMaxEdit.Value = location.QuantityMax;
            quantitySigEdit.Value = location.QuantitySig;
            var btnOk = new SimpleButton() { Left = 242, Top = 164, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 328, Top = 164, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so the dialog closes only when Accept sets it.
            btnOk.Click += (s, e) => Accept();
            Controls.AddRange(new Control[] { articleLabel,
                new LabelControl() { Left = 12, Top = 43, Width = 140, Text = "Складов адрес:" }, locationEdit,
                new LabelControl() { Left = 12, Top = 73, Width = 140, Text = "Минимално количество:" }, quantityMinEdit,
                new LabelControl() { Left = 12, Top = 103, Width = 140, Text = "Максимално количество:" }, quantityMaxEdit,
                new LabelControl() { Left = 12, Top = 133, Width = 140, Text = "Сигнално количество:" }, quantitySigEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void Accept()
        {
            // Only minimum against maximum is checked, and equal values pass. The signal quantity
            // is not compared with either.
            if (quantityMinEdit.Value > quantityMaxEdit.Value)
            {
                mainForm.GetLogger().LogError("Минималното количество е по-голямо от максималното.", true);
                return;
            }
            // The typed barcode is trimmed before it is compared, looked up and stored.
            string barcode = locationEdit.Text.Trim();
            // The lookup runs only when the text differs from the stored description, with a null
            // description treated as empty. An unchanged address keeps its current
            // WarehouseLocationId. For example, a stored "A-01-02" and a typed " A-01-02 " trim to
            // the same text, so no lookup is made.
            if (barcode != (location.LocationDescription ?? ""))
            {
                WarehouseLocationContainer found = new WarehouseLocationsUtils(mainForm, role).GetWarehouseLocationByBarcode(barcode);
                // When the barcode is not found, nothing has been written yet, so returning here
                // leaves the container exactly as it was.
                if (found == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Не е намерен складов адрес {0}", barcode), true);
                    return;
                }
                location.WarehouseLocationId = found.WarehouseLocationId;
                // The description is replaced by the typed barcode text, not by any value taken
                // from the found location.
                location.LocationDescription = barcode;
            }
            // The quantities are written only after every check has passed, so the container never
            // holds a half-applied edit.
            location.QuantityMin = quantityMinEdit.Value;
            location.QuantityMax = quantityMaxEdit.Value;
            location.QuantitySig = quantitySigEdit.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
