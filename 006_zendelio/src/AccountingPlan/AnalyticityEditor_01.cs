using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zendelio.Utils;

namespace zendelio.AccountingPlan
{
    /// <summary>
    /// Names a new or existing analyticity (breakdown). OK writes the name into ContentContainer,
    /// which the caller then sends to the server; a blank name is refused.
    /// </summary>
    public class AnalyticityEditor_01 : Form
    {
        private TextEdit nameEdit;
        private enolasoapclient.AldedorSvc.AnalyticityContainer contentContainer;

        public enolasoapclient.AldedorSvc.AnalyticityContainer ContentContainer
        {
            get { return contentContainer; }
            set { contentContainer = value; nameEdit.Text = value == null ? "" : value.Name; }
        }

        public AnalyticityEditor_01()
        {
            Text = "Аналитичност";
            Width = 450;
            Height = 110;
            StartPosition = FormStartPosition.CenterParent;
            PlainForms.AddOkCancel(this, (s, e) =>
            {
                string name = (nameEdit.Text ?? "").Trim();
                if (name.Length == 0 || contentContainer == null) return;
                contentContainer.Name = name;
                DialogResult = DialogResult.OK;
                Close();
            });
            nameEdit = PlainForms.AddEdit<TextEdit>(this, "Име", null, null);
        }
    }
}
