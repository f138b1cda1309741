/*
 * Keeps the shipment request editor's controls in step with the loaded request and checks its data
 * before it is saved, offered or ordered. CvaEnableActions switches the ribbon buttons and the
 * first group of controls on or off and then calls CvaUpdateControls, which applies the rules for
 * the request's status. Those status rules run last, so for the items they touch they override the
 * plain on/off flag. The Cva helpers rebuild summary texts, button captions and icons from editor
 * values and from flags on cRMShipmentRequest.ShipmentRequestContainer, and the Rfl methods refill
 * lookups, the action thread and account data from the services. Validation is layered:
 * CrmaValidateData checks the route, load and dates, CrmaValidateDataForOffer adds the price
 * check, CrmaValidateDataForOrder adds party, address, payment and customs fields, and
 * CrmaSaveAction saves only after the first check passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using System.ServiceModel;



using welnerio;
using welnerio.Utils;
using calverix;

namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm3 : DevExpress.XtraEditors.XtraForm, IMessageReceiver
    {
        /// <summary>
        /// Shows the transport schema result only while it matches the current parameters, that is,
        /// it has run and TsPriceDirty is false. Any other state shows the "not computed" text. The
        /// same two flags gate CrmaValidateDataForOffer, so the grid here is usable exactly when an
        /// offer can pass that check.
        /// </summary>
        private void CvaTsParamChangedU()
        {
            if (cRMShipmentRequest.ShipmentRequestContainer.IsTsExecuted
                && !cRMShipmentRequest.ShipmentRequestContainer.TsPriceDirty)
            {
                tsLineEdit.Text = string.Format("Цена и възможност: {0} {1} (цената е {2}% от табличната).",
                    cRMShipmentRequest.ShipmentRequestContainer.TsPrice,
                    cRMShipmentRequest.ShipmentRequestContainer.TsPriceCurrency,
                    cRMShipmentRequest.ShipmentRequestContainer.TsPricePercent);

                // The obligations grid only makes sense for a price that is current, so it is
                // enabled only in this branch.
                obligationsByTsGrid.Enabled = true;
            }
            else
            {
                tsLineEdit.Text = "Цена и възможност: не е пресмятана.";

                obligationsByTsGrid.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the flag in actionsEnabled and then lets CvaUpdateControls apply the status
        /// rules. For example, with Enable false and status Placed, btnSendRequest is first
        /// disabled here and then enabled again by CvaUpdateControls, because that call runs last.
        /// </summary>
        private void CvaEnableActions(bool Enable)
        {
            actionsEnabled = Enable;

            btnSave.Enabled = Enable;
            btnSendOffer.Enabled = Enable;
            btnGetFeedback.Enabled = Enable;
            btnMakeShipmentOrder.Enabled = Enable;
            btnCancelShipmentRequest.Enabled = Enable;
            btnShowShipmentRequestDocuments.Enabled = Enable;
            btnSendRequest.Enabled = Enable;
            btnManageChatAttendants.Enabled = Enable;
            btnConfirmShipmentRequest.Enabled = Enable;
            btnEmailAdditionalInfo.Enabled = Enable;
            btnEmailNoPosibillity.Enabled = Enable;
            btnNewShipmentRequest.Enabled = Enable;
            btnShipmentRequestReload.Enabled = Enable;

            btnEditAccountData.Enabled = Enable;

            btnExecTsSelector.Enabled = Enable;

            // The first group of controls is switched as a whole here. CvaUpdateControls may then
            // make its BaseEdit members read-only instead of disabled, or enable them again.
            foreach (Control control in firstClassControls)
                control.Enabled = Enable;

            // This call must stay last so that the per-status settings win over the blanket flag.
            CvaUpdateControls();
        }

        /// <summary>
        /// Applies the rules for the request's status: the status caption, which of the three
        /// visible/hidden action sets is shown, and how editable each group of controls is. It
        /// returns quietly while no request or container is loaded. A status that matches none of
        /// the cases leaves visibility and editability as they were, and still runs the ribbon
        /// group and date steps below.
        /// </summary>
        private void CvaUpdateControls()
        {
            if (cRMShipmentRequest == null)
                return;

            if (cRMShipmentRequest.ShipmentRequestContainer == null)
                return;


            // The caption text comes from a statusNames lookup keyed by the container's Status
            // value.
            shipmentRequestStatusLabel.Caption =
                string.Format("Статус на запитването: {0}", statusNames[cRMShipmentRequest.ShipmentRequestContainer.Status]);


            switch (cRMShipmentRequest.ShipmentRequestContainer.Status)
            {
                // In these early states both groups of controls can be edited. DevExpress editors
                // are made writable through Properties.ReadOnly, so they keep their normal look,
                // and other controls are enabled.
                case enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Placed:
                case enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Accepted:
                case enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.RevisedByClient:
                    {
                        btnSendRequest.Enabled = true;
                        btnManageChatAttendants.Enabled = true;

                        foreach (var action in actionsSet1V)
                            action.Visibility = BarItemVisibility.Always;
                        foreach (var action in actionsSet1U)
                            action.Visibility = BarItemVisibility.Never;

                        foreach (Control control in firstClassControls)
                        {
                            if (control is DevExpress.XtraEditors.BaseEdit)
                                ((DevExpress.XtraEditors.BaseEdit)control).Properties.ReadOnly = false;
                            else
                                control.Enabled = true;
                        }

                        foreach (Control control in secondClassControls)
                        {
                            if (control is DevExpress.XtraEditors.BaseEdit)
                                ((DevExpress.XtraEditors.BaseEdit)control).Properties.ReadOnly = false;
                            else
                                control.Enabled = true;
                        }
                        break;
                    }
                // In a revised request the first group is locked and only the second group can
                // still be edited.
                case enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Revised:
                    {
                        btnSendRequest.Enabled = true;
                        btnManageChatAttendants.Enabled = true;

                        foreach (var action in actionsSet2V)
                            action.Visibility = BarItemVisibility.Always;
                        foreach (var action in actionsSet2U)
                            action.Visibility = BarItemVisibility.Never;

                        foreach (Control control in firstClassControls)
                        {
                            if (control is DevExpress.XtraEditors.BaseEdit)
                                ((DevExpress.XtraEditors.BaseEdit)control).Properties.ReadOnly = true;
                            else
                                control.Enabled = false;
                        }

                        foreach (Control control in secondClassControls)
                        {
                            if (control is DevExpress.XtraEditors.BaseEdit)
                                ((DevExpress.XtraEditors.BaseEdit)control).Properties.ReadOnly = false;
                            else
                                control.Enabled = true;
                        }
                        break;
                    }
                // Final states: sending and chat management are switched off and both groups are
                // locked.
                case enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Rejected:
                case enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.AcceptedByClient:
                    {
                        btnSendRequest.Enabled = false;
                        btnManageChatAttendants.Enabled = false;

                        foreach (var action in actionsSet3V)
                            action.Visibility = BarItemVisibility.Always;
                        foreach (var action in actionsSet3U)
                            action.Visibility = BarItemVisibility.Never;

                        foreach (Control control in firstClassControls)
                        {
                            if (control is DevExpress.XtraEditors.BaseEdit)
                                ((DevExpress.XtraEditors.BaseEdit)control).Properties.ReadOnly = true;
                            else
                                control.Enabled = false;
                        }

                        foreach (Control control in secondClassControls)
                        {
                            if (control is DevExpress.XtraEditors.BaseEdit)
                                ((DevExpress.XtraEditors.BaseEdit)control).Properties.ReadOnly = true;
                            else
                                control.Enabled = false;
                        }
                        break;
                    }
            }

            // Counts the links in ribbonPageGroup2 whose items are set to Always visible and hides
            // the group when none are. For example, if all three links were set to Never by the
            // action sets above, x stays 0 and the whole group disappears, so no empty group is
            // left on the ribbon.
            int x = 0;
            for (int i = 0; i < ribbonPageGroup2.ItemLinks.Count; i++)
            {
                x += ribbonPageGroup2.ItemLinks[i].Item.Visibility == BarItemVisibility.Always ? 1 : 0;
            }
            ribbonPageGroup2.Visible = (x > 0);

            // The "to" date editors are enabled only when the request already has an end date.
            // CrmaValidateData checks a date interval only when these editors are enabled, so that
            // check depends on this step having run.
            loadingDateToEdit.Enabled = cRMShipmentRequest.ShipmentRequestContainer.LoadingDateTo.HasValue;
            unloadingDateToEdit.Enabled = cRMShipmentRequest.ShipmentRequestContainer.UnloadingDateTo.HasValue;

        }

        /// <summary>
        /// Rebuilds the loading point summary from country, postcode and city, using an empty
        /// string for any null text. With "BG", " 1000 " and "Sofia" it shows the three trimmed
        /// values in the fixed pattern. Any exception is swallowed, so the summary is simply left
        /// as it was.
        /// </summary>
        private void CvaLpSummaryEditChange()
        {
            try
            {
                LoadingPointSummaryEdit.Text = string.Format("{0}, пощ. код: {1}, град: {2}",
                loadingPointCountryEdit.Text == null ? "" : loadingPointCountryEdit.Text.Trim(),
                loadingPointPostcodeEdit.Text == null ? "" : loadingPointPostcodeEdit.Text.Trim(),
                loadingPointCityEdit.Text == null ? "" : loadingPointCityEdit.Text.Trim());
            }
            catch
            { }
        }

        private void CvaUlSummaryEditChange()
        {
            try
            {
                UnloadingPointSummaryEdit.Text = string.Format("{0}, пощ. код: {1}, град: {2}",
                    unloadingPointCountryEdit.Text == null ? "" : unloadingPointCountryEdit.Text.Trim(),
                    unloadingPointPostcodeEdit.Text == null ? "" : unloadingPointPostcodeEdit.Text.Trim(),
                    unloadingPointCityEdit.Text == null ? "" : unloadingPointCityEdit.Text.Trim());
            }
            catch
            { }
        }

        /// <summary>
        /// Picks the Send Offer icon from the language code, ignoring case. "bg-BG" becomes "BG-BG"
        /// and matches the first test. "en-US" gets the English icon. Anything else, including null
        /// (turned into ""), gets the generic icon. BG is tested first, so a code that contains
        /// both BG and EN gets the BG icon.
        /// </summary>
        private void CvaChangeBtnSendOfferIcon(string Language)
        {
            try
            {
                Language = Language == null ? "" : Language.Trim();
                if (Language.ToUpper().Contains("BG"))
                    btnSendOffer.LargeGlyph = Images.Document_FilledBg;
                else
                    if (Language.ToUpper().Contains("EN"))
                        btnSendOffer.LargeGlyph = Images.Document_FilledEn;
                    else
                        btnSendOffer.LargeGlyph = Images.Document_Filled;
            }
            catch
            { }
        }

        /// <summary>
        /// Switches the loading point between terminal and free-address mode. In terminal mode the
        /// country, postcode and city editors are disabled, and the button caption offers a switch
        /// to the other mode. Exceptions, including a missing container, are swallowed.
        /// </summary>
        private void CvaLpTerminalUpdateControls()
        {
            try
            {
                if (cRMShipmentRequest.ShipmentRequestContainer.IsFromTerminal)
                {
                    btnLpTerminal.Text = "Избери товарене от свободен адрес";
                    loadingPointCountryEdit.Enabled = false;
                    loadingPointPostcodeEdit.Enabled = false;
                    loadingPointCityEdit.Enabled = false;
                    LpGroupBox.Text = string.Format("Товарене от терминал");
                }
                else
                {
                    btnLpTerminal.Text = "Избери товарене от терминал";
                    loadingPointCountryEdit.Enabled = true;
                    loadingPointPostcodeEdit.Enabled = true;
                    loadingPointCityEdit.Enabled = true;
                    LpGroupBox.Text = string.Format("Товарене от свободен адрес");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same switch for the unloading point, driven by IsToTerminal and the unloading editors.
        /// </summary>
        private void CvaUpTerminalUpdateControls()
        {
            try
            {
                if (cRMShipmentRequest.ShipmentRequestContainer.IsToTerminal)
                {
                    btnUpTerminal.Text = "Избери товарене от свободен адрес";
                    unloadingPointCountryEdit.Enabled = false;
                    unloadingPointPostcodeEdit.Enabled = false;
                    unloadingPointCityEdit.Enabled = false;
                    UpGroupBox.Text = string.Format("Товарене от терминал");
                }
                else
                {
                    btnUpTerminal.Text = "Избери товарене от терминал";
                    unloadingPointCountryEdit.Enabled = true;
                    unloadingPointPostcodeEdit.Enabled = true;
                    unloadingPointCityEdit.Enabled = true;
                    UpGroupBox.Text = string.Format("Товарене от свободен адрес");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Loads the language list from the common service into the binding source and selects the
        /// request's preferred language, falling back to "bg-BG" when it is not in the list. The
        /// selected code then drives the Send Offer icon. If neither code is found, prefLang stays
        /// null and reading LanguageCode throws. That exception is handled like any other failure
        /// here: it is logged with the internal error message and a new, empty Exception is thrown
        /// to the caller.
        /// </summary>
        private void RflLanguageLookup()
        {
            try
            {
                var cms = new welnerio.Services.CommonService(mainForm, role);
                languagesBindingSource.DataSource = cms.GetLanguages();
                // The binding source's data is cast back to a List of LanguageItem so that Find
                // can be used. This assumes GetLanguages returns that list type.
                var prefLang = ((List<enolasoapclient.AldedorSvc.LanguageItem>)languagesBindingSource.DataSource).Find(
                (f) => { return f.LanguageCode == cRMShipmentRequest.PreferedLanguage; });

                if (prefLang != null)
                {
                    languageEdit.EditValue = prefLang;
                }
                else
                {
                    prefLang = ((List<enolasoapclient.AldedorSvc.LanguageItem>)languagesBindingSource.DataSource).Find(
                   (f) => { return f.LanguageCode == "bg-BG"; });

                    if (prefLang != null)
                    {
                        languageEdit.EditValue = prefLang;
                    }
                }

                CvaChangeBtnSendOfferIcon(prefLang.LanguageCode);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException
                (Misc.GetInternalErrorMessage(ex.Message), ex, true);
                throw new Exception();
            }
        }

        /// <summary>
        /// Refills both daily action controls with the same thread. When the request has a parent
        /// action, the parent's id is used, so a request created from an earlier action shows that
        /// action's thread. Otherwise its own CRMActionId is used.
        /// </summary>
        private void RflThread()
        {
            if (cRMShipmentRequest.CRMParentActionId != 0)
            {
                dailyActionsControl.TryRefillByThread(cRMShipmentRequest.CRMParentActionId);
                dailyActionsControl1.TryRefillByThread(cRMShipmentRequest.CRMParentActionId);
            }
            else
            {
                dailyActionsControl.TryRefillByThread(cRMShipmentRequest.CRMActionId);
                dailyActionsControl1.TryRefillByThread(cRMShipmentRequest.CRMActionId);
            }
        }

        /// <summary>
        /// Fetches the account by the request's account id, stores it in the account field and
        /// hands it to the detail control. There is no catch here, so service errors reach the
        /// caller.
        /// </summary>
        private void RflCrmAccountData()
        {
            account = cRMService.GetAccountById(cRMShipmentRequest.CRMAccountId);
            accountDetailControl.Account = account;
        }

        /// <summary>
        /// Checks the fields every request needs and marks each editor: its ErrorText is set on
        /// failure and cleared on success, so markers from an earlier run disappear. All checks run
        /// before returning, so one error list holding every message is logged and shown at once.
        /// The method also writes back to the editors: a null EditValue becomes "", and postcodes
        /// are stored trimmed. Any exception is logged and makes the result false.
        /// </summary>
        private bool CrmaValidateData()
        {
            StringBuilder stringBuilder = new StringBuilder();
            int errorsCount = 0;

            try
            {
                // Null becomes "" so that ToString below cannot fail. The country is not trimmed,
                // unlike the postcode, so a value of spaces passes this check.
                if (loadingPointCountryEdit.EditValue == null)
                    loadingPointCountryEdit.EditValue = "";
                if (loadingPointCountryEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'държава на товарене' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    loadingPointCountryEdit.ErrorText = _errMessage;
                }
                else
                    loadingPointCountryEdit.ErrorText = "";

                loadingPointPostcodeEdit.EditValue = loadingPointPostcodeEdit.EditValue == null ? "" : loadingPointPostcodeEdit.EditValue.ToString().Trim();
                if (loadingPointPostcodeEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'пощенски код на товарене' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    loadingPointPostcodeEdit.ErrorText = _errMessage;
                }
                else
                    loadingPointPostcodeEdit.ErrorText = "";

                if (unloadingPointCountryEdit.EditValue == null)
                    unloadingPointCountryEdit.EditValue = "";
                if (unloadingPointCountryEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'държава на товарене' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    unloadingPointCountryEdit.ErrorText = _errMessage;
                }
                else
                    unloadingPointCountryEdit.ErrorText = "";

                unloadingPointPostcodeEdit.EditValue = unloadingPointPostcodeEdit.EditValue == null ? "" : unloadingPointPostcodeEdit.EditValue.ToString().Trim();
                if (unloadingPointPostcodeEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'пощенски код на товарене' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    unloadingPointPostcodeEdit.ErrorText = _errMessage;
                }
                else
                    unloadingPointPostcodeEdit.ErrorText = "";

                // At least one size measure must be positive. For example, weight 0, volume 0 and
                // load metres 2.4 passes, while all three at 0 or below fails and marks all three
                // editors.
                if (weightEdit.Value <= 0 && volumeEdit.Value <= 0 && lmEdit.Value <= 0)
                {
                    var _errMessage = string.Format("Попълването на поне едно от полетата 'тегло', 'обем' или 'тов. метри' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    weightEdit.ErrorText = _errMessage;
                    volumeEdit.ErrorText = _errMessage;
                    lmEdit.ErrorText = _errMessage;
                }
                else
                {
                    weightEdit.ErrorText = "";
                    volumeEdit.ErrorText = "";
                    lmEdit.ErrorText = "";
                }

                // DateTime.MinValue is treated as an empty date. Only one of the two start dates
                // has to be filled.
                if (loadingDateFromEdit.DateTime == DateTime.MinValue && unloadingDateFromEdit.DateTime == DateTime.MinValue)
                {
                    var _errMessage = string.Format("Попълването на едно от полетата - 'Готова на' или 'Доставка до' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    loadingDateFromEdit.ErrorText = _errMessage;
                    unloadingDateFromEdit.ErrorText = _errMessage;
                }
                else
                {
                    loadingDateFromEdit.ErrorText = "";
                    unloadingDateFromEdit.ErrorText = "";
                }

                // The interval is checked only while the "to" editor is enabled, that is, when the
                // request had an end date at the last CvaUpdateControls call. The start date must
                // be set and must not be later than the end date. Equal dates pass, because only a
                // strictly earlier end date is rejected.
                if (loadingDateToEdit.Enabled)
                {
                    if (loadingDateFromEdit.EditValue == null)
                    {
                        var _errMessage = string.Format("При попълване на полето 'Готов на' като интервал, задължително се попълват и двете дати.");
                        errorsCount++;
                        stringBuilder.AppendLine(_errMessage);
                        loadingDateToEdit.ErrorText = _errMessage;
                        loadingDateFromEdit.ErrorText = _errMessage;
                    }
                    else
                    if (loadingDateToEdit.DateTime < loadingDateFromEdit.DateTime)
                    {
                        var _errMessage = string.Format("При попълване на полето 'Готов на' като интервал, втората дата трябва да е по-голяма от първата.");
                        errorsCount++;
                        stringBuilder.AppendLine(_errMessage);
                        loadingDateToEdit.ErrorText = _errMessage;
                        loadingDateFromEdit.ErrorText = _errMessage;
                    }
                    else
                    {
                        loadingDateToEdit.ErrorText = "";
                        loadingDateFromEdit.ErrorText = "";
                    }
                }

                if (unloadingDateToEdit.Enabled)
                {
                    if (unloadingDateFromEdit.EditValue == null)
                    {
                        var _errMessage = string.Format("При попълване на полето 'Доставка до' като интервал, задължително се попълват и двете дати.");
                        errorsCount++;
                        stringBuilder.AppendLine(_errMessage);
                        unloadingDateToEdit.ErrorText = _errMessage;
                        unloadingDateFromEdit.ErrorText = _errMessage;
                    }
                    else
                    if (unloadingDateToEdit.DateTime < unloadingDateFromEdit.DateTime)
                    {
                        var _errMessage = string.Format("При попълване на полето 'Доставка до' като интервал, втората дата трябва да е по-голяма от първата.");
                        errorsCount++;
                        stringBuilder.AppendLine(_errMessage);
                        unloadingDateToEdit.ErrorText = _errMessage;
                        unloadingDateFromEdit.ErrorText = _errMessage;
                    }
                    else
                    {
                        unloadingDateToEdit.ErrorText = "";
                        unloadingDateFromEdit.ErrorText = "";
                    }
                }

                // When there are errors, the messages are joined one per line, logged and shown
                // through the logger, and false is returned.
                if (errorsCount > 0)
                {
                    mainForm.GetLogger().LogError(stringBuilder.ToString(), true);
                    return false;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(
                    "Изключение при валидиране на данните на запитване", ex, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// An offer is made from the saved request with its computed price, so the request data must
        /// be valid and the transport schema must have run on the current parameters.
        /// </summary>
        private bool CrmaValidateDataForOffer()
        {
            if (!CrmaValidateData())
                return false;
            // Both flags must be in the state in which CvaTsParamChangedU shows the price. If the
            // price was not calculated, or the parameters changed after the calculation, the offer
            // is refused with a message.
            if (!cRMShipmentRequest.ShipmentRequestContainer.IsTsExecuted || cRMShipmentRequest.ShipmentRequestContainer.TsPriceDirty)
            {
                mainForm.GetLogger().LogError("Цената и възможността не са пресметнати за текущите параметри на запитването.", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates and saves the request; on success the editor shows the server's copy. False when
        /// the data is invalid or the save failed (the failure is already shown).
        /// </summary>
        private bool CrmaSaveAction()
        {
            if (!CrmaValidateData())
                return false;
            try
            {
                // The result is read with "as", so a save that returns some other action type
                // counts as a failure in the same way as a null result.
                var saved = cRMService.SaveAccountAction(cRMShipmentRequest) as enolasoapclient.AldedorSvc.CRMActionShipmentRequestContainer;
                if (saved == null)
                    return false;
                cRMShipmentRequest = saved;
                CrmaNewAction();
                return true;
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
            return false;
        }

        /// <summary>
        /// Runs the offer checks first and keeps their result, then checks the order-only fields:
        /// parties, company names, addresses, payment conditions, and customs when needed. The
        /// order checks run even when the offer checks have failed, so the user can see two error
        /// messages, one from each stage. The method returns false when the order fields have
        /// errors. Otherwise it returns the offer result, so a request with a stale price fails
        /// even when every order field is filled.
        /// </summary>
        private bool CrmaValidateDataForOrder()
        {
            StringBuilder stringBuilder = new StringBuilder();
            int errorsCount = 0;
            bool _res = CrmaValidateDataForOffer();
            try
            {
                if (consignerNameEdit.EditValue == null)
                    consignerNameEdit.EditValue = "";
                if (consignerNameEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'Изпращач' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    consignerNameEdit.ErrorText = _errMessage;
                }
                else
                    consignerNameEdit.ErrorText = "";

                if (lpCompanyNameEdit.EditValue == null)
                    lpCompanyNameEdit.EditValue = "";
                if (lpCompanyNameEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'Фирма ТП' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    lpCompanyNameEdit.ErrorText = _errMessage;
                }
                else
                {
                    lpCompanyNameEdit.ErrorText = "";
                }

                if (fromAddressEdit.EditValue == null)
                    fromAddressEdit.EditValue = "";
                if (fromAddressEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'Адрес на товарния пункт' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    fromAddressEdit.ErrorText = _errMessage;
                }
                else
                    fromAddressEdit.ErrorText = "";

                if (consigneeNameEdit.EditValue == null)
                    consigneeNameEdit.EditValue = "";
                if (consigneeNameEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'Получател' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    consigneeNameEdit.ErrorText = _errMessage;
                }
                else
                    consigneeNameEdit.ErrorText = "";

                if (upCompanyNameEdit.EditValue == null)
                    upCompanyNameEdit.EditValue = "";
                if (upCompanyNameEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'Фирма РП' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    upCompanyNameEdit.ErrorText = _errMessage;
                }
                else
                {
                    upCompanyNameEdit.ErrorText = "";
                }

                if (toAddressEdit.EditValue == null)
                    toAddressEdit.EditValue = "";
                if (toAddressEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'Адрес на разтоварния пункт' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    toAddressEdit.ErrorText = _errMessage;
                }
                else
                    toAddressEdit.ErrorText = "";

                if (paymentConditionsEdit.EditValue == null)
                    paymentConditionsEdit.EditValue = "";
                if (paymentConditionsEdit.EditValue.ToString() == "")
                {
                    var _errMessage = string.Format("Попълването на полето 'Условия на плащане' е задължително.");
                    errorsCount++;
                    stringBuilder.AppendLine(_errMessage);
                    paymentConditionsEdit.ErrorText = _errMessage;
                }
                else
                    paymentConditionsEdit.ErrorText = "";

                // The customs offices are required only for requests that need customs clearance.
                // Otherwise their old error markers are cleared, so a request that no longer needs
                // clearance shows no stale errors.
                if (cRMShipmentRequest.ShipmentRequestContainer.NeedsCustomsClearance)
                {
                    if (fromCustomsEdit.EditValue == null)
                        fromCustomsEdit.EditValue = "";
                    if (fromCustomsEdit.EditValue.ToString() == "")
                    {
                        var _errMessage = string.Format("Попълването на полето 'Отправна митница' е задължително.");
                        errorsCount++;
                        stringBuilder.AppendLine(_errMessage);
                        fromCustomsEdit.ErrorText = _errMessage;
                    }
                    else
                        fromCustomsEdit.ErrorText = "";

                    if (toCustomsEdit.EditValue == null)
                        toCustomsEdit.EditValue = "";
                    if (toCustomsEdit.EditValue.ToString() == "")
                    {
                        var _errMessage = string.Format("Попълването на полето 'Получаваща митница' е задължително.");
                        errorsCount++;
                        stringBuilder.AppendLine(_errMessage);
                        toCustomsEdit.ErrorText = _errMessage;
                    }
                    else
                        toCustomsEdit.ErrorText = "";
                }
                else
                {
                    fromCustomsEdit.ErrorText = "";
                    toCustomsEdit.ErrorText = "";
                }

                if (errorsCount > 0)
                {
                    mainForm.GetLogger().LogError(stringBuilder.ToString(), true);
                    return false;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(
                    "Изключение при валидиране на данните на запитване", ex, true);
                return false;
            }
            // The order fields passed, so the offer-stage result decides the outcome.
            return _res;
        }
    }
}
