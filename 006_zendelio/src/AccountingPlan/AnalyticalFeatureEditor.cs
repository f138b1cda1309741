/*
 * Edits the name and accuracy of the analytical feature held in ContentContainer. Setting
 * ContentContainer copies its values into the two editors. OK copies them back into the same
 * object and closes the dialog, so the caller reads the edited values from that object.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zendelio.Utils;

namespace zendelio.AccountingPlan
{
    /// <summary>
    /// Edits the name and accuracy of an analytical feature. OK writes them into ContentContainer,
    /// which the caller then sends to the server; a blank name is refused.
    /// </summary>
    public class AnalyticalFeatureEditor : Form
    {
        private welnerio.IMainForm MainForm;
        private enolasoapclient.AldedorSvc.RoleContainer Role;
        private TextEdit nameEdit;
        private SpinEdit accuracyEdit;
        private enolasoapclient.AldedorSvc.AnalyticalFeatureContainer contentContainer;

        public enolasoapclient.AldedorSvc.AccountingManagerConfig Config { get; set; }

        public enolasoapclient.AldedorSvc.AnalyticalFeatureContainer ContentContainer
        {
            get { return contentContainer; }
            // Both editors already exist once the constructor has run, so this setter must not be
            // used before construction ends. A null value clears the name and sets the accuracy to
            // 0.
            set
            {
                contentContainer = value;
                nameEdit.Text = value == null ? "" : value.Name;
                accuracyEdit.Value = value == null ? 0 : value.Accuracy;
            }
        }

        public AnalyticalFeatureEditor(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.AccountingManagerConfig Config)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;

            Text = "Аналитичен признак";
            Width = 450;
            Height = 140;
            StartPosition = FormStartPosition.CenterParent;
            PlainForms.AddOkCancel(this, (s, e) =>
            {
                string name = (nameEdit.Text ?? "").Trim();
                // A blank trimmed name or a missing container leaves the dialog open with no
                // message.
                if (name.Length == 0 || contentContainer == null) return;
                contentContainer.Name = name;
                // SpinEdit.Value is a decimal, so the cast drops any fraction, e.g. 2.7 becomes 2.
                contentContainer.Accuracy = (int)accuracyEdit.Value;
                DialogResult = DialogResult.OK;
                Close();
            });
            // The editors are created after AddOkCancel has wired the OK handler, which only reads
            // them when clicked.
            accuracyEdit = PlainForms.AddEdit<SpinEdit>(this, "Точност", null, null);
            nameEdit = PlainForms.AddEdit<TextEdit>(this, "Име", null, null);
        }
    }
}
