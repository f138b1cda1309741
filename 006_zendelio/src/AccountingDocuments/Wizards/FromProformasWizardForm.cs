/*
 * Base window for turning a counterpart's open proformas into one document. On Load it fills the
 * counterpart lookup from LoadSubjects. Each change of counterpart reloads the grid through
 * LoadProformas, or clears it when none is chosen. OK passes every row in the grid to Create and
 * closes with DialogResult.OK only when Create returns true. The three virtual methods are the
 * points to override: the base versions load nothing and create nothing, and options and
 * accountingPeriod are only stored here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// The plain form of the wizards that turn open proformas into the final document: the
    /// counterparts with open proformas at the top, the chosen one's open proformas below; OK makes
    /// one document of all of them through Create.
    /// </summary>
    public class FromProformasWizardForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected AccountingService service;
        protected PrepareInvoiceOptions options;
        protected AccountingPeriodContainer accountingPeriod;
        protected BindingSource proformasBindingSource = new BindingSource();
        protected LookUpEdit subjectEdit;
        protected PanelControl optionsPanel;

        public FromProformasWizardForm()
        {
        }

        public FromProformasWizardForm(IMainForm MainForm, RoleContainer Role, PrepareInvoiceOptions Options, AccountingPeriodContainer AccountingPeriod, string Title)
        {
            mainForm = MainForm;
            role = Role;
            options = Options;
            accountingPeriod = AccountingPeriod;
            service = new AccountingService(mainForm, role, null);

            Text = Title;
            Width = 800;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, proformasBindingSource, "DocNum", "Номер", "DocDate", "Дата", "TotalAmount", "Сума", "CurrencyCode", "Валута");
            optionsPanel = new PanelControl() { Dock = DockStyle.Top, Height = 0 };
            Controls.Add(optionsPanel);
            subjectEdit = PlainForms.AddEdit<LookUpEdit>(optionsPanel, "Контрагент", null, null);
            subjectEdit.Properties.DisplayMember = "Name";
            // Wrapping the handler in Run keeps a failing load from escaping the event; the grid
            // then keeps its previous contents.
            subjectEdit.EditValueChanged += (s, e) => Run(() =>
            {
                SubjectBrowserContainer subject = subjectEdit.EditValue as SubjectBrowserContainer;
                proformasBindingSource.DataSource = subject == null ? null : LoadProformas(subject.SubjectId);
            });
            PlainForms.AddOkCancel(this, (s, e) => Run(() =>
            {
                IList proformas = proformasBindingSource.DataSource as IList;
                // With no counterpart chosen or no open proformas, OK does nothing and the wizard
                // stays open. There is no row selection, so all listed proformas go to Create.
                if (proformas == null || proformas.Count == 0) return;
                if (!Create(proformas)) return;
                DialogResult = DialogResult.OK;
                Close();
            }));
            Load += (s, e) => Run(() => subjectEdit.Properties.DataSource = LoadSubjects());
        }

        protected virtual IList LoadSubjects()
        {
            return null;
        }

        protected virtual IList LoadProformas(int SubjectId)
        {
            return null;
        }

        /// <summary>
        /// Returning false keeps the wizard open. The base returns true, so without an override OK
        /// closes with DialogResult.OK having made nothing.
        /// </summary>
        protected virtual bool Create(IList Proformas)
        {
            return true;
        }

        /// <summary>
        /// A ServiceException is dropped silently and any other exception is logged. In neither
        /// case is DialogResult set, so the window stays open.
        /// </summary>
        private void Run(Action Work)
        {
            try
            {
                Work();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
