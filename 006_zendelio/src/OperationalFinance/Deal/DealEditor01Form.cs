/*
 * Edits the DealContainer passed in the params in place. On Load, RflTemplates offers the deal
 * configurations of the role's configuration that match the deal's company accounting, and
 * preselects the deal's current template. The ellipsis button opens a company picker, which writes
 * the correspondent straight into the deal. OK runs Save, which requires both a template and a
 * correspondent, copies the template's id and name into the deal and sends it to SaveDeal. The
 * fields are protected so that DealEditor02Form can reuse the deal and the service.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.AccountingDocuments.Wizards;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Deal
{
    /// <summary>
    /// Creates or edits a deal: its template (a deal configuration of the role for the deal's
    /// company accounting) and its correspondent, saved through AccountingService.SaveDeal.
    /// </summary>
    public class DealEditor01Form : XtraForm
    {
        protected DealEditor01FormParams formParams;
        protected DealContainer deal;
        protected AccountingService service;
        private LookUpEdit templateEdit;
        private ButtonEdit corespondentEdit;

        public DealEditor01Form(DealEditor01FormParams Params)
        {
            formParams = Params;
            // This is the caller's own object: SelectCorespondent changes it as soon as a company
            // is picked, even before OK.
            deal = Params.Deal;
            service = new AccountingService(formParams.MainForm, formParams.Role, null);

            Text = formParams.Title;
            Width = 600;
            Height = 200;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddOkCancel(this, (s, e) => Save());
            PlainForms.AddEdit<CheckEdit>(this, "Само с този кореспондент", deal, "ExclusiveCorespondent");
            corespondentEdit = PlainForms.AddEdit<ButtonEdit>(this, "Кореспондент", null, null);
            // The text only displays the name; the value that is checked and saved is
            // deal.CorespondentId.
            corespondentEdit.Text = deal.CorespondentName;
            corespondentEdit.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis));
            corespondentEdit.ButtonClick += (s, e) => SelectCorespondent();
            templateEdit = PlainForms.AddEdit<LookUpEdit>(this, "Шаблон", null, null);
            templateEdit.Properties.DisplayMember = "Name";
            // Templates are read when the form loads, not when it is constructed.
            Load += (s, e) => RflTemplates();
        }

        private void RflTemplates()
        {
            try
            {
                GlRoleConfiguration glRoleConfiguration = new ConfigurationService(formParams.MainForm, formParams.Role).LoadGlRoleConfiguration();
                // Keeps only the configurations whose CaId equals the deal's CompanyAccountingId;
                // for a CompanyAccountingId of 5, only configs with CaId 5 are offered.
                var templates = glRoleConfiguration.GlDealConfigs.Where(w => w.CaId == deal.CompanyAccountingId).ToList();
                templateEdit.Properties.DataSource = templates;
                // If no offered template has the deal's TemplateId, nothing is preselected, and
                // Save will ask for a template.
                templateEdit.EditValue = templates.FirstOrDefault(w => w.Id == deal.TemplateId);
                // A saved deal (non-zero DealId) keeps its template; only a deal that has not been
                // saved yet can choose one.
                templateEdit.ReadOnly = deal.DealId != 0;
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                formParams.MainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }

        private void SelectCorespondent()
        {
            using (welnerio.CommonForms.SelectCompanyForm frm = new welnerio.CommonForms.SelectCompanyForm(formParams.MainForm, formParams.Role, true))
            {
                // Cancel, or OK without a selection, leaves the deal and the text unchanged.
                if (frm.ShowDialog() != DialogResult.OK || frm.GetSelected() == null) return;
                deal.CorespondentId = frm.GetSelected().SubjectId;
                deal.CorespondentName = frm.GetSelected().Name;
                corespondentEdit.Text = deal.CorespondentName;
            }
        }

        private void Save()
        {
            try
            {
                GlDealConfig template = templateEdit.EditValue as GlDealConfig;
                // A CorespondentId of 0 counts as no correspondent.
                if (template == null || deal.CorespondentId == 0)
                {
                    formParams.MainForm.GetLogger().LogInfo("Шаблонът и кореспондентът са задължителни.", true);
                    return;
                }
                // The template is copied into the deal only here, after validation, so changing
                // the lookup alone does not touch the deal.
                deal.TemplateId = template.Id;
                deal.TemplateName = template.Name;
                service.SaveDeal(deal);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                formParams.MainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
