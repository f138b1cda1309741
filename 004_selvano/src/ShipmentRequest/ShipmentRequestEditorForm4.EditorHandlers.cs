/*
 * Handles the shipment request editor's UI events: toolbar, button, grid and editor handlers that
 * act on the loaded request in srgLoadRes.Srg and on the form's controls. The main path is the TS
 * selector. It saves and reloads the request, lets the user pick a result, replaces the system-set
 * income and cost obligations in the proposal with the picked ones, and saves the proposal through
 * cRMService. Route point and terminal handlers write the chosen loading or unloading point into
 * the Lp/Up record or the Destination record, then refresh the binding sources so the bound
 * editors show it. Handlers with try blocks send unexpected exceptions to the main form's logger,
 * while some abort, pass and service exceptions end the handler silently. Closing asks about
 * saving when btnSave is enabled, unless the request is completed or cancelled.
 */
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraScheduler.Internal;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.CommonForms.Attendants;
using welnerio.CommonForms.Chat.ChatAttendants;
using welnerio.CommonForms.Chat.Converters;
using welnerio.CommonForms.Chat.LibraryBrowser;
using welnerio.CommonForms.Invoicing.BillingAccounts;
using welnerio.CommonForms.BRIRENEX;
using welnerio.Controllers.Actions;
using welnerio.Exceptions;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;
using norrevik.NE.TS;
using selvano.Controllers.Actions;
using zendelio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm4 : DevExpress.XtraEditors.XtraForm, welnerio.IMessageReceiver
    {
        /// <summary>
        /// Runs the TS result selection for this request and writes the chosen obligations into the
        /// proposal. It saves first, reloads, validates, shows the selector, merges the result,
        /// saves the proposal and reloads again.
        /// </summary>
        private void btnExecTsSelector_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The selector is given only shipmentRequestId, so it can work only from data
                // already stored. Unsaved edits are therefore persisted first, and a failed save
                // stops the whole action.
                if (!SaveData())
                {
                    return;
                }
                // Reloads after the save so srgLoadRes holds the stored state before the proposal
                // lists are changed below.
                LoadData();

                // Validation runs after the save, so a request that fails it is still saved, but
                // no selector is shown and nothing is written to the proposal.
                if (!CrmaValidateDataForTs())
                {
                    return;
                }

                // The selector form gets the main form and role through a StartupContext instead
                // of as separate constructor arguments.
                welnerio.NE.StartupContext startupContext = new welnerio.NE.StartupContext();
                startupContext.MainForm = mainForm;
                startupContext.Role = role;

                // The using block disposes the selector, but its Selected and Success values are
                // read before the block ends.
                using (norrevik.NE.TS.TsResultSelectForm03
                    editorForm = new norrevik.NE.TS.TsResultSelectForm03(startupContext, shipmentRequestId))
                {
                    // Any result other than OK leaves the handler before SrgSave, so cancelling
                    // changes nothing beyond the earlier save.
                    if (editorForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    // With OK but no Success the block is skipped, yet the code below still calls
                    // SrgSave and LoadData, saving the proposal as it stands.
                    if (editorForm.Success)
                    {
                        // New rows are first collected in local lists, then appended after the old
                        // system-set rows have been removed.
                        List<enolasoapclient.AldedorSvc.ObligationContainer> incomes = new List<enolasoapclient.AldedorSvc.ObligationContainer>();
                        List<enolasoapclient.AldedorSvc.ObligationContainer> costs = new List<enolasoapclient.AldedorSvc.ObligationContainer>();

                        // RemoveAll and AddRange below need real lists, so a missing income list
                        // is replaced with an empty one first.
                        if (srgLoadRes.Srg.Proposal.Obligations == null)
                        {
                            srgLoadRes.Srg.Proposal.Obligations = new List<enolasoapclient.AldedorSvc.ObligationContainer>();
                        }

                        // Same guard for the cost list, which is handled separately from incomes.
                        if (srgLoadRes.Srg.Proposal.ObligationsCost == null)
                        {
                            srgLoadRes.Srg.Proposal.ObligationsCost = new List<enolasoapclient.AldedorSvc.ObligationContainer>();
                        }

                        //remove all obligation with SysAmountSet
                        Predicate<ObligationContainer> pr = new Predicate<ObligationContainer>(w => w.SysAmountSet == true);
                        // Only rows with SysAmountSet true are dropped, and every row built below
                        // has that flag set. Running the selector again therefore replaces its own
                        // earlier rows and keeps manually entered ones. Example: three income
                        // rows, two of them system-set, leave one row, and the new selection is
                        // appended after it.
                        srgLoadRes.Srg.Proposal.Obligations.RemoveAll(pr);
                        srgLoadRes.Srg.Proposal.ObligationsCost.RemoveAll(pr);

                        // With an empty selection both local lists stay empty, so the old
                        // system-set rows are removed and nothing takes their place.
                        if (editorForm.Selected.Obligations.Items.Count > 0)
                        {
                            foreach (TsResObligation ob in editorForm.Selected.Obligations.Items)
                            {
                                // The two checks are independent ifs, not else-if. A row whose
                                // RowIndex holds neither marker is skipped, and one holding both
                                // would be added to both lists.
                                if (ob.RowIndex.Contains("0020-TsIncome"))
                                {
                                    // Balance amount and SysAmount both start at the selected
                                    // amount. Article ids and the accounting period are 0, and the
                                    // article code and names come from the service fields.
                                    incomes.Add(new ObligationContainer()
                                    {
                                        AccountingPeriodId = 0,
                                        Amount = ob.Amount,
                                        ArticleCode = ob.ServiceCode,
                                        ArticleCommonName = ob.ServiceName,
                                        ArticleCommonNameLT = ob.ServiceName,
                                        ArticleId = 0,
                                        ArticleName = ob.ServiceName,
                                        ArticleNameLT = ob.ServiceName,
                                        BalanceAmount = ob.Amount,
                                        BalanceBookingAmount = 0,
                                        BalanceDocumentAmount = 0,
                                        BalanceStatisticalAmount = 0,
                                        BeneficiaryFinCenterId = ob.SupplierFcId,
                                        BeneficiaryFinCenterName = "",
                                        BeneficiaryFullName = "",
                                        SysAmount = ob.Amount,
                                        SysAmountSet = true,
                                        CurrencyCode = ob.CurrencyCode,
                                        CustomerFullName = (ob.CustomerId == -1) ? cRMShipmentRequest.AccountName : ob.CustomerSummary,
                                        SupplierFullName = ob.SupplierSummary,

                                        CustomerId = ob.CustomerId,
                                        CustomerProfitCenterId = ob.CustomerFcId,
                                        SupplierId = ob.SupplierId,
                                        SupplierProfitCenterId = ob.SupplierFcId,
                                        RowIndex = ob.RowIndex
                                    });
                                }
                                // Cost rows are built the same way as income rows, except
                                // CustomerFullName always comes from CustomerSummary.
                                if (ob.RowIndex.Contains("0021-TsCost"))
                                {
                                    // Unlike incomes, there is no fallback to the account name
                                    // when CustomerId is -1.
                                    costs.Add(new ObligationContainer()
                                    {
                                        AccountingPeriodId = 0,
                                        Amount = ob.Amount,
                                        ArticleCode = ob.ServiceCode,
                                        ArticleCommonName = ob.ServiceName,
                                        ArticleCommonNameLT = ob.ServiceName,
                                        ArticleId = 0,
                                        ArticleName = ob.ServiceName,
                                        ArticleNameLT = ob.ServiceName,
                                        BalanceAmount = ob.Amount,
                                        BalanceBookingAmount = 0,
                                        BalanceDocumentAmount = 0,
                                        BalanceStatisticalAmount = 0,
                                        BeneficiaryFinCenterId = ob.SupplierFcId,
                                        BeneficiaryFinCenterName = "",
                                        BeneficiaryFullName = "",
                                        SysAmount = ob.Amount,
                                        SysAmountSet = true,
                                        CurrencyCode = ob.CurrencyCode,
                                        CustomerFullName = ob.CustomerSummary,
                                        SupplierFullName = ob.SupplierSummary,
                                        CustomerId = ob.CustomerId,
                                        CustomerProfitCenterId = ob.CustomerFcId,
                                        SupplierId = ob.SupplierId,
                                        SupplierProfitCenterId = ob.SupplierFcId,
                                        RowIndex = ob.RowIndex
                                    });
                                }
                            }
                        }

                        // Appending after RemoveAll keeps the manual rows first and the newly
                        // selected TS rows at the end of each list.
                        srgLoadRes.Srg.Proposal.Obligations.AddRange(incomes);
                        srgLoadRes.Srg.Proposal.ObligationsCost.AddRange(costs);

                        // The whole selection object is also stored on the proposal, along with
                        // the obligation rows taken from it.
                        srgLoadRes.Srg.Proposal.Opportunity = editorForm.Selected;

                        // Records who made the evaluation, using the current login and the
                        // employee's display name.
                        srgLoadRes.Srg.Proposal.EvalBy = mainForm.GetLogin();
                        srgLoadRes.Srg.Proposal.EvalByName = mainForm.GetEmployeeInfo().PersonName;
                        // DateTime.Now is local machine time, not UTC.
                        srgLoadRes.Srg.Proposal.EvalDate = DateTime.Now;
                        srgLoadRes.Srg.Proposal.EvalType = SpTsEvalInfoItemTypes.SpecialArrangement;
                    }
                }

                // Saves the governor with SaveProposal set, so the proposal changes made above go
                // to the service.
                cRMService.SrgSave(new SrgSaveReq()
                {
                    Governor = srgLoadRes.Srg,
                    SaveProposal = true
                });

                // Reloads so the form shows what the service stored after the proposal save.
                LoadData();
            }
            catch (welnerio.Exceptions.AbortException)
            {
                // Abort exceptions end the handler quietly, with nothing logged here.
                return;
            }
            catch (welnerio.Services.ServiceException)
            {
                // Service exceptions also end the handler here without logging.
                return;
            }
            catch (Exception ex)
            {
                // Any other failure is passed to the main form's logger with its message.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void tsLineEdit_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {

        }

        /// <summary>
        /// Sends the current chat text by delegating to ChtSend.
        /// </summary>
        private void BtnSendRequest_Click(object sender, EventArgs e)
        {
            ChtSend();
        }

        /// <summary>
        /// Shift+Enter sends the message, while plain Enter is left to the chat editor.
        /// </summary>
        private void ChatEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Shift)
            {
                // Marks the key as handled before sending, so it is not processed as an ordinary
                // keystroke.
                e.Handled = true;
                ChtSend();
            }
        }

        /// <summary>
        /// Opens the chat attendant management through ManageChatAttendants.
        /// </summary>
        private void btnManageChatAttendants_Click(object sender, EventArgs e)
        {
            ManageChatAttendants();
        }

        /// <summary>
        /// Loads account data lazily, when the page is first shown, instead of when the form opens.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // The call happens only while account is null, so later visits to the page do not
                // repeat it once account has been set.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage5 && account == null)
                {
                    this.RflCrmAccountData();
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged with the internal-error wrapper around the exception
                // message.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Closing goes through the normal form close, so the FormClosing handler below still gets
        /// to ask about saving.
        /// </summary>
        private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks whether to save unsaved changes before the form closes, and cancels the close when
        /// needed.
        /// </summary>
        private void ShipmentRequestEditorForm3_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // The status comes from ShipmentContainer, not from Srg.
                enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes statusType = this.srgLoadRes.ShipmentContainer.Status;

                // Completed or cancelled requests close without any prompt, even if btnSave is
                // enabled.
                if (statusType == enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Completed || statusType == enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Cancelled)
                {
                    return;
                }

                // btnSave.Enabled is used here as the "has unsaved changes" flag. When it is
                // false, the form closes silently.
                if (btnSave.Enabled)
                {
                    // Shows a Yes/No/Cancel question about saving the changed data before closing.
                    switch (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Данните по запитването са били променяни, но не са записани. Искате ли данните да се запишат?"), "Запис на данните", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question))
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            {
                                // A failed save keeps the form open so the user's edits are not
                                // lost.
                                if (!this.SaveData())
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                break;
                            }
                        // No closes the form and discards the unsaved edits.
                        case System.Windows.Forms.DialogResult.No:
                            {
                                break;
                            }
                        case System.Windows.Forms.DialogResult.Cancel:
                            {
                                // Cancel, like a failed save after Yes, keeps the form open.
                                e.Cancel = true;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // If an error happens while deciding, the failure is logged and the form is kept
                // open.
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
                e.Cancel = true;
            }
        }

        private void ShipmentRequestEditorForm3_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }

        private void transportUnitGroupsBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {

        }

        private void unitTypeEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        private void adrEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void additionalDataEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void transportUnitGroupsView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void transportUnitGroupsView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {

        }

        /// <summary>
        /// Opens the transport unit group editor, the same action as double-clicking the grid.
        /// </summary>
        private void btnExecTugsEditor_Click(object sender, EventArgs e)
        {
            EditTugs();
        }

        /// <summary>
        /// Double-click on the grid opens the same editor as the button.
        /// </summary>
        private void srpTugsView_DoubleClick(object sender, EventArgs e)
        {
            EditTugs();
        }

        /// <summary>
        /// Opens the customs details dialog on the Destination record. The dialog result is not
        /// checked.
        /// </summary>
        private void btnFillCustomsDetails_Click(object sender, EventArgs e)
        {
            try
            {
                using (selvano.ShipmentRequest.SredCustomsForm sredCustomsForm = new selvano.ShipmentRequest.SredCustomsForm(mainForm, role, srgLoadRes.Srg.Destination))
                {
                    sredCustomsForm.ShowDialog();
                    // Controls are refreshed after the dialog whatever button closed it, since it
                    // may have changed Destination directly.
                    CvaUpdateControls();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the invoice/insurance/COD form on Destination and refreshes the controls
        /// afterwards, whatever the dialog result.
        /// </summary>
        private void btnFillInsuranceDetails_Click(object sender, EventArgs e)
        {
            try
            {
                using (selvano.ShipmentRequest.SredInvoiceInsuranceCodForm sredInvoiceInsuranceCodForm = new selvano.ShipmentRequest.SredInvoiceInsuranceCodForm(mainForm, role, srgLoadRes.Srg.Destination))
                {
                    sredInvoiceInsuranceCodForm.ShowDialog();
                    CvaUpdateControls();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Uses the same dialog type as the insurance button, with the same Destination record.
        /// </summary>
        private void btnFillCodDetails_Click(object sender, EventArgs e)
        {
            try
            {
                using (selvano.ShipmentRequest.SredInvoiceInsuranceCodForm sredInvoiceInsuranceCodForm = new selvano.ShipmentRequest.SredInvoiceInsuranceCodForm(mainForm, role, srgLoadRes.Srg.Destination))
                {
                    sredInvoiceInsuranceCodForm.ShowDialog();
                    CvaUpdateControls();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Lets the user pick a loading point from the route point library, filtered by customer
        /// and departure country.
        /// </summary>
        private void loadingPointPostcodeEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Pushes editor values into the bound objects first, so a country chosen just now
                // is seen by the check below.
                PostData();

                // The library lookup needs a country, so without one the handler explains this and
                // stops.
                if (string.IsNullOrEmpty(srgLoadRes.Srg.Destination.LpCountryCode))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("За да използвате библиотеката с товарни/разтоварни пунктове, трябва да изберете държава на заминаване"), "Избор на товарен пункт", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                // Startup info pairs the request's customer with the loading country from
                // Destination.
                using (welnerio.CommonForms.BRIRENEX.RoutePointLibBrowser routePointLibBrowser = new welnerio.CommonForms.BRIRENEX.RoutePointLibBrowser(mainForm, role, welnerio.CommonForms.BRIRENEX.RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(srgLoadRes.Srg.CustomerId, srgLoadRes.Srg.Destination.LpCountryCode)))
                {
                    // Only OK merges a selection. Any other result leaves the request unchanged.
                    if (routePointLibBrowser.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    // The merge writes the chosen loading point into Srg. No binding reset follows
                    // here.
                    routePointLibBrowser.MergeShipmentRequestLp(srgLoadRes.Srg);
                }
            }
            catch (welnerio.Services.ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same flow as the loading point handler, but for the unloading point, using
        /// Destination.UpCountryCode.
        /// </summary>
        private void unloadingPointPostcodeEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Posts pending editor values so UpCountryCode reflects the current selection
                // before it is checked.
                PostData();
                // Stops with an information message when no unloading country is set.
                if (string.IsNullOrEmpty(srgLoadRes.Srg.Destination.UpCountryCode))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("За да използвате библиотеката с товарни/разтоварни пунктове, трябва да изберете държава на заминаване"), "Избор на разтоварен пункт", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                using (RoutePointLibBrowser routePointLibBrowser = new RoutePointLibBrowser(mainForm, role, welnerio.CommonForms.BRIRENEX.RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(srgLoadRes.Srg.CustomerId, srgLoadRes.Srg.Destination.UpCountryCode)))
                {
                    if (routePointLibBrowser.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // Merges the chosen point into Srg as its unloading point.
                    routePointLibBrowser.MergeShipmentRequestUp(srgLoadRes.Srg);
                }
            }
            catch (welnerio.Services.ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Replaces the grid menu for the user-area and column-header menu types with the shared
        /// mflowPopup at the cursor. Other menu types are left to the grid.
        /// </summary>
        private void obligationsByTsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                mflowPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// The editor's button opens the same popup menu as the grid.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            mflowPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// The popup items and the grid double-click map onto the obligation actions, so edit is
        /// reachable in two ways.
        /// </summary>
        private void btnMflowNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => NewObligation();

        private void btnMflowEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => EditObligation();

        private void obligationsByTsView_DoubleClick(object sender, EventArgs e) => EditObligation();

        private void btnMflowDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => DeleteObligation();

        private void lpPrimary_EditValueChanged(object sender, EventArgs e) => CvaLpSummaryEditChange();

        private void upPrimary_EditValueChanged(object sender, EventArgs e) => CvaUlSummaryEditChange();

        /// <summary>
        /// Shared change handler: any wired editor change runs CheckHash.
        /// </summary>
        private void anyChange(object sender, EventArgs e) => CheckHash();

        private void btnTransfetToIMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Changes the account of the linked CRM action, then enables Startup.
        /// </summary>
        private void btnChangeAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The CRM manager configuration is loaded fresh on each click and passed to the
                // action controller.
                enolasoapclient.AldedorSvc.CrmManagerConfig crmManagerConfig = new welnerio.Services.ConfigurationService(mainForm, role).LoadCrmManagerConfig();
                selvano.Controllers.Actions.ActionController actionController = new selvano.Controllers.Actions.ActionController(mainForm, role);
                actionController.ChangeActionAccount(crmManagerConfig, cRMShipmentRequest.CRMActionId);

                // Startup is enabled only after the account change returns without an exception.
                Startup.Enabled = true;
            }
            catch (welnerio.Exceptions.PassException)
            {
                return;
            }
            catch (welnerio.Services.ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void consignorNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void consigneeNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Picks the consignor/loading point from the route point library using Srg.Lp.CountryCode,
        /// unlike the postcode button, which uses Destination.
        /// </summary>
        private void lpCompanyNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                using (welnerio.CommonForms.BRIRENEX.RoutePointLibBrowser routePointLibBrowser = new welnerio.CommonForms.BRIRENEX.RoutePointLibBrowser(mainForm, role, welnerio.CommonForms.BRIRENEX.RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(srgLoadRes.Srg.CustomerId, srgLoadRes.Srg.Lp.CountryCode)))
                {
                    if (routePointLibBrowser.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    // An OK result without a selection is treated like a cancel.
                    if (routePointLibBrowser.GetSelected() == null)
                    {
                        return;
                    }

                    routePointLibBrowser.MergeShipmentRequestLp(srgLoadRes.Srg);

                    // ResetBindings(false) re-reads the values of the Lp record, since only its
                    // values changed and not its structure.
                    this.srpLpBS.ResetBindings(false);
                }
            }
            catch (welnerio.Exceptions.EmptyListException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Не са намерени записи от предходни заявки за клиент {0}", this.srgLoadRes.ShipmentContainer.CustomerName), "Избор на изпращач/товарен пункт", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Mirror of the loading-point handler for the consignee/unloading point, using
        /// Srg.Up.CountryCode and refreshing srpUpBS.
        /// </summary>
        private void upCompanyNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                using (welnerio.CommonForms.BRIRENEX.RoutePointLibBrowser routePointLibBrowser = new welnerio.CommonForms.BRIRENEX.RoutePointLibBrowser(mainForm, role, welnerio.CommonForms.BRIRENEX.RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(srgLoadRes.Srg.CustomerId, srgLoadRes.Srg.Up.CountryCode)))
                {
                    if (routePointLibBrowser.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    // An OK result without a selection leaves Srg unchanged.
                    if (routePointLibBrowser.GetSelected() == null)
                    {
                        return;
                    }

                    routePointLibBrowser.MergeShipmentRequestUp(srgLoadRes.Srg);

                    this.srpUpBS.ResetBindings(false);
                }
            }
            catch (welnerio.Exceptions.EmptyListException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Не са намерени записи от предходни заявки за клиент {0}", this.srgLoadRes.ShipmentContainer.CustomerName), "Избор на изпращач/товарен пункт", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Toggles the loading point between a terminal and a manual address. A positive
        /// CDWarehouseId means a terminal is set, so the click clears it; otherwise it asks the
        /// user to pick one. Example: picking warehouse 42 sets both Lp.CDWarehouseId and
        /// Destination.LpTerminalCode to 42, and the next click sees 42 &gt; 0 and resets both to
        /// 0.
        /// </summary>
        private void btnSelectLPTerminal_Click(object sender, EventArgs e)
        {
            try
            {
                if (srgLoadRes.Srg.Lp.CDWarehouseId > 0)
                {
                    // Clearing resets both the Lp record and the matching Destination fields, so
                    // the two stay consistent. The country becomes null and the text fields become
                    // empty strings.
                    srgLoadRes.Srg.Lp.CDWarehouseId = 0;
                    srgLoadRes.Srg.Lp.CountryCode = null;
                    srgLoadRes.Srg.Lp.PostCode = "";
                    srgLoadRes.Srg.Lp.SiteName = "";
                    srgLoadRes.Srg.Lp.AddressComment = "";
                    srgLoadRes.Srg.Lp.PointName = "";

                    srgLoadRes.Srg.Destination.LpCountryCode = null;
                    srgLoadRes.Srg.Destination.LpPostCode = "";
                    srgLoadRes.Srg.Destination.LpSiteName = "";
                    srgLoadRes.Srg.Destination.LpIsTeminal = false;
                    srgLoadRes.Srg.Destination.LpTerminalCode = 0;

                    // Manual address editors become editable again once no terminal is set.
                    this.loadingPointCountryEdit.Enabled = true;
                    this.loadingPointPostcodeEdit.Enabled = true;
                    this.loadingPointCityEdit.Enabled = true;
                    this.fromAddressEdit.Enabled = true;

                    this.lpCompanyNameEdit.Enabled = true;
                    // The caption changes back to the "ship to terminal" action.
                    this.btnSelectLPTerminal.Text = "Пратка до терминал";
                }
                else
                {
                    // The warehouse picker gets no filter argument.
                    using (welnerio.CommonForms.SelectCdWarehouseForm fhSel = new welnerio.CommonForms.SelectCdWarehouseForm(this.mainForm, this.role, null))
                    {
                        // A cancelled or empty selection returns before the binding resets, and
                        // nothing has changed at that point.
                        if (fhSel.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }

                        if (fhSel.GetSelected() == null)
                        {
                            return;
                        }

                        // The terminal's address fills both Lp and Destination, and its owner name
                        // becomes the point name.
                        srgLoadRes.Srg.Lp.CDWarehouseId = fhSel.GetSelected().CDWarehouseId;
                        srgLoadRes.Srg.Lp.CountryCode = fhSel.GetSelected().AddressCountryCode;
                        srgLoadRes.Srg.Lp.PostCode = fhSel.GetSelected().AddressPostCode;
                        srgLoadRes.Srg.Lp.SiteName = fhSel.GetSelected().AddressSiteName;
                        srgLoadRes.Srg.Lp.AddressComment = fhSel.GetSelected().AddressAddressComment;
                        srgLoadRes.Srg.Lp.PointName = fhSel.GetSelected().OwnerName;

                        srgLoadRes.Srg.Destination.LpCountryCode = fhSel.GetSelected().AddressCountryCode;
                        srgLoadRes.Srg.Destination.LpPostCode = fhSel.GetSelected().AddressPostCode;
                        srgLoadRes.Srg.Destination.LpSiteName = fhSel.GetSelected().AddressSiteName;
                        srgLoadRes.Srg.Destination.LpIsTeminal = true;
                        // The warehouse id doubles as the terminal code in Destination.
                        srgLoadRes.Srg.Destination.LpTerminalCode = fhSel.GetSelected().CDWarehouseId;

                        // Address editors are disabled while a terminal is set, because the
                        // address then comes from the warehouse.
                        this.loadingPointCountryEdit.Enabled = false;
                        this.loadingPointPostcodeEdit.Enabled = false;
                        this.loadingPointCityEdit.Enabled = false;
                        this.fromAddressEdit.Enabled = false;

                        this.lpCompanyNameEdit.Enabled = false;
                        // The caption now offers removing the terminal.
                        this.btnSelectLPTerminal.Text = "Премахни терминала";
                    }
                }

                // Both binding sources are reset because both the Lp and the Destination records
                // changed.
                this.srpLpBS.ResetBindings(false);
                this.srpDestinationBS.ResetBindings(false);
            }
            catch (welnerio.Exceptions.EmptyListException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Не са намерени записи от предходни заявки за клиент {0}", this.srgLoadRes.ShipmentContainer.CustomerName), "Избор на изпращач/товарен пункт", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same toggle as the loading terminal, for the unloading point. Up and the Up* fields of
        /// Destination are cleared or filled together.
        /// </summary>
        private void btnSelectUPTerminal_Click(object sender, EventArgs e)
        {
            try
            {
                if (srgLoadRes.Srg.Up.CDWarehouseId > 0)
                {
                    // Clearing drops the terminal link and the copied address from both Up and
                    // Destination.
                    srgLoadRes.Srg.Up.CDWarehouseId = 0;
                    srgLoadRes.Srg.Up.CountryCode = null;
                    srgLoadRes.Srg.Up.PostCode = "";
                    srgLoadRes.Srg.Up.SiteName = "";
                    srgLoadRes.Srg.Up.AddressComment = "";
                    srgLoadRes.Srg.Up.PointName = "";

                    srgLoadRes.Srg.Destination.UpCountryCode = null;
                    srgLoadRes.Srg.Destination.UpPostCode = "";
                    srgLoadRes.Srg.Destination.UpSiteName = "";
                    srgLoadRes.Srg.Destination.UpIsTeminal = false;
                    srgLoadRes.Srg.Destination.UpTerminalCode = 0;

                    // The manual unloading address editors are re-enabled.
                    this.unloadingPointCountryEdit.Enabled = true;
                    this.unloadingPointPostcodeEdit.Enabled = true;
                    this.unloadingPointCityEdit.Enabled = true;
                    this.toAddressEdit.Enabled = true;

                    this.upCompanyNameEdit.Enabled = true;
                    this.btnSelectUPTerminal.Text = "Пратка до терминал";
                }
                else
                {
                    // The warehouse picker gets no filter argument here either.
                    using (welnerio.CommonForms.SelectCdWarehouseForm fhSel = new welnerio.CommonForms.SelectCdWarehouseForm(this.mainForm, this.role, null))
                    {
                        if (fhSel.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }

                        if (fhSel.GetSelected() == null)
                        {
                            return;
                        }

                        // Copies the chosen warehouse's address and owner into Up.
                        srgLoadRes.Srg.Up.CDWarehouseId = fhSel.GetSelected().CDWarehouseId;
                        srgLoadRes.Srg.Up.CountryCode = fhSel.GetSelected().AddressCountryCode;
                        srgLoadRes.Srg.Up.PostCode = fhSel.GetSelected().AddressPostCode;
                        srgLoadRes.Srg.Up.SiteName = fhSel.GetSelected().AddressSiteName;
                        srgLoadRes.Srg.Up.AddressComment = fhSel.GetSelected().AddressAddressComment;
                        srgLoadRes.Srg.Up.PointName = fhSel.GetSelected().OwnerName;


                        // Destination gets the same address, the terminal flag and the warehouse
                        // id as the terminal code.
                        srgLoadRes.Srg.Destination.UpCountryCode = fhSel.GetSelected().AddressCountryCode;
                        srgLoadRes.Srg.Destination.UpPostCode = fhSel.GetSelected().AddressPostCode;
                        srgLoadRes.Srg.Destination.UpSiteName = fhSel.GetSelected().AddressSiteName;
                        srgLoadRes.Srg.Destination.UpIsTeminal = true;
                        srgLoadRes.Srg.Destination.UpTerminalCode = fhSel.GetSelected().CDWarehouseId;

                        // Manual unloading address editors are locked while a terminal is set.
                        this.unloadingPointCountryEdit.Enabled = false;
                        this.unloadingPointPostcodeEdit.Enabled = false;
                        this.unloadingPointCityEdit.Enabled = false;
                        this.toAddressEdit.Enabled = false;

                        this.upCompanyNameEdit.Enabled = false;
                        this.btnSelectUPTerminal.Text = "Премахни терминала";
                    }
                }

                // Both sources are reset so the Up editors and the Destination editors show the
                // new values.
                srpUpBS.ResetBindings(false);
                srpDestinationBS.ResetBindings(false);
            }
            catch (welnerio.Exceptions.EmptyListException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Не са намерени записи от предходни заявки за клиент {0}", this.srgLoadRes.ShipmentContainer.CustomerName), "Избор на изпращач/товарен пункт", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// The text editor can be used only while the flag is checked.
        /// </summary>
        private void documentsToReturnFlag_CheckedChanged(object sender, EventArgs e)
        {
            documentsToReturnEdit.Enabled = documentsToReturnFlag.Checked;
            // Unchecking clears the stored text so no stale value is kept. Checking again does not
            // bring it back.
            if (!documentsToReturnFlag.Checked)
            {
                srgLoadRes.Srg.Destination.DocumentsToReturn = "";
            }
        }

        /// <summary>
        /// Same rule for packaging to return: unchecking clears PackingToReturn.
        /// </summary>
        private void packagesToReturnFlag_CheckedChanged(object sender, EventArgs e)
        {
            packagesToReturnEdit.Enabled = packagesToReturnFlag.Checked;
            if (!packagesToReturnFlag.Checked)
            {
                srgLoadRes.Srg.Destination.PackingToReturn = "";
            }
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
