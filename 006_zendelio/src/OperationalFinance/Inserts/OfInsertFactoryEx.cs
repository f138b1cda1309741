/*
 * Maps a creation key string to a lazily built, cached IOfInsert implementation, so repeated
 * requests for the same kind of folder reuse one object per factory. CreateInsert tests the key
 * against a fixed sequence of marker substrings and builds the matching insert on first use,
 * passing it the main form and role captured by the constructor. Keys that match no marker get a
 * shared OfDummyInsert. DisposeAll drops every cached reference, so the next CreateInsert call for
 * any key constructs a new object.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.OperationalFinance.Inserts
{
    public class OfInsertFactoryEx
    {
        /// <summary>
        /// One cache slot per insert kind; each stays null until CreateInsert first meets its
        /// marker, and DisposeAll resets all of them to null.
        /// </summary>
        private OfFinancePositionsInsert ofFinancePositionsInsert;
        private OfFdInvoiceInsert ofFinanceDocumentsOInsert;
        private OfFdCostdocInsert ofFinanceDocumentsIInsert;
        private OfFdProformaInsert ofFinanceDocumentsOPInsert;
        private OfFdCostrocProformaInsert ofFinanceDocumentsIPInsert;
        private OfPaymentsInsert ofPaymentsInsert;
        private OfDummyInsert ofDummyInsert;
        private OfAccountablePersonInsert ofAccountablePersonInsert;
        private OfCashOrBankInsert ofCashOrBankInsert;
        private OfBankStatmentsInsert ofFinanceBankStatmentsInsert;
        private OfExternalNotesInsert ofFinanceExternalNotesInsert;
        private OfLeasesInsert ofLeasesInsert;
        private OfLoanInsert1 ofLoanInsert1;
        private OfLoanInsert2 ofLoanInsert2;
        private OfDocumentsPaymentInsert ofDocumentsPaymentInsert;
        private OfStatementOfAccountInsert ofStatementOfAccountInsert;
        private OfCompanyAdvanceInsert ofCompanyAdvanceInsert;
        private OfSearch ofSearch;

        /// <summary>
        /// Context handed to every insert constructor except OfDummyInsert; it is set once here and
        /// reused for every object built later, including objects rebuilt after DisposeAll.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Construction
        /// </summary>
        public OfInsertFactoryEx(IMainForm MainForm, RoleContainer Role)
        {
            // Stored as given, with no null check, so whatever is passed here reaches each insert
            // created later.
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Returns the cached insert object for the given creation key
        /// </summary>
        public IOfInsert CreateInsert(string CreationKey)
        {
            // Each test is a case-sensitive ordinal substring search and the first marker found
            // wins, so the order of these blocks decides overlaps: a key such as
            // "A_0053_Loans_0088_Search" contains two markers and yields the loan insert from the
            // earlier block. A null key throws NullReferenceException here, before any cache is
            // touched.
            if (CreationKey.Contains("0022_Folder_Fp"))
            {
                // The first matching call builds the object and later calls return the same
                // instance, so any state an insert holds lasts across requests until DisposeAll.
                if (ofFinancePositionsInsert == null)
                    ofFinancePositionsInsert = new OfFinancePositionsInsert(mainForm, role);
                return ofFinancePositionsInsert;
            }

            if (CreationKey.Contains("0023_Folder_Do"))
            {
                if (ofFinanceDocumentsOInsert == null)
                    ofFinanceDocumentsOInsert = new OfFdInvoiceInsert(mainForm, role);
                return ofFinanceDocumentsOInsert;
            }

            if (CreationKey.Contains("0024_Folder_Di"))
            {
                if (ofFinanceDocumentsIInsert == null)
                    ofFinanceDocumentsIInsert = new OfFdCostdocInsert(mainForm, role);
                return ofFinanceDocumentsIInsert;
            }

            if (CreationKey.Contains("0026_Folder_Po"))
            {
                if (ofFinanceDocumentsOPInsert == null)
                    ofFinanceDocumentsOPInsert = new OfFdProformaInsert(mainForm, role);
                return ofFinanceDocumentsOPInsert;
            }

            if (CreationKey.Contains("0027_Folder_Pi"))
            {
                if (ofFinanceDocumentsIPInsert == null)
                    ofFinanceDocumentsIPInsert = new OfFdCostrocProformaInsert(mainForm, role);
                return ofFinanceDocumentsIPInsert;
            }

            if (CreationKey.Contains("0025_Folder_Cr"))
            {
                if (ofPaymentsInsert == null)
                    ofPaymentsInsert = new OfPaymentsInsert(mainForm, role);
                return ofPaymentsInsert;
            }

            if (CreationKey.Contains("0030_Folder_ExDoc"))
            {
                if (ofFinanceExternalNotesInsert == null)
                    ofFinanceExternalNotesInsert = new OfExternalNotesInsert(mainForm, role);
                return ofFinanceExternalNotesInsert;
            }

            if (CreationKey.Contains("0042_PPersons"))
            {
                if (ofAccountablePersonInsert == null)
                    ofAccountablePersonInsert = new OfAccountablePersonInsert(mainForm, role);
                return ofAccountablePersonInsert;
            }

            if (CreationKey.Contains("0041_CashBankSaldo"))
            {
                if (ofCashOrBankInsert == null)
                    ofCashOrBankInsert = new OfCashOrBankInsert(mainForm, role);
                return ofCashOrBankInsert;
            }


            if (CreationKey.Contains("0060_Bank_Statments"))
            {
                if (ofFinanceBankStatmentsInsert == null)
                    ofFinanceBankStatmentsInsert = new OfBankStatmentsInsert(mainForm, role);
                return ofFinanceBankStatmentsInsert;
            }

            if (CreationKey.Contains("0052_Leases"))
            {
                if (ofLeasesInsert == null)
                    ofLeasesInsert = new OfLeasesInsert(mainForm, role);
                
                return ofLeasesInsert;
            }

            // "0053_Loans" and "0054_Loans" select two different loan insert types, each cached in
            // its own field.
            if (CreationKey.Contains("0053_Loans"))
            {
                if (ofLoanInsert1==null)
                    ofLoanInsert1 = new OfLoanInsert1(mainForm, role);

                return ofLoanInsert1;
                
            }

            if (CreationKey.Contains("0054_Loans"))
            {
                if (ofLoanInsert2==null)
                    ofLoanInsert2 = new OfLoanInsert2(mainForm, role);

                return ofLoanInsert2;
                
            }
            
            // Shares the 0052 prefix with the leases marker above, but neither marker contains the
            // other, so a key holding only one of them cannot reach the wrong branch.
            if (CreationKey.Contains("0052_DocumentPayment"))
            {
                if (ofDocumentsPaymentInsert == null)
                    ofDocumentsPaymentInsert = new OfDocumentsPaymentInsert(mainForm, role);
                return ofDocumentsPaymentInsert;
            }

            if (CreationKey.Contains("0063_Folder_SA"))
            {
                if (ofStatementOfAccountInsert == null)
                    ofStatementOfAccountInsert = new OfStatementOfAccountInsert(mainForm, role);
                return ofStatementOfAccountInsert;
            }

            if (CreationKey.Contains("0064_XAdvance"))
            {
                if (ofCompanyAdvanceInsert==null)
                    ofCompanyAdvanceInsert = new OfCompanyAdvanceInsert(mainForm, role);
                return ofCompanyAdvanceInsert;
            }
            

            // Checked last among the markers, so a key that also contains any earlier marker never
            // reaches the search object.
            if (CreationKey.Contains("0088_Search"))
            {
                if (ofSearch == null)
                    ofSearch = new OfSearch(mainForm, role);
                
                return ofSearch;
            }

            // Fallback for any key that matched no marker; unlike the other inserts it is built
            // without the form or role, and one instance is shared by all unmatched keys.
            if (ofDummyInsert == null)
                ofDummyInsert = new OfDummyInsert();

            return ofDummyInsert;
        }

        /// <summary>
        /// Releases all cached insert objects
        /// </summary>
        public void DisposeAll()
        {
            // Nulls the fields without calling any method on the cached objects; the factory stays
            // usable, since CreateInsert rebuilds each insert on its next request.
            ofFinancePositionsInsert = null;
            ofFinanceDocumentsOInsert = null;
            ofFinanceDocumentsIInsert = null;
            ofFinanceDocumentsOPInsert = null;
            ofFinanceDocumentsIPInsert = null;
            ofPaymentsInsert = null;
            // The fallback is reset too, so unmatched keys also get a fresh OfDummyInsert
            // afterwards.
            ofDummyInsert = null;
            ofAccountablePersonInsert = null;
            ofCashOrBankInsert = null;
            ofFinanceBankStatmentsInsert = null;
            ofFinanceExternalNotesInsert = null;
            ofLeasesInsert = null;
            ofLoanInsert1 = null;
            ofLoanInsert2 = null;
            ofDocumentsPaymentInsert = null;
            ofStatementOfAccountInsert = null;
            ofCompanyAdvanceInsert = null;
            ofSearch = null;
        }
    }
}
