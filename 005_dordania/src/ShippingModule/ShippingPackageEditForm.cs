/*
 * Builds a small modal form in code to edit the length, width, height and weight of one
 * ShippingPackageContainer. The constructor creates the four SpinEdit fields through NewEdit and
 * fills them from the package. The save button calls Save, which rejects any negative value with
 * an error message, copies the edits into the package and sends it through ShippingPackageService.
 * Only a successful save sets DialogResult.OK, which closes the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using dordania.Services;

namespace dordania.ShippingModule
{
    /// <summary>
    /// Размери и тегло на опаковка за експедиция; при запис опаковката се записва на сървъра.
    /// </summary>
    public class ShippingPackageEditForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ShippingPackageContainer package;
        private SpinEdit lengthEdit;
        private SpinEdit widthEdit;
        private SpinEdit heightEdit;
        private SpinEdit weightEdit;

        public ShippingPackageEditForm(IMainForm MainForm, RoleContainer Role, ShippingPackageContainer Package)
        {
            mainForm = MainForm;
            role = Role;
            package = Package;

            Text = string.Format("Опаковка {0}", package.PackageId);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 170);
            lengthEdit = NewEdit(12, package.Length);
            widthEdit = NewEdit(42, package.Width);
            heightEdit = NewEdit(72, package.Height);
            weightEdit = NewEdit(102, package.Weight);
            // btnOk has no DialogResult of its own, so pressing it, or Enter through AcceptButton,
            // closes the form only when Save succeeds. Cancel and Escape close the form with
            // DialogResult.Cancel.
            var btnOk = new SimpleButton() { Left = 182, Top = 136, Width = 80, Text = "Запис" };
            var btnCancel = new SimpleButton() { Left = 268, Top = 136, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => Save();
            Controls.AddRange(new Control[] {
                new LabelControl() { Left = 12, Top = 15, Width = 120, Text = "Дължина (см):" }, lengthEdit,
                new LabelControl() { Left = 12, Top = 45, Width = 120, Text = "Ширина (см):" }, widthEdit,
                new LabelControl() { Left = 12, Top = 75, Width = 120, Text = "Височина (см):" }, heightEdit,
                new LabelControl() { Left = 12, Top = 105, Width = 120, Text = "Тегло (кг):" }, weightEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Every field shares the same left edge and width, and only Top differs: 12, 42, 72 and
        /// 102, which is 30 pixels apart and beside the labels at 15, 45, 75 and 105. IsFloatValue
        /// lets the editor keep fractional values.
        /// </summary>
        private SpinEdit NewEdit(int Top, decimal Value)
        {
            var edit = new SpinEdit() { Left = 140, Top = Top, Width = 208 };
            edit.Properties.IsFloatValue = true;
            edit.Value = Value;
            return edit;
        }

        private void Save()
        {
            // Example: a width of -1 stops here with the message, the package is left unchanged
            // and the form stays open. A value of 0 is accepted.
            if (lengthEdit.Value < 0 || widthEdit.Value < 0 || heightEdit.Value < 0 || weightEdit.Value < 0)
            {
                mainForm.GetLogger().LogError("Размерите и теглото не могат да са отрицателни.", true);
                return;
            }
            package.Length = lengthEdit.Value;
            package.Width = widthEdit.Value;
            package.Height = heightEdit.Value;
            package.Weight = weightEdit.Value;
            // The package object is updated before the call. If the service throws
            // ServiceCallException, the caller's package already holds the new values while the
            // form stays open without a result.
            try
            {
                new ShippingPackageService(mainForm, role).SaveShippingPackage(package);
                DialogResult = DialogResult.OK;
            }
            catch (ServiceCallException)
            {
            }
        }
    }
}
