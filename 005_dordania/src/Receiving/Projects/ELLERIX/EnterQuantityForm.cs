/*
 * Asks for the quantity of the selected article to sort and whether to print a label. The caller
 * reads GetQuantity and GetDoPrintLabel after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.Receiving.Projects.ELLERIX
{
    /// <summary>
    /// Въвеждане на количество за сортиране на избрания артикул, с избор за печат на етикет
    /// </summary>
    public class EnterQuantityForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private SpinEdit quantityEdit;
        private CheckEdit printLabelEdit;

        public EnterQuantityForm(IMainForm MainForm, RoleContainer Role, ArticleMinimalWithPictureContainer Article)
        {
            mainForm = MainForm;
            role = Role;

            Text = "Количество";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 170);
            var articleLabel = new LabelControl() { Left = 12, Top = 12, Width = 396, Height = 40,
                Text = string.Format("Артикул: {0}{1}{2}", Article.Code, Environment.NewLine, Article.Name) };
            quantityEdit = new SpinEdit() { Left = 120, Top = 60, Width = 288 };
            printLabelEdit = new CheckEdit() { Left = 120, Top = 90, Width = 288, Text = "Печат на етикет" };
            // Label printing is checked by default.
            printLabelEdit.Checked = true;
            var btnOk = new SimpleButton() { Left = 242, Top = 130, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 328, Top = 130, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            // The OK button has no preset DialogResult, so this check runs first. A quantity of
            // zero or less shows an error and keeps the dialog open; setting DialogResult closes
            // it.
            btnOk.Click += (s, e) =>
            {
                if (GetQuantity() <= 0)
                {
                    mainForm.GetLogger().LogError("Стойността на полето 'Количество' трябва да е по-голяма от нула.", true);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { articleLabel,
                new LabelControl() { Left = 12, Top = 63, Width = 100, Text = "Количество:" }, quantityEdit,
                printLabelEdit, btnOk, btnCancel });
            // Enter goes through the same check as a click.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Focus moves to the quantity on Shown so the operator can type at once.
            Shown += (s, e) => quantityEdit.Focus();
        }

        public int GetQuantity()
        {
            // Any fraction is dropped, so 3.9 becomes 3.
            return (int)quantityEdit.Value;
        }

        public bool GetDoPrintLabel()
        {
            return printLabelEdit.Checked;
        }
    }
}
