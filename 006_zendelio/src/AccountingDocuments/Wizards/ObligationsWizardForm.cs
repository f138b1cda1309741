using System;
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
    /// The plain form of the document wizards: the finance positions (obligations) not yet on a
    /// document, loaded by one of the Rfl* methods, with a check box each; OK hands the checked
    /// ones, all in one currency, to Create and, when it made the document, closes with
    /// DialogResult.OK. Every Rfl* method
    /// returns the number of positions loaded, 0 when there are none or the load failed.
    /// </summary>
    public class ObligationsWizardForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected AccountingService service;
        protected ObligationService obligationService;
        protected List<ObligationContainer> obligations = new List<ObligationContainer>();
        protected BindingSource obligationsBindingSource = new BindingSource();
        protected PanelControl optionsPanel;
        private PanelControl buttonsPanel;

        public ObligationsWizardForm()
        {
        }

        public ObligationsWizardForm(IMainForm MainForm, RoleContainer Role, string Title)
        {
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);
            obligationService = new ObligationService(mainForm, role);

            Text = Title;
            Width = 900;
            Height = 550;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, obligationsBindingSource, "IsSelected", " ", "ArticleName", "Услуга", "SupplierName", "Доставчик", "CustomerName", "Клиент", "Amount", "Сума", "CurrencyCode", "Валута", "SpecialConditions", "Забележка");
            optionsPanel = new PanelControl() { Dock = DockStyle.Top, Height = 0 };
            Controls.Add(optionsPanel);
            buttonsPanel = (PanelControl)PlainForms.AddOkCancel(this, (s, e) => Execute()).Parent;
        }

        /// <summary>
        /// Adds a button beside OK that closes the wizard with Result and creates nothing, so that
        /// the caller can go on with another wizard.
        /// </summary>
        protected SimpleButton AddResultButton(string Caption, DialogResult Result)
        {
            SimpleButton button = new SimpleButton() { Text = Caption, Dock = DockStyle.Left, Width = 140, DialogResult = Result };
            buttonsPanel.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Adds a choice of document type above the positions, the first type chosen.
        /// </summary>
        protected LookUpEdit AddTypeEdit(string Caption, System.Collections.IList Types)
        {
            LookUpEdit edit = PlainForms.AddEdit<LookUpEdit>(optionsPanel, Caption, null, null);
            edit.Properties.DataSource = Types;
            edit.Properties.DisplayMember = "Description";
            if (Types != null && Types.Count > 0)
            {
                edit.EditValue = Types[0];
            }
            return edit;
        }

        public int RflDealObligations(int DealId, bool SelectAll = false)
        {
            if (RowMarker == "0021-TsCost") return RflDealObligations(DealId, 0, SelectAll);
            return Fill(() => service.GetUninvoicedDealIncomes(DealId), SelectAll);
        }

        /// <summary>
        /// The deal's costs not yet on a document, of the given supplier (0: of every supplier).
        /// </summary>
        public int RflDealObligations(int DealId, int SupplierId, bool SelectAll = false)
        {
            return Fill(() => service.GetUninvoicedDealCosts(DealId).Where(w => SupplierId == 0 || w.SupplierId == SupplierId), SelectAll);
        }

        public int RflShipmentObligations(int ShipmentId, bool SelectAll = false)
        {
            return Fill(() => obligationService.GetShipmentObligations(ShipmentId).Where(OnNoDocumentOfSide), SelectAll);
        }

        public int RflCourseObligations(int CourseId, bool SelectAll = false)
        {
            return Fill(() => obligationService.GetCourseObligations(CourseId).Where(OnNoDocumentOfSide), SelectAll);
        }

        public int RflShipmentsInCourseObligations(int CourseId, bool SelectAll = false)
        {
            return Fill(() => obligationService.GetShipmentsInCourseObligations(CourseId).Where(OnNoDocumentOfSide), SelectAll);
        }

        /// <summary>
        /// Positions the caller has already read (e.g. those of a leasing or loan).
        /// </summary>
        public int RflObligations(List<ObligationContainer> Obligations, bool SelectAll = false)
        {
            return Fill(() => Obligations, SelectAll);
        }

        /// <summary>
        /// The positions of an external transport not yet on a document, of the side RowMarker names.
        /// </summary>
        public int RflExBrirovioObligations(int ExBrirovioId, bool SelectAll = false)
        {
            return Fill(() => new BrirenexService(mainForm, role, null).ExternalTransportObligationsLoad(new ExternalTransportObligationsLoadReq() { ExternalTransportId = ExBrirovioId }).Obligations
                .Where(OnNoDocumentOfSide), SelectAll);
        }

        /// <summary>
        /// A position on no document, of the side RowMarker names.
        /// </summary>
        private bool OnNoDocumentOfSide(ObligationContainer Obligation)
        {
            return Obligation.RowIndex != null && Obligation.RowIndex.Contains(RowMarker) && Obligation.FdId == 0;
        }

        /// <summary>
        /// The RowIndex mark of the positions the wizard takes: incomes, unless it makes a cost document.
        /// </summary>
        protected virtual string RowMarker
        {
            get { return "0020-TsIncome"; }
        }

        protected int Fill(Func<IEnumerable<ObligationContainer>> Load, bool SelectAll)
        {
            try
            {
                obligations = Load().ToList();
                foreach (ObligationContainer obligation in obligations)
                {
                    obligation.IsSelected = SelectAll;
                }
                obligationsBindingSource.DataSource = obligations;
                return obligations.Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The checked positions.
        /// </summary>
        public List<ObligationContainer> GetObligations()
        {
            return obligations.Where(w => w.IsSelected).ToList();
        }

        /// <summary>
        /// Makes the document of the checked positions (at least one, all in one currency); false
        /// keeps the wizard open.
        /// </summary>
        protected virtual bool Create(List<ObligationContainer> Selected)
        {
            return true;
        }

        private void Execute()
        {
            List<ObligationContainer> selected = GetObligations();
            if (selected.Count == 0)
            {
                mainForm.GetLogger().LogInfo("Не е избрана нито една позиция.", true);
                return;
            }
            if (selected.Select(s => s.CurrencyCode).Distinct().Count() > 1)
            {
                mainForm.GetLogger().LogInfo("Избраните позиции са в различни валути.", true);
                return;
            }

            try
            {
                if (!Create(selected)) return;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
