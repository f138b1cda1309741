/*
 * Shows a modal form for the mark, weight and volume of one TransportUnitContainer, built entirely
 * in the constructor. Values are read from the unit into the editors. The OK handler validates
 * them and writes them back. No service is called here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.ShippingModule
{
    /// <summary>
    /// Данни на транспортна единица: маркировка, тегло, обем. Промените се пишат в подадената
    /// единица само при OK.
    /// </summary>
    public class SmTransportUnitEditForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private TransportUnitContainer transportUnit;
        private TextEdit markEdit;
        private SpinEdit weightEdit;
        private SpinEdit volumeEdit;

        public SmTransportUnitEditForm(IMainForm MainForm, RoleContainer Role, TransportUnitContainer TransportUnit)
        {
            mainForm = MainForm;
            role = Role;
            transportUnit = TransportUnit;

            Text = "Транспортна единица";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 150);
            markEdit = new TextEdit() { Left = 120, Top = 12, Width = 268 };
            weightEdit = new SpinEdit() { Left = 120, Top = 42, Width = 268 };
            volumeEdit = new SpinEdit() { Left = 120, Top = 72, Width = 268 };
            weightEdit.Properties.IsFloatValue = true;
            volumeEdit.Properties.IsFloatValue = true;
            // The editors are filled once, at construction, from the unit's current values.
            markEdit.Text = transportUnit.Mark;
            weightEdit.Value = transportUnit.Weight;
            volumeEdit.Value = transportUnit.Volume;
            var btnOk = new SimpleButton() { Left = 222, Top = 110, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 308, Top = 110, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // Example: weight 12.5 with volume -0.1 logs the error and leaves both the unit
                // and the dialog unchanged, while weight and volume of 0 pass. The unit is written
                // only after both checks pass, so a rejected entry never changes it partly.
                if (weightEdit.Value < 0 || volumeEdit.Value < 0)
                {
                    mainForm.GetLogger().LogError("Теглото и обемът не могат да са отрицателни.", true);
                    return;
                }
                // Surrounding spaces are trimmed from the mark. An empty mark is accepted.
                transportUnit.Mark = markEdit.Text.Trim();
                transportUnit.Weight = weightEdit.Value;
                transportUnit.Volume = volumeEdit.Value;
                // Setting DialogResult closes the modal form with OK. Cancel closes the form
                // without touching the unit.
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] {
                new LabelControl() { Left = 12, Top = 15, Width = 100, Text = "Маркировка:" }, markEdit,
                new LabelControl() { Left = 12, Top = 45, Width = 100, Text = "Тегло (кг):" }, weightEdit,
                new LabelControl() { Left = 12, Top = 75, Width = 100, Text = "Обем (м3):" }, volumeEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
