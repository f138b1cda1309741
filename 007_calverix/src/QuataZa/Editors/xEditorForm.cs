using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Plain stand-in for the report designer (the designer engine isn't available here): shows
    /// the report layout, or the document template, for reading; nothing is saved from it.
    /// </summary>
    public class xEditorForm : PlainDialog
    {
        private TextBox layoutEdit = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Visible = false };

        public xEditorForm(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Шаблон на справка";
            Width = 900;
            Height = 700;
            Controls.Add(layoutEdit);
            layoutEdit.BringToFront();
        }

        public void SetReport(NDocTemplate Template)
        {
            EditItem(Template);
        }

        public void SetReport(string ReportXml, TemplateCatalogItem Template)
        {
            Text = string.Format("Шаблон на справка - {0}", Template.Name);
            layoutEdit.Text = ReportXml;
            layoutEdit.Visible = true;
        }
    }
}
