/*
 * Connects the shipment editor's controls to the shipment model held in context.Governor, which is
 * split into sections named Main, Lp, Up, Memo, Fin, Usr and Customs. Each value-changed handler
 * copies one control's value into one Governor property and then calls context.EditorDataChanged.
 * Button handlers open modal dialogs: a customer search, a route point library browser and a
 * shipment reference editor. Only when a dialog returns DialogResult.OK is its result written into
 * the Governor or into spRefBindingSource, after which the change is signalled. Each dialog-based
 * handler catches its own exceptions and passes them to the main form's logger, so a failure does
 * not leave the handler by exception.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio.Exceptions;
using welnerio.SoapQ;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using welnerio.CommonForms.BRIRENEX;
using welnerio.LookupResolvers;

namespace norrevik.Shipments.ShipmentEditors
{
    public partial class ShipmentEditorControl : XtraUserControl
    {
        /// <summary>
        /// Commits edits that are still pending in the references binding source and in both
        /// schedule grids. Callers that read the data afterwards then see what the user typed,
        /// including a value still open in a cell editor.
        /// </summary>
        public void PostData()
        {
            // EndEdit applies any pending change on the binding source's current item to the
            // underlying object.
            spRefBindingSource.EndEdit();

            // CloseEditor comes first so the active cell's value is posted to its row, and
            // UpdateCurrentRow then commits that row. In the reverse order the row would be
            // committed without the value still held in the editor.
            avioScheduleView.CloseEditor();
            avioScheduleView.UpdateCurrentRow();

            // The sea schedule grid gets the same close-then-update sequence as the air schedule
            // grid.
            seaScheduleView.CloseEditor();
            seaScheduleView.UpdateCurrentRow();

        }

        /// <summary>
        /// Looks up the help topic registered under the context key "ShipmentEditorControl_02"
        /// through a new CommonService and opens its HelpUri with Process.Start.
        /// </summary>
        public void ShowHelp()
        {
            // The empty catch means any failure in the lookup or in starting the process ends the
            // call without a message or a log entry.
            try
            {
                Process.Start(new welnerio.Services.CommonService(mainForm, role).GetHelpTopicByContext("ShipmentEditorControl_02").HelpUri);
            }
            catch { }
        }

        /// <summary>
        /// Creates a new SpRef of the given type and fills in its display text from
        /// ShipmentReferenceTypeNameLookupResolver. It then lets the user fill the reference in
        /// ShipmentReferenceEditor. Only if that dialog returns OK is the object added to
        /// spRefBindingSource and the change signalled. On Cancel the new SpRef is discarded and
        /// the list is left as it was.
        /// </summary>
        private void NewRef(ShipmentReferenceTypes RefType)
        {
            try
            {
                SpRef newSpRef = new SpRef();

                newSpRef.ShipmentReferenceType = RefType;
                newSpRef.ShipmentReferenceTypeText = ShipmentReferenceTypeNameLookupResolver.Resolve(RefType);

                // The same newSpRef instance passed to the dialog is the one added below, so
                // anything the dialog sets on it is kept. The using block disposes the dialog
                // before the add.
                using (ShipmentReferenceEditor f = new ShipmentReferenceEditor(mainForm, newSpRef))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;
                }

                // This line is reached only on OK, because the earlier return skips both the add
                // and EditorDataChanged.
                spRefBindingSource.Add(newSpRef);

                context.EditorDataChanged();
            }
            catch(Exception ex)
            {
                // The exception message is wrapped by Misc.GetInternalErrorMessage before it is
                // logged together with the exception.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Lets the user pick the consignor and the Lp from records the selected customer has used
        /// before. A CustomerId of 0 is treated as "no customer chosen": the user gets a warning
        /// and no browser opens. The browser's startup info is built from the customer id and the
        /// current Lp country code. On OK, MergeLp1 is applied to the Governor and then
        /// ResetConsignorAndLpDataSource runs. On Cancel, neither of them runs.
        /// </summary>
        private void SelectConsignorAndLp()
        {
            try
            {
                if (context.Governor.Main.CustomerId == 0)
                {
                    XtraMessageBox.Show("За да изберете изпращач/товарен пункт от предходни заявки, моля попълнете полето 'Клиент'", "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                using (RoutePointLibBrowser f = new RoutePointLibBrowser(mainForm, role, RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(context.Governor.Main.CustomerId, context.Governor.Lp.CountryCode)))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;

                    f.MergeLp1(context.Governor);

                    ResetConsignorAndLpDataSource();
                }
            }
            catch (EmptyListException)
            {
                // An EmptyListException raised anywhere in the try block is handled as an expected
                // outcome rather than logged. The information box names the customer from
                // Main.CustomerName.
                XtraMessageBox.Show(string.Format("Не са намерени записи от предходни заявки за клиент {0}", context.Governor.Main.CustomerName),
                                    "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any other exception is logged with its raw message, unlike NewRef, which wraps
                // the message through Misc.GetInternalErrorMessage.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Follows the same guard, browser and error handling as SelectConsignorAndLp, and also
        /// takes its startup country from Lp.CountryCode.
        /// </summary>
        private void SelectLp()
        {
            try
            {
                if (context.Governor.Main.CustomerId == 0)
                {
                    XtraMessageBox.Show("За да изберете изпращач/товарен пункт от предходни заявки, моля попълнете полето 'Клиент'", "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                using (RoutePointLibBrowser f = new RoutePointLibBrowser(mainForm, role, RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(context.Governor.Main.CustomerId, context.Governor.Lp.CountryCode)))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;

                    // Only the loading point is merged here, not the consignor. This is the only
                    // difference from SelectConsignorAndLp, apart from which data source is reset.
                    f.MergeLp2(context.Governor);

                    ResetLpDataSource();
                }
            }
            catch (EmptyListException)
            {
                XtraMessageBox.Show(string.Format("Не са намерени записи от предходни заявки за клиент {0}", context.Governor.Main.CustomerName),
                                    "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Mirrors SelectConsignorAndLp for the consignee and the Up side. The browser is started
        /// with Up.CountryCode instead of Lp.CountryCode, and the result goes through MergeUp1 and
        /// ResetConsigneeAndUpDataSource. The guard and the empty-list messages reuse the same
        /// texts and captions as the Lp methods.
        /// </summary>
        private void SelectConsigneeAndUp()
        {
            try
            {
                if (context.Governor.Main.CustomerId == 0)
                {
                    XtraMessageBox.Show("За да изберете изпращач/товарен пункт от предходни заявки, моля попълнете полето 'Клиент'", "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                using (RoutePointLibBrowser f = new RoutePointLibBrowser(mainForm, role, RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(context.Governor.Main.CustomerId, context.Governor.Up.CountryCode)))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;

                    f.MergeUp1(context.Governor);

                    // Like the Lp variants, the reset runs only after a successful merge, while
                    // the dialog is still inside its using block.
                    ResetConsigneeAndUpDataSource();
                }
            }
            catch (EmptyListException)
            {
                XtraMessageBox.Show(string.Format("Не са намерени записи от предходни заявки за клиент {0}", context.Governor.Main.CustomerName),
                                    "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// The Up counterpart of SelectLp: it uses Up.CountryCode for startup, then MergeUp2 and
        /// ResetUpDataSource.
        /// </summary>
        private void SelectUp()
        {
            try
            {
                if (context.Governor.Main.CustomerId == 0)
                {
                    XtraMessageBox.Show("За да изберете изпращач/товарен пункт от предходни заявки, моля попълнете полето 'Клиент'", "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                using (RoutePointLibBrowser f = new RoutePointLibBrowser(mainForm, role, RoutePointLibBrowserStartup.GetShipmentEditorStartupInfo(context.Governor.Main.CustomerId, context.Governor.Up.CountryCode)))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;

                    f.MergeUp2(context.Governor);

                    ResetUpDataSource();
                }
            }
            catch (EmptyListException)
            {
                XtraMessageBox.Show(string.Format("Не са намерени записи от предходни заявки за клиент {0}", context.Governor.Main.CustomerName),
                                    "Избор на изпращач/товарен пункт", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Re-enables the main-section edits (the three incoterms, customer, consignor, consignee
        /// and payment conditions) and raises context.SaveMainUnlockRequest. This method only
        /// enables the edits and sets the flag. Nothing here disables them again or clears the
        /// flag.
        /// </summary>
        public void SetSaveMainUnlockRequest()
        {
            incoterms1Edit.Enabled = true;
            incoterms2Edit.Enabled = true;
            incoterms3Edit.Enabled = true;
            customerEdit.Enabled = true;
            consignorEdit.Enabled = true;
            consigneeEdit.Enabled = true;
            paymentConditionsEdit.Enabled = true;

            context.SaveMainUnlockRequest = true;
        }

        /// <summary>
        /// Re-enables every Lp edit: company, post code, city, address, both loading dates, tilt
        /// lift, fixed date and terminal. It also raises context.SaveLpUnlockRequest. Country code
        /// and contact edits are not part of this set.
        /// </summary>
        public void SetSaveLpUnlockRequest()
        {
            lpCompanyEdit.Enabled = true;
            lpPostCodeEdit.Enabled = true;
            lpCityNameEdit.Enabled = true;
            lpAddressEdit.Enabled = true;
            loadingDateFEdit.Enabled = true;
            loadingDateTEdit.Enabled = true;
            lpNeedsTiltLiftEdit.Enabled = true;
            lpDateIsFixedEdit.Enabled = true;
            lpTerminalEdit.Enabled = true;

            context.SaveLpUnlockRequest = true;
            lpTerminalEdit.Enabled = true;
        }

        /// <summary>
        /// The Up counterpart of SetSaveLpUnlockRequest: it enables the unloading-side edits and
        /// raises context.SaveUpUnlockRequest.
        /// </summary>
        public void SetSaveUpUnlockRequest()
        {
            upCompanyEdit.Enabled = true;
            upPostCodeEdit.Enabled = true;
            upCityNameEdit.Enabled = true;
            upAddressEdit.Enabled = true;
            unloadingDateFEdit.Enabled = true;
            unloadingDateTEdit.Enabled = true;
            upNeedsTiltLiftEdit.Enabled = true;
            upDateIsFixedEdit.Enabled = true;
            upTerminalEdit.Enabled = true;

            context.SaveUpUnlockRequest = true;
            upTerminalEdit.Enabled = true;
        }

        /// <summary>
        /// Opens the customer search. On OK with a non-null selection, it stores the customer in
        /// Main, shows the name in customerEdit and signals the change. It then fetches that
        /// customer's payment conditions from commonService, binds them to payCondBS and preselects
        /// one of them.
        /// </summary>
        private void customerEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                using (var f = new SearchShipmentCustomerForm(mainForm, role))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;

                    var customer = f.GetSelected();

                    if (customer != null)
                    {
                        // The id is written to the Governor before the payment-condition request
                        // because that request reads CompanyId back from
                        // context.Governor.Main.CustomerId.
                        context.Governor.Main.CustomerId = customer.SubjectId;
                        context.Governor.Main.CustomerName = customer.SubjectName;

                        customerEdit.EditValue = customer.SubjectName;

                        context.EditorDataChanged();



                        // Nothing in this handler catches a failure of this call separately. Such
                        // a failure reaches the outer catch after the customer has already been
                        // stored and signalled.
                        GetCompanyPayCondAsCustomerRes getCompanyPayCondAsCustomerRes = commonService.GetCompanyPaymentConditionsAsCustomer(new GetCompanyPayCondAsCustomerReq { CompanyId = context.Governor.Main.CustomerId });

                        payCondBS.DataSource = getCompanyPayCondAsCustomerRes.PaymentConditions;

                        // Picks the condition with the most DaysOfDeferredPayment. For example,
                        // with 0, 30 and 60 days, the 60-day entry's Code is chosen.
                        // OrderByDescending is stable, so among equal values the first one in the
                        // returned list wins. An empty list gives null, and paymentConditionsEdit
                        // keeps its previous value.
                        TransportPaymentCondition transportPaymentCondition = getCompanyPayCondAsCustomerRes.PaymentConditions.OrderByDescending(o => o.DaysOfDeferredPayment).FirstOrDefault();

                        if (transportPaymentCondition != null)
                        {
                            // Only the edit's value is set here.
                            // Main.TransportPaymentConditionCode is written by
                            // paymentConditionsEdit_EditValueChanged.
                            paymentConditionsEdit.EditValue = transportPaymentCondition.Code;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// These four button handlers only route to the Select methods: consignor to
        /// SelectConsignorAndLp, consignee to SelectConsigneeAndUp, lpCompany to SelectLp and
        /// upCompany to SelectUp.
        /// </summary>
        private void consignorEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectConsignorAndLp();
        }

        private void consigneeEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectConsigneeAndUp();
        }

        private void lpCompanyEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectLp();
        }

        private void upCompanyEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectUp();
        }

        /// <summary>
        /// The references popup is shown only for the User and Row menu types. For any other grid
        /// menu type, this handler does nothing. Cursor.Position gives screen coordinates, which is
        /// where the popup opens.
        /// </summary>
        private void shipmentReferencesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.User || e.MenuType == GridMenuType.Row)
            {
                shipmentReferencesPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// The editor button opens the same popup as a right-click on the references grid, so both
        /// paths offer the same commands.
        /// </summary>
        private void shipmentReferencesMenuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            shipmentReferencesPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Each new-reference menu item passes one ShipmentReferenceTypes value to NewRef. That
        /// value sets both the reference's type and, through the resolver, its display text.
        /// </summary>
        private void btnNewRefPartner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.PartnerReference);
        }

        private void btnNewRefCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.CustomerReference); 
        }

        private void btnNewRefConsignor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.ConsignorReference); 
        }
        private void btnNewRefConsignee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.ConsigneeReference); 
        }
        private void btnNewRefLp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.LoadPlaceReference); 
        }
        private void btnNewRefUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.UnloadPlaceReference); 
        }

        /// <summary>
        /// Edits the current SpRef by passing the existing instance to ShipmentReferenceEditor.
        /// EditorDataChanged is called only when the dialog returns OK. With no current item, or a
        /// current item that is not a SpRef, the handler returns without doing anything.
        /// </summary>
        private void btnEditReference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SpRef sr = spRefBindingSource.Current as SpRef;
                if (sr == null)
                    return;

                using (ShipmentReferenceEditor f = new ShipmentReferenceEditor(mainForm, sr))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;
                }
                context.EditorDataChanged();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Deletes the current reference after a Yes/No confirmation. The prompt shows its
        /// ShipmentReferenceTypeText and Refrerence so that the user can see which row will go. Any
        /// answer other than Yes leaves the list unchanged.
        /// </summary>
        private void btnDeleteReference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                SpRef sr = spRefBindingSource.Current as SpRef;
                if (sr == null)
                    return;

                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на референтен номер на {0} - {1}. Моля потвърдете.", sr.ShipmentReferenceTypeText, sr.Refrerence), "Изтриване на референтен номер",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // RemoveCurrent removes the item at the binding source's current position, which
                // is the same SpRef that was read into sr and shown in the prompt.
                spRefBindingSource.RemoveCurrent();

                context.EditorDataChanged();

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void shipmentReferencesView_DoubleClick(object sender, EventArgs e)
        {
            // Passing null for both arguments works because btnEditReference_ItemClick reads
            // neither of them. A double-click with no current row simply returns there.
            btnEditReference_ItemClick(null, null);
        }

        private void btnNewRef1_Click(object sender, EventArgs e)
        {
            // Opens newShipmentRefPopup, a menu separate from shipmentReferencesPopup that is used
            // by the grid and the editor button.
            newShipmentRefPopup.ShowPopup(Cursor.Position);
        }

        private void customerNameEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Only signals the change. No Governor property is written here, because the
            // customer's id and name are stored by customerEdit_ButtonClick.
            context.EditorDataChanged();
        }

        private void incotermsPlaceEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void serviceEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each text handler from here on converts EditValue with ToString, stores it in one
            // Governor property and then signals the change. This keeps the Governor in step with
            // the control on every edit.
            context.Governor.Main.BrandedServiceCode = serviceEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void paymentConditionsEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the string form of the selected value, which is the Code that
            // customerEdit_ButtonClick places into EditValue.
            context.Governor.Main.TransportPaymentConditionCode = paymentConditionsEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void consignorEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Consignor and consignee names are stored on Main, while company, country, post code,
            // city and address go to Lp or Up.
            context.Governor.Main.ConsignorName = consignorEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpCompanyEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Lp.OwnerName = lpCompanyEdit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void lpCountryCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Lp.CountryCode is also what SelectConsignorAndLp and SelectLp pass to the route
            // point browser. Changing the country before opening the browser therefore changes its
            // startup info.
            context.Governor.Lp.CountryCode = lpCountryCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpPostCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Lp.PostCode = lpPostCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpCityNameEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Lp.SiteName = lpCityNameEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpAddressEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Lp.AddressComment = lpAddressEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpContactsEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Contacts, phones, emails and the memo text are stored in Governor.Memo rather than
            // in Lp, even though they are edited alongside the Lp fields.
            context.Governor.Memo.LpContacts = lpContactsEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpContactPhonesEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Memo.LpContactPhones = lpContactPhonesEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpContactEmailsEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Memo.LpContactEmails = lpContactEmailsEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void loadingDateFEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Date edits are read through DateTime rather than EditValue, so the model receives a
            // DateTime value without string conversion.
            context.Governor.Lp.LoadingDateF = loadingDateFEdit.DateTime;

            context.EditorDataChanged();
        }
        private void loadingDateTEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Lp.LoadingDateT = loadingDateTEdit.DateTime;

            context.EditorDataChanged();
        }
        private void lpNeedsTiltLiftEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Check edits store Checked directly as a bool.
            context.Governor.Lp.LpNeedsTiltLift = lpNeedsTiltLiftEdit.Checked;

            context.EditorDataChanged();
        }
        private void lpDateIsFixedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is attached to CheckedChanged, while its Up counterpart is
            // upDateIsFixedEdit_EditValueChanged. Both copy Checked into the route point.
            context.Governor.Lp.LpDateIsFixed = lpDateIsFixedEdit.Checked;

            context.EditorDataChanged();
        }

        private void consigneeEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Main.ConsigneeName = consigneeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void upCompanyEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Up.OwnerName = upCompanyEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upCountryCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Up.CountryCode is the value SelectConsigneeAndUp and SelectUp pass to the route
            // point browser as its startup country.
            context.Governor.Up.CountryCode = upCountryCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upPostCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Up.PostCode = upPostCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upCityNameEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Up.SiteName = upCityNameEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upAddressEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Up.AddressComment = upAddressEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upContactsEdit_EditValueChanged(object sender, EventArgs e)
        {
            // As on the Lp side, the Up contact fields are stored in Memo rather than in Up.
            context.Governor.Memo.UpContacts = upContactsEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upContactPhonesEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Memo.UpContactPhones = upContactPhonesEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upContactEmailsEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Memo.UpContactEmails = upContactEmailsEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void unloadingDateFEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Unloading dates are read through DateTime, in the same way as the loading dates.
            context.Governor.Up.UnloadingDateF = unloadingDateFEdit.DateTime;

            context.EditorDataChanged();
        }
        private void unloadingDateTEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Up.UnloadingDateT = unloadingDateTEdit.DateTime;

            context.EditorDataChanged();
        }
        private void upNeedsTiltLiftEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Up.UpNeedsTiltLift = upNeedsTiltLiftEdit.Checked;

            context.EditorDataChanged();
        }
        private void upDateIsFixedEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Up.UpDateIsFixed = upDateIsFixedEdit.Checked;

            context.EditorDataChanged();
        }
        private void incoterms1Edit_EditValueChanged(object sender, EventArgs e)
        {
            // The three incoterms edits fill Main.Incoterms, Main.IncotermsCountryCode and
            // Main.IncotermsPlace separately. These are among the edits that
            // SetSaveMainUnlockRequest enables.
            context.Governor.Main.Incoterms = incoterms1Edit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void incoterms2Edit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Main.IncotermsCountryCode = incoterms2Edit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void incoterms3Edit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Main.IncotermsPlace = incoterms3Edit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void lpMemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The memo texts for both route points are stored in Memo next to the contact fields.
            context.Governor.Memo.LpMemo = lpMemoEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void upMemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Memo.UpMemo = upMemoEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void cMR_13Edit_EditValueChanged(object sender, EventArgs e)
        {
            // cMR_13Edit and cMR_19Edit fill Memo.CMR_13 and Memo.CMR_19 as plain strings.
            context.Governor.Memo.CMR_13 = cMR_13Edit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void cMR_19Edit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Memo.CMR_19 = cMR_19Edit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void invoiceValueEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Amount edits are read through Value, so the number reaches Fin without string
            // conversion.
            context.Governor.Fin.InvoiceValue = invoiceValueEdit.Value;

            context.EditorDataChanged();
        }

        private void invoiceCurrencyCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Fin.InvoiceCurrencyCode = invoiceCurrencyCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void hasToBeInsuredEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The insurance flags are stored on their own. Nothing here copies InvoiceValue into
            // InsuranceValue when IsInvoiceValueInsuranceValue is set.
            context.Governor.Fin.HasToBeInsured = hasToBeInsuredEdit.Checked;

            context.EditorDataChanged();
        }

        private void isInvoiceValueInsuranceValueEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Fin.IsInvoiceValueInsuranceValue = isInvoiceValueInsuranceValueEdit.Checked;

            context.EditorDataChanged();
        }

        private void insuranceValueEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Fin.InsuranceValue = insuranceValueEdit.Value;

            context.EditorDataChanged();
        }

        private void insuranceCurrencyCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Fin.InsuranceCurrencyCode = insuranceCurrencyCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void hasCodEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The COD fields follow the same pattern as insurance: two flags, an amount and a
            // currency code, each written independently.
            context.Governor.Fin.HasCod = hasCodEdit.Checked;

            context.EditorDataChanged();
        }

        private void isInvoiceValueCodValueEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Fin.IsInvoiceValueCodValue = isInvoiceValueCodValueEdit.Checked;

            context.EditorDataChanged();
        }

        private void codValueEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Fin.CodValue = codValueEdit.Value;

            context.EditorDataChanged();
        }

        private void codCurrencyCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Fin.CodCurrencyCode = codCurrencyCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }
        private void usr1Edit_EditValueChanged(object sender, EventArgs e)
        {
            // The three Usr edits each fill the matching Governor.Usr property as a string.
            context.Governor.Usr.Usr1 = usr1Edit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void usr2Edit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Usr.Usr2 = usr2Edit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void usr3Edit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Usr.Usr3 = usr3Edit.EditValue.ToString();

            context.EditorDataChanged();
        }


        private void needsCustomsClearanceEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The customs fields go to Governor.Customs: one flag taken from Checked and three
            // codes converted with ToString.
            context.Governor.Customs.NeedsCustomsClearance = needsCustomsClearanceEdit.Checked;

            context.EditorDataChanged();
        }

        private void countryOfOriginCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Customs.CountryOfOriginCode = countryOfOriginCodeEdit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void fcustomsEdit_EditValueChanged(object sender, EventArgs e)
        {
            // fcustomsEdit and tcustomsEdit fill Customs.Fcustoms and Customs.Tcustoms as they
            // stand.
            context.Governor.Customs.Fcustoms = fcustomsEdit.EditValue.ToString();

            context.EditorDataChanged();
        }

        private void tcustomsEdit_EditValueChanged(object sender, EventArgs e)
        {
            context.Governor.Customs.Tcustoms = tcustomsEdit.EditValue.ToString();

            context.EditorDataChanged();
        }

    }
}
