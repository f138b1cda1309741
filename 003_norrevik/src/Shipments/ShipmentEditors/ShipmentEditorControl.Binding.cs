/*
 * Copies a shipment's data from the sections of context.Governor (Main, Lp, Up, Memo, Fin, Usr,
 * Customs, Ref, Tugs) into the editor controls and decides which controls can be edited.
 * ResetDataSource refreshes the whole form, including the nested tugs editors. Four private
 * helpers refresh only the loading or unloading side, with or without the consignor or consignee.
 * All five methods set context.SuspendEditorDataChangedExecution while they fill, clear it
 * afterwards and then call context.EditorDataChanged once, so change handling runs a single time
 * on the finished state. Enabled states depend on IsWriteProtected, on UIRestrictions and on
 * whether a warehouse is linked through CDWarehouseId.
 */
using System;
using DevExpress.XtraEditors;

namespace norrevik.Shipments.ShipmentEditors
{
    partial class ShipmentEditorControl
    {
        /// <summary>
        /// Rebuilds every editor from context.Governor and then reapplies the Enabled rules. Values
        /// are written first and Enabled states last, so a section with no restrictions and no
        /// write protection keeps whatever Enabled state an earlier call or the designer left on
        /// its controls.
        /// </summary>
        public void ResetDataSource()
        {
            try
            {
                // The flag stays set while every field is filled, so per-field change handling is
                // held back. A single EditorDataChanged call at the end replaces it. If any step
                // throws, the remaining fields keep their previous values, the exception is
                // reported, and the flag is still cleared below.
                context.SuspendEditorDataChangedExecution = true;
                // Values are written to EditValue as they stand, with no conversion. Two sections
                // feed the loading and unloading blocks: address and dates come from Lp or Up,
                // while contacts come from Memo.
                serviceEdit.EditValue = context.Governor.Main.BrandedServiceCode;
                customerEdit.EditValue = context.Governor.Main.CustomerName;
                paymentConditionsEdit.EditValue = context.Governor.Main.TransportPaymentConditionCode;
                consignorEdit.EditValue = context.Governor.Main.ConsignorName;
                consigneeEdit.EditValue = context.Governor.Main.ConsigneeName;
                incoterms1Edit.EditValue = context.Governor.Main.Incoterms;
                incoterms2Edit.EditValue = context.Governor.Main.IncotermsCountryCode;
                incoterms3Edit.EditValue = context.Governor.Main.IncotermsPlace;
                lpCompanyEdit.EditValue = context.Governor.Lp.OwnerName;
                lpCountryCodeEdit.EditValue = context.Governor.Lp.CountryCode;
                lpPostCodeEdit.EditValue = context.Governor.Lp.PostCode;
                lpCityNameEdit.EditValue = context.Governor.Lp.SiteName;
                lpAddressEdit.EditValue = context.Governor.Lp.AddressComment;
                lpContactsEdit.EditValue = context.Governor.Memo.LpContacts;
                lpContactPhonesEdit.EditValue = context.Governor.Memo.LpContactPhones;
                lpContactEmailsEdit.EditValue = context.Governor.Memo.LpContactEmails;
                loadingDateFEdit.EditValue = context.Governor.Lp.LoadingDateF;
                loadingDateTEdit.EditValue = context.Governor.Lp.LoadingDateT;
                lpNeedsTiltLiftEdit.EditValue = context.Governor.Lp.LpNeedsTiltLift;
                lpDateIsFixedEdit.EditValue = context.Governor.Lp.LpDateIsFixed;
                upCompanyEdit.EditValue = context.Governor.Up.OwnerName;
                upCountryCodeEdit.EditValue = context.Governor.Up.CountryCode;
                upPostCodeEdit.EditValue = context.Governor.Up.PostCode;
                upCityNameEdit.EditValue = context.Governor.Up.SiteName;
                upAddressEdit.EditValue = context.Governor.Up.AddressComment;
                upContactsEdit.EditValue = context.Governor.Memo.UpContacts;
                upContactPhonesEdit.EditValue = context.Governor.Memo.UpContactPhones;
                upContactEmailsEdit.EditValue = context.Governor.Memo.UpContactEmails;
                unloadingDateFEdit.EditValue = context.Governor.Up.UnloadingDateF;
                unloadingDateTEdit.EditValue = context.Governor.Up.UnloadingDateT;
                upNeedsTiltLiftEdit.EditValue = context.Governor.Up.UpNeedsTiltLift;
                upDateIsFixedEdit.EditValue = context.Governor.Up.UpDateIsFixed;
                lpMemoEdit.EditValue = context.Governor.Memo.LpMemo;
                upMemoEdit.EditValue = context.Governor.Memo.UpMemo;
                cMR_13Edit.EditValue = context.Governor.Memo.CMR_13;
                cMR_19Edit.EditValue = context.Governor.Memo.CMR_19;
                customerSpecialConditionsEdit.EditValue = context.Governor.Memo.CustomerSpecialConditions;
                MAWBEdit.EditValue = context.Governor.Memo.MAWB;
                HAWBEdit.EditValue = context.Governor.Memo.HAWB;
                aeroportOfDepartureEdit.EditValue = context.Governor.Memo.AirportOfDeparture;
                aeroportOfArrivalEdit.EditValue = context.Governor.Memo.AirportOfArrival;
                // When LatestAcceptanceTime is null, the editor is not cleared and keeps the
                // DateTime it already showed, possibly one from a previously loaded shipment.
                if (context.Governor.Memo.LatestAcceptanceTime != null)
                    latestAcceptanceTimeEdit.DateTime = context.Governor.Memo.LatestAcceptanceTime.Value;
                polEdit.EditValue = context.Governor.Memo.POL;
                podEdit.EditValue = context.Governor.Memo.POD;
                mblEdit.EditValue = context.Governor.Memo.MBL;
                hblEdit.EditValue = context.Governor.Memo.HBL;
                containerTypeEdit.EditValue = context.Governor.Memo.ContainerType;
                containerNumberEdit.EditValue = context.Governor.Memo.ContainerNumber;
                containerLineEdit.EditValue = context.Governor.Memo.ContainerLine;
                containerAgentEdit.EditValue = context.Governor.Memo.ContainerAgent;
                // The Fin flags, such as HasToBeInsured or HasCod, are only copied into their
                // checkboxes. Nothing in this method enables or disables the matching value and
                // currency editors based on them.
                invoiceValueEdit.EditValue = context.Governor.Fin.InvoiceValue;
                invoiceCurrencyCodeEdit.EditValue = context.Governor.Fin.InvoiceCurrencyCode;
                hasToBeInsuredEdit.EditValue = context.Governor.Fin.HasToBeInsured;
                isInvoiceValueInsuranceValueEdit.EditValue = context.Governor.Fin.IsInvoiceValueInsuranceValue;
                insuranceValueEdit.EditValue = context.Governor.Fin.InsuranceValue;
                insuranceCurrencyCodeEdit.EditValue = context.Governor.Fin.InsuranceCurrencyCode;
                hasCodEdit.EditValue = context.Governor.Fin.HasCod;
                isInvoiceValueCodValueEdit.EditValue = context.Governor.Fin.IsInvoiceValueCodValue;
                codValueEdit.EditValue = context.Governor.Fin.CodValue;
                codCurrencyCodeEdit.EditValue = context.Governor.Fin.CodCurrencyCode;
                hasDocumentsToReturnEdit.EditValue = context.Governor.Fin.HasDocumentsToReturn;
                documentsToReturnEdit.EditValue = context.Governor.Fin.DocumentsToReturn;
                hasPackingToReturnEdit.EditValue = context.Governor.Fin.HasPackingToReturn;
                packingToReturnEdit.EditValue = context.Governor.Fin.PackingToReturn; ;
                usr1Edit.EditValue = context.Governor.Usr.Usr1;
                usr2Edit.EditValue = context.Governor.Usr.Usr2;
                usr3Edit.EditValue = context.Governor.Usr.Usr3;
                needsCustomsClearanceEdit.EditValue = context.Governor.Customs.NeedsCustomsClearance;
                isFreeForUnloadingEdit.EditValue = context.Governor.Customs.IsFreeForUnloading;
                isFreeForLoadingEdit.EditValue = context.Governor.Customs.IsFreeForLoading;
                countryOfOriginCodeEdit.EditValue = context.Governor.Customs.CountryOfOriginCode;
                fcustomsEdit.EditValue = context.Governor.Customs.Fcustoms;
                tcustomsEdit.EditValue = context.Governor.Customs.Tcustoms;
                cmCaCodeEdit.EditValue = context.Governor.Customs.CmCaCode;
                // As with the acceptance time, a null CmDate leaves cmDateEdit holding its
                // previous value.
                if (context.Governor.Customs.CmDate != null)
                    cmDateEdit.DateTime = context.Governor.Customs.CmDate.Value;
                cmNumberEdit.EditValue = context.Governor.Customs.CmNumber;
                cmStatiaEdit.EditValue = context.Governor.Customs.CmStatia;
                // The terminal box is checked exactly when a warehouse is linked (CDWarehouseId !=
                // 0). This first Enabled value is replaced further down whenever Lp is
                // write-protected or has UIRestrictions; without UIRestrictions the box is disabled.
                lpTerminalEdit.Enabled = context.Governor.Lp.UIRestrictions?.OwnerEditEnabled == true && (context.Governor.Lp.CDWarehouseId != 0);
                lpTerminalEdit.Checked = (context.Governor.Lp.CDWarehouseId != 0);
                // The unloading terminal box is set the same way as the loading one, and is
                // replaced further down in the same cases.
                upTerminalEdit.Enabled = context.Governor.Up.UIRestrictions?.OwnerEditEnabled == true && (context.Governor.Up.CDWarehouseId != 0);
                upTerminalEdit.Checked = (context.Governor.Up.CDWarehouseId != 0);
                // The second tugs tab is shown only when the Tugs section is write-protected. Its
                // page visibility does not depend on whether TugsR is null.
                tabPageTugsR.PageVisible = context.Governor.Tugs.IsWriteProtected;

                // The references grid binds directly to the Governor's References collection, so
                // rows edited in the grid change that collection itself.
                spRefBindingSource.DataSource = context.Governor.Ref.References;
                
                // The main tugs editor is always reset, but the second one is reset only when
                // TugsR exists. This keeps it from running against a missing section, and it also
                // means that its controls may still show data from an earlier shipment.
                shipmentTugsEditorControl.ResetDataSource();
                if (context.Governor.TugsR != null)
                    shipmentTugsREditorControl.ResetDataSource();
                
                // Write protection wins over UIRestrictions. With neither set, the Main editors
                // keep their current Enabled state.
                if (context.Governor.Main.IsWriteProtected)
                {
                    serviceEdit.Enabled = false;
                    customerEdit.Enabled = false;
                    paymentConditionsEdit.Enabled = false;
                    consignorEdit.Enabled = false;
                    consigneeEdit.Enabled = false;
                    incoterms1Edit.Enabled = false;
                    incoterms2Edit.Enabled = false;
                    incoterms3Edit.Enabled = false;
                }
                else if (context.Governor.Main.UIRestrictions != null)
                {
                    serviceEdit.Enabled = context.Governor.Main.UIRestrictions.BrandedServiceEditEnabled;
                    customerEdit.Enabled = context.Governor.Main.UIRestrictions.CustomerEditEnabled;
                    paymentConditionsEdit.Enabled = context.Governor.Main.UIRestrictions.PaymentConditionsEditEnabled;
                    consignorEdit.Enabled = context.Governor.Main.UIRestrictions.ConsignorEditEnabled;
                    consigneeEdit.Enabled = context.Governor.Main.UIRestrictions.ConsigneeEditEnabled;
                    // The three incoterms editors share one flag and are always enabled or
                    // disabled together.
                    incoterms1Edit.Enabled = context.Governor.Main.UIRestrictions.IncotermsEditEnabled;
                    incoterms2Edit.Enabled = context.Governor.Main.UIRestrictions.IncotermsEditEnabled;
                    incoterms3Edit.Enabled = context.Governor.Main.UIRestrictions.IncotermsEditEnabled;
                }
                
                // In the write-protected case only the address fields and the terminal box are
                // disabled. The three Lp contact editors are not touched here and keep their
                // previous Enabled state.
                if (context.Governor.Lp.IsWriteProtected)
                {
                    lpCompanyEdit.Enabled = false;
                    lpCountryCodeEdit.Enabled = false;
                    lpPostCodeEdit.Enabled = false;
                    lpCityNameEdit.Enabled = false;
                    lpAddressEdit.Enabled = false;
                    lpTerminalEdit.Enabled = false;
                }
                else if (context.Governor.Lp.UIRestrictions != null)
                {
                    // A linked warehouse locks the address. With CDWarehouseId = 5 and
                    // OwnerEditEnabled true, the company editor is disabled (5 == 0 is false).
                    // With CDWarehouseId = 0 it simply follows OwnerEditEnabled.
                    lpCompanyEdit.Enabled = context.Governor.Lp.UIRestrictions.OwnerEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                    lpCountryCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.CountryEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                    lpPostCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.PostCodeEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                    lpCityNameEdit.Enabled = context.Governor.Lp.UIRestrictions.SiteEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                    lpAddressEdit.Enabled = context.Governor.Lp.UIRestrictions.AddressEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                    // Here the terminal box follows PostCodeEditEnabled alone, not the warehouse
                    // link. The helper methods below use OwnerEditEnabled combined with
                    // CDWarehouseId != 0.
                    lpTerminalEdit.Enabled = context.Governor.Lp.UIRestrictions.PostCodeEditEnabled;
                    // Contacts are always editable whenever restrictions apply and the section is
                    // not write-protected.
                    lpContactsEdit.Enabled = true;
                    lpContactPhonesEdit.Enabled = true;
                    lpContactEmailsEdit.Enabled = true;
                }

                // When the unloading place is write-protected, its address fields and the terminal
                // box are disabled but the contacts are enabled.
                if (context.Governor.Up.IsWriteProtected)
                {
                    upCompanyEdit.Enabled = false;
                    upCountryCodeEdit.Enabled = false;
                    upPostCodeEdit.Enabled = false;
                    upCityNameEdit.Enabled = false;
                    upAddressEdit.Enabled = false;
                    upTerminalEdit.Enabled = false;
                    upContactsEdit.Enabled = true;
                    upContactPhonesEdit.Enabled = true;
                    upContactEmailsEdit.Enabled = true;
                }
                else if (context.Governor.Up.UIRestrictions != null)
                {
                    // The same warehouse rule as on the loading side. A nonzero CDWarehouseId
                    // disables each address editor, whatever its UIRestrictions flag says.
                    upCompanyEdit.Enabled = context.Governor.Up.UIRestrictions.OwnerEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                    upCountryCodeEdit.Enabled = context.Governor.Up.UIRestrictions.CountryEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                    upPostCodeEdit.Enabled = context.Governor.Up.UIRestrictions.PostCodeEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                    upCityNameEdit.Enabled = context.Governor.Up.UIRestrictions.SiteEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                    upAddressEdit.Enabled = context.Governor.Up.UIRestrictions.AddressEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                    // As on the loading side, the terminal box follows PostCodeEditEnabled rather
                    // than the owner flag and warehouse link that the helpers use.
                    upTerminalEdit.Enabled = context.Governor.Up.UIRestrictions.PostCodeEditEnabled;
                    upContactsEdit.Enabled = true;
                    upContactPhonesEdit.Enabled = true;
                    upContactEmailsEdit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Only reports the failure. The form is left partly filled, and the suspend flag
                // is cleared by the code after the catch.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            // This sits after the catch, not in a finally. Because the catch reports and does not
            // rethrow, it still runs after a failed fill. An exception thrown by EditorDataChanged
            // itself is not caught.
            context.SuspendEditorDataChangedExecution = false;
            context.EditorDataChanged();
        }

        /// <summary>
        /// Refreshes the consignor and the whole loading side. UIRestrictions is read without a
        /// null check and IsWriteProtected is not consulted, so a write-protected Lp can still get
        /// enabled address fields here.
        /// </summary>
        private void ResetConsignorAndLpDataSource()
        {
            try
            {
                // Holds back per-field change handling while the fields are filled, in the same
                // way as ResetDataSource.
                context.SuspendEditorDataChangedExecution = true;
                consignorEdit.EditValue = context.Governor.Main.ConsignorName;
                lpCompanyEdit.EditValue = context.Governor.Lp.OwnerName;
                lpCountryCodeEdit.EditValue = context.Governor.Lp.CountryCode;
                lpPostCodeEdit.EditValue = context.Governor.Lp.PostCode;
                lpCityNameEdit.EditValue = context.Governor.Lp.SiteName;
                lpAddressEdit.EditValue = context.Governor.Lp.AddressComment;
                lpContactsEdit.EditValue = context.Governor.Memo.LpContacts;
                lpContactPhonesEdit.EditValue = context.Governor.Memo.LpContactPhones;
                lpContactEmailsEdit.EditValue = context.Governor.Memo.LpContactEmails;
                loadingDateFEdit.EditValue = context.Governor.Lp.LoadingDateF;
                loadingDateTEdit.EditValue = context.Governor.Lp.LoadingDateT;
                lpNeedsTiltLiftEdit.EditValue = context.Governor.Lp.LpNeedsTiltLift;
                lpDateIsFixedEdit.EditValue = context.Governor.Lp.LpDateIsFixed;
                // If Lp.UIRestrictions is null, this line throws a NullReferenceException. The
                // values above are already written, but every Enabled state and the terminal
                // Checked state below keep their previous values.
                lpCompanyEdit.Enabled = context.Governor.Lp.UIRestrictions.OwnerEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpCountryCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.CountryEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpPostCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.PostCodeEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpCityNameEdit.Enabled = context.Governor.Lp.UIRestrictions.SiteEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpAddressEdit.Enabled = context.Governor.Lp.UIRestrictions.AddressEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                // The terminal box is editable only when a warehouse is linked and owner editing
                // is allowed. With CDWarehouseId = 0 it is disabled and unchecked, and the address
                // editors take over.
                lpTerminalEdit.Enabled = context.Governor.Lp.UIRestrictions.OwnerEditEnabled && (context.Governor.Lp.CDWarehouseId != 0);
                lpTerminalEdit.Checked = (context.Governor.Lp.CDWarehouseId != 0);
            }
            catch
            {
            }
            // The empty catch above drops any exception without reporting it. Execution still
            // reaches this point, and the flag is cleared before EditorDataChanged runs.
            context.SuspendEditorDataChangedExecution = false;
            context.EditorDataChanged();
        }

        /// <summary>
        /// Works the same as ResetConsignorAndLpDataSource but leaves the consignor field alone. It refreshes
        /// only the loading place, its contacts, its dates and its Enabled states.
        /// </summary>
        private void ResetLpDataSource()
        {
            try
            {
                // Uses the same suspend, fill and notify sequence as the other helpers.
                context.SuspendEditorDataChangedExecution = true;
                lpCompanyEdit.EditValue = context.Governor.Lp.OwnerName;
                lpCountryCodeEdit.EditValue = context.Governor.Lp.CountryCode;
                lpPostCodeEdit.EditValue = context.Governor.Lp.PostCode;
                lpCityNameEdit.EditValue = context.Governor.Lp.SiteName;
                lpAddressEdit.EditValue = context.Governor.Lp.AddressComment;
                lpContactsEdit.EditValue = context.Governor.Memo.LpContacts;
                lpContactPhonesEdit.EditValue = context.Governor.Memo.LpContactPhones;
                lpContactEmailsEdit.EditValue = context.Governor.Memo.LpContactEmails;
                loadingDateFEdit.EditValue = context.Governor.Lp.LoadingDateF;
                loadingDateTEdit.EditValue = context.Governor.Lp.LoadingDateT;
                lpNeedsTiltLiftEdit.EditValue = context.Governor.Lp.LpNeedsTiltLift;
                lpDateIsFixedEdit.EditValue = context.Governor.Lp.LpDateIsFixed;
                // These Enabled rules are the same as in ResetConsignorAndLpDataSource, including
                // the missing null check and the terminal box rule based on OwnerEditEnabled.
                lpCompanyEdit.Enabled = context.Governor.Lp.UIRestrictions.OwnerEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpCountryCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.CountryEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpPostCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.PostCodeEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpCityNameEdit.Enabled = context.Governor.Lp.UIRestrictions.SiteEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpAddressEdit.Enabled = context.Governor.Lp.UIRestrictions.AddressEditEnabled && (context.Governor.Lp.CDWarehouseId == 0);
                lpTerminalEdit.Enabled = context.Governor.Lp.UIRestrictions.OwnerEditEnabled && (context.Governor.Lp.CDWarehouseId != 0);
                lpTerminalEdit.Checked = (context.Governor.Lp.CDWarehouseId != 0);
            }
            catch
            {
            }
            // Any exception from the fill is silently swallowed, so EditorDataChanged may run with
            // only some of the loading fields updated.
            context.SuspendEditorDataChangedExecution = false;
            context.EditorDataChanged();
        }

        /// <summary>
        /// This is the unloading-side counterpart of ResetConsignorAndLpDataSource. It refreshes the consignee
        /// and the unloading place, reads UIRestrictions without a null check, and does not consult
        /// IsWriteProtected.
        /// </summary>
        private void ResetConsigneeAndUpDataSource()
        {
            try
            {
                // Suspends change handling before the consignee and unloading fields are
                // overwritten.
                context.SuspendEditorDataChangedExecution = true;
                consigneeEdit.EditValue = context.Governor.Main.ConsigneeName;
                upCompanyEdit.EditValue = context.Governor.Up.OwnerName;
                upCountryCodeEdit.EditValue = context.Governor.Up.CountryCode;
                upPostCodeEdit.EditValue = context.Governor.Up.PostCode;
                upCityNameEdit.EditValue = context.Governor.Up.SiteName;
                upAddressEdit.EditValue = context.Governor.Up.AddressComment;
                upContactsEdit.EditValue = context.Governor.Memo.UpContacts;
                upContactPhonesEdit.EditValue = context.Governor.Memo.UpContactPhones;
                upContactEmailsEdit.EditValue = context.Governor.Memo.UpContactEmails;
                unloadingDateFEdit.EditValue = context.Governor.Up.UnloadingDateF;
                unloadingDateTEdit.EditValue = context.Governor.Up.UnloadingDateT;
                upNeedsTiltLiftEdit.EditValue = context.Governor.Up.UpNeedsTiltLift;
                upDateIsFixedEdit.EditValue = context.Governor.Up.UpDateIsFixed;
                // When a warehouse is linked (CDWarehouseId != 0), the address editors are
                // disabled and the terminal box becomes enabled if OwnerEditEnabled is true.
                upCompanyEdit.Enabled = context.Governor.Up.UIRestrictions.OwnerEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upCountryCodeEdit.Enabled = context.Governor.Up.UIRestrictions.CountryEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upPostCodeEdit.Enabled = context.Governor.Up.UIRestrictions.PostCodeEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upCityNameEdit.Enabled = context.Governor.Up.UIRestrictions.SiteEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upAddressEdit.Enabled = context.Governor.Up.UIRestrictions.AddressEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upTerminalEdit.Enabled = context.Governor.Up.UIRestrictions.OwnerEditEnabled && (context.Governor.Up.CDWarehouseId != 0);
                upTerminalEdit.Checked = (context.Governor.Up.CDWarehouseId != 0);
            }
            catch
            {
            }
            // Also runs after a silently swallowed exception, so the editor state reported to
            // EditorDataChanged can be partial.
            context.SuspendEditorDataChangedExecution = false;
            context.EditorDataChanged();
        }

        /// <summary>
        /// Works the same as ResetConsigneeAndUpDataSource without touching the consignee. It refreshes only
        /// the unloading place, its contacts, its dates and its Enabled states.
        /// </summary>
        private void ResetUpDataSource()
        {
            try
            {
                // Uses the same suspend, fill and notify sequence as
                // ResetConsigneeAndUpDataSource, minus the consignee.
                context.SuspendEditorDataChangedExecution = true;
                upCompanyEdit.EditValue = context.Governor.Up.OwnerName;
                upCountryCodeEdit.EditValue = context.Governor.Up.CountryCode;
                upPostCodeEdit.EditValue = context.Governor.Up.PostCode;
                upCityNameEdit.EditValue = context.Governor.Up.SiteName;
                upAddressEdit.EditValue = context.Governor.Up.AddressComment;
                upContactsEdit.EditValue = context.Governor.Memo.UpContacts;
                upContactPhonesEdit.EditValue = context.Governor.Memo.UpContactPhones;
                upContactEmailsEdit.EditValue = context.Governor.Memo.UpContactEmails;
                unloadingDateFEdit.EditValue = context.Governor.Up.UnloadingDateF;
                unloadingDateTEdit.EditValue = context.Governor.Up.UnloadingDateT;
                upNeedsTiltLiftEdit.EditValue = context.Governor.Up.UpNeedsTiltLift;
                upDateIsFixedEdit.EditValue = context.Governor.Up.UpDateIsFixed;
                // These Enabled rules are the same as in ResetConsigneeAndUpDataSource. A null
                // Up.UIRestrictions stops execution here, and the exception is then swallowed.
                upCompanyEdit.Enabled = context.Governor.Up.UIRestrictions.OwnerEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upCountryCodeEdit.Enabled = context.Governor.Up.UIRestrictions.CountryEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upPostCodeEdit.Enabled = context.Governor.Up.UIRestrictions.PostCodeEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upCityNameEdit.Enabled = context.Governor.Up.UIRestrictions.SiteEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upAddressEdit.Enabled = context.Governor.Up.UIRestrictions.AddressEditEnabled && (context.Governor.Up.CDWarehouseId == 0);
                upTerminalEdit.Enabled = context.Governor.Up.UIRestrictions.OwnerEditEnabled && (context.Governor.Up.CDWarehouseId != 0);
                upTerminalEdit.Checked = (context.Governor.Up.CDWarehouseId != 0);
            }
            catch
            {
            }
            // The flag is cleared even when the fill failed, so later per-field changes are
            // handled normally again.
            context.SuspendEditorDataChangedExecution = false;
            context.EditorDataChanged();
        }
    }
}
