/*
 * Holds a position editor's starting mode, the field to focus, its context data (period, company
 * accounting, service group, allowed finance centers, obligation library) and one permission flag
 * per editable part. The editor reads the flags it needs: FinancePositionEditor01Form, for
 * example, sets the supplier and customer fields to read-only when CanEditSupplier or
 * CanEditCustomer is false.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace zendelio.OperationalFinance.FinancePositions {
    /// <summary>
    /// What a finance position editor starts as, which field gets the focus and which fields may be
    /// changed. Every field may be changed unless the caller turns it off.
    /// </summary>
    public class FinancePositionEditorConfiguration {

        /// <summary>
        /// None is the first member (value 0), so the parameterless constructor leaves InitType as
        /// None.
        /// </summary>
        public enum FinancePositionEditorInitTypes {
            None,
            ForDealCost,
            ForDealCostAmount,
            ForDealIncome,
            ForDealIncomeAmount,
            IncomeFP,
            CostFP
        }

        /// <summary>
        /// SelectedField also starts as None unless the caller sets it.
        /// </summary>
        public enum FinancePositionEditorSelectedField {
            None,
            Article,
            ArticleName,
            Amount,
            UnitPrice,
            SupplierName
        }

        public FinancePositionEditorInitTypes InitType { get; set; }
        public FinancePositionEditorSelectedField SelectedField { get; set; }

        public AccountingPeriodContainer Ap { get; set; }
        public int CaId { get; set; }
        public string ServiceGroupId { get; set; }
        public List<int> AllowedFinanceCentersIds { get; set; }
        public List<GlObligationLibraryItem> ObligationLibrary { get; set; }

        /// <summary>
        /// Each flag starts true, so a caller only has to switch off the parts it wants locked.
        /// </summary>
        public bool CanEditArticle { get; set; } = true;
        public bool CanEditAmount { get; set; } = true;
        public bool CanEditCurrencyCode { get; set; } = true;
        public bool CanEditSupplier { get; set; } = true;
        public bool CanEditSupplierFinanceCenter { get; set; } = true;
        public bool CanEditCustomer { get; set; } = true;
        public bool CanEditCustomerFinanceCenter { get; set; } = true;
        public bool CanEditNote { get; set; } = true;

        public FinancePositionEditorConfiguration() {
        }

        /// <summary>
        /// Sets only InitType; every other property keeps its default.
        /// </summary>
        public FinancePositionEditorConfiguration(FinancePositionEditorInitTypes InitType) {
            this.InitType = InitType;
        }
    }
}
