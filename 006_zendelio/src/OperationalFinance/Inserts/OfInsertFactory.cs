/*
 * Hands out one shared IOfInsert object for each creation key, building it on first request and
 * returning that same object on every later request. The cache lives in static fields, so it is
 * shared across the whole process. CreateInsert tests the key against a fixed chain of substrings
 * in source order, and the first match picks the type. Only the call that first builds an object
 * passes its MainForm and Role into it. Later calls get that object regardless of their own
 * arguments, until DisposeAll clears the fields and the next request builds a fresh one.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using welnerio;
using enolasoapclient.AldedorSvc;
using zendelio;


namespace zendelio.OperationalFinance.Inserts
{
    /// <summary>
    /// Static, so every caller shares the same cached objects rather than getting one set per form.
    /// </summary>
    public static class OfInsertFactory
    {

        /// <summary>
        /// Each field holds at most one object of its type. It stays null until a matching key
        /// first arrives and goes back to null in DisposeAll.
        /// </summary>
        private static OfFinancePositionsInsert ofFinancePositionsInsert;

        /// <summary>
        /// The paired fields here and below are separate caches, filled by different keys and
        /// holding different types.
        /// </summary>
        private static OfFdInvoiceInsert ofFinanceDocumentsOInsert;
        private static OfFdCostdocInsert ofFinanceDocumentsIInsert;

        private static OfFdProformaInsert ofFinanceDocumentsOPInsert;
        private static OfFdCostrocProformaInsert ofFinanceDocumentsIPInsert;

        private static OfPaymentsInsert ofPaymentsInsert;

        /// <summary>
        /// Cache for the fallback returned when no key substring matches.
        /// </summary>
        private static OfDummyInsert ofDummyInsert;

        private static OfAccountablePersonInsert ofAccountablePersonInsert;

        private static OfCashOrBankInsert ofCashOrBankInsert;

        private static OfBankStatmentsInsert ofFinanceBankStatmentsInsert;

        private static OfExternalNotesInsert ofFinanceExternalNotesInsert;

        private static OfLeasesInsert ofLeasesInsert;

        /// <summary>
        /// Two loan objects of different types, chosen by the "0053_Loans" and "0054_Loans" keys.
        /// </summary>
        private static OfLoanInsert1 ofLoanInsert1;
        private static OfLoanInsert2 ofLoanInsert2;

        private static OfDocumentsPaymentInsert ofDocumentsPaymentInsert;

        private static OfStatementOfAccountInsert ofStatementOfAccountInsert;

        private static OfCompanyAdvanceInsert ofCompanyAdvanceInsert;
        private static OfSearch ofSearch;

        /// <summary>
        /// Walks the key checks top to bottom and returns the cached object of the first branch
        /// whose substring the key contains, creating it first if its field is null. A null
        /// CreationKey throws NullReferenceException at the first Contains call.
        /// </summary>
        public static IOfInsert CreateInsert(IMainForm MainForm,
                                    RoleContainer Role,
                                    String CreationKey)

        {
            // Contains is an ordinal, case-sensitive substring test, so a key only has to include
            // the marker somewhere. For example, "x_0022_Folder_Fp_y" matches here.
            if (CreationKey.Contains("0022_Folder_Fp"))
            {
                // MainForm and Role reach the constructor only here. Once the field is set, later
                // arguments are ignored.
                if (ofFinancePositionsInsert == null)
                {
                    ofFinancePositionsInsert = new OfFinancePositionsInsert(MainForm,
                                              Role);
                }

                // Repeated calls with a matching key return this same reference, so any state it
                // holds carries over between calls.
                return ofFinancePositionsInsert;
            }

            else if (CreationKey.Contains("0023_Folder_Do"))
            {
                if (ofFinanceDocumentsOInsert == null)
                {
                    ofFinanceDocumentsOInsert = new OfFdInvoiceInsert(MainForm,
                                              Role);
                }

                return ofFinanceDocumentsOInsert;
            }

            else if (CreationKey.Contains("0024_Folder_Di"))
            {
                if (ofFinanceDocumentsIInsert == null)
                {
                    ofFinanceDocumentsIInsert = new OfFdCostdocInsert(MainForm,
                                              Role);
                }

                return ofFinanceDocumentsIInsert;
            }

            else if (CreationKey.Contains("0026_Folder_Po"))
            {
                if (ofFinanceDocumentsOPInsert == null)
                {
                    ofFinanceDocumentsOPInsert = new OfFdProformaInsert(MainForm,
                                              Role);
                }

                return ofFinanceDocumentsOPInsert;
            }
            else if (CreationKey.Contains("0027_Folder_Pi"))
            {
                if (ofFinanceDocumentsIPInsert == null)
                {
                    ofFinanceDocumentsIPInsert = new OfFdCostrocProformaInsert(MainForm,
                                              Role);
                }

                return ofFinanceDocumentsIPInsert;
            }

            else if (CreationKey.Contains("0025_Folder_Cr"))
            {
                if (ofPaymentsInsert == null)
                {
                    ofPaymentsInsert = new OfPaymentsInsert(MainForm,
                                              Role);
                }

                return ofPaymentsInsert;
            }

            else if (CreationKey.Contains("0030_Folder_ExDoc"))
            {
                if (ofFinanceExternalNotesInsert == null)
                {
                    ofFinanceExternalNotesInsert = new OfExternalNotesInsert(MainForm,
                                              Role);
                }

                return ofFinanceExternalNotesInsert;
            }

            else if (CreationKey.Contains("0042_PPersons"))
            {
                if (ofAccountablePersonInsert == null)
                {
                    ofAccountablePersonInsert = new OfAccountablePersonInsert(MainForm,
                                              Role);
                }

                return ofAccountablePersonInsert;
            }

            else if (CreationKey.Contains("0041_CashBankSaldo"))
            {
                if (ofCashOrBankInsert == null)
                {
                    ofCashOrBankInsert = new OfCashOrBankInsert(MainForm,
                                              Role);
                }

                return ofCashOrBankInsert;
            }

            else if (CreationKey.Contains("0060_Bank_Statments"))
            {
                if (ofFinanceBankStatmentsInsert == null)
                {
                    ofFinanceBankStatmentsInsert = new OfBankStatmentsInsert(MainForm,
                                              Role);
                }

                return ofFinanceBankStatmentsInsert;
            }

            else if (CreationKey.Contains("0052_Leases"))
            {
                if (ofLeasesInsert == null)
                {
                    ofLeasesInsert = new OfLeasesInsert(MainForm,
                                              Role);
                }

                return ofLeasesInsert;
            }
            else if (CreationKey.Contains("0053_Loans"))
            {
                if (ofLoanInsert1 == null)
                {
                    ofLoanInsert1 = new OfLoanInsert1(MainForm,
                                              Role);
                }

                return ofLoanInsert1;
            }

            else if (CreationKey.Contains("0054_Loans"))
            {
                if (ofLoanInsert2 == null)
                {
                    ofLoanInsert2 = new OfLoanInsert2(MainForm,
                                              Role);
                }

                return ofLoanInsert2;
            }

            else if (CreationKey.Contains("0052_DocumentPayment"))
            {
                if (ofDocumentsPaymentInsert == null)
                {
                    ofDocumentsPaymentInsert = new OfDocumentsPaymentInsert(MainForm,
                                              Role);
                }

                return ofDocumentsPaymentInsert;
            }

            else if (CreationKey.Contains("0063_Folder_SA"))
            {
                if (ofStatementOfAccountInsert == null)
                {
                    ofStatementOfAccountInsert = new OfStatementOfAccountInsert(MainForm,
                                              Role);
                }

                return ofStatementOfAccountInsert;
            }

            else if (CreationKey.Contains("0064_XAdvance"))
            {
                if (ofCompanyAdvanceInsert == null)
                {
                    ofCompanyAdvanceInsert = new OfCompanyAdvanceInsert(MainForm,
                                              Role);
                }

                return ofCompanyAdvanceInsert;
            }
            
            else if (CreationKey.Contains("0088_Search"))
            {
                if (ofSearch == null)
                {
                    ofSearch = new OfSearch(MainForm,
                                              Role);
                }

                return ofSearch;
            }

            else
            {
                // Any key that matches none of the markers above lands here. The fallback is built
                // without MainForm or Role, so it does not depend on either argument.
                if (ofDummyInsert == null)
                {
                    ofDummyInsert = new OfDummyInsert();
                }

                return ofDummyInsert;
            }


        }

        /// <summary>
        /// Only drops the references to the cached objects; no Dispose or other cleanup method is
        /// called on them. After this, each key builds a new object from the arguments of its next
        /// CreateInsert call.
        /// </summary>
        public static void DisposeAll()
        {
            ofFinancePositionsInsert = null;

            ofFinanceDocumentsOInsert = null;
            ofFinanceDocumentsIInsert = null;

            ofFinanceDocumentsOPInsert = null;
            ofFinanceDocumentsIPInsert = null;

            ofPaymentsInsert = null;

            // The fallback is cleared too, so it is rebuilt on the next unmatched key.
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

            // Every cache field declared above is reset in this method, so no object survives into
            // the next round of CreateInsert calls.
            ofSearch = null;
        }
    }
}
