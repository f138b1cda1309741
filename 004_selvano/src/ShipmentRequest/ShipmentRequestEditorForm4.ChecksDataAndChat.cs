/*
 * Validates the shipment request editor at three stacked levels (transport request, offer, order)
 * and binds the loaded request to the form's binding sources. It also loads and saves the request
 * through the CRM service and runs the request's internal chat. All of this works on the shared
 * srgLoadRes field: LoadDataNoExceptions fills it from the service, CrmaSetDataSources binds its
 * parts to controls, and PostData and SaveData push edits back and send them. The validators set
 * ErrorText on each failing control, clear it on each passing one, and log all problems of a level
 * as one error. The order check calls the offer check, which calls the transport check first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using welnerio;
using welnerio.CommonForms;
using welnerio.Mappers;
using welnerio.Services;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using welnerio.Formatters;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;


namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm4 : XtraForm, IMessageReceiver
    {
        /// <summary>
        /// Checks the fields a transport request needs and returns true only when every check
        /// passes. No check stops the others, so one call collects every problem. Null edit values
        /// are replaced by "" on the editors themselves, so the method also changes form state.
        /// </summary>
        bool CrmaValidateDataForTs()
        {
            StringBuilder issues = new StringBuilder();
            int validationIssuesCount = 0;

            // An exception at any point is logged and returns false, and any ErrorText set before
            // the throw stays on its control.
            try
            {
                //LOADING POINT

                if (loadingPointCountryEdit.EditValue == null)
                    loadingPointCountryEdit.EditValue = "";
                // The country value is compared untrimmed, so only an empty string counts as
                // missing here.
                if (loadingPointCountryEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'държава на товарене' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    loadingPointCountryEdit.ErrorText = val;
                }
                else
                {
                    loadingPointCountryEdit.ErrorText = "";
                }

                // The trimmed postcode is written back into the editor. " 1000 " becomes "1000",
                // and a value of only spaces becomes "", which fails the check below.
                loadingPointPostcodeEdit.EditValue = loadingPointPostcodeEdit.EditValue == null ? "" : loadingPointPostcodeEdit.EditValue.ToString().Trim();
                
                if (loadingPointPostcodeEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'пощенски код на товарене' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    loadingPointPostcodeEdit.ErrorText = val;
                }
                else
                {
                    loadingPointPostcodeEdit.ErrorText = "";
                }
                
                //UNLOADING POINT

                if (unloadingPointCountryEdit.EditValue == null)
                    unloadingPointCountryEdit.EditValue = "";
                if (unloadingPointCountryEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'държава на разтоварване' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    unloadingPointCountryEdit.ErrorText = val;
                }
                else
                {
                    unloadingPointCountryEdit.ErrorText = "";
                }

                unloadingPointPostcodeEdit.EditValue = unloadingPointPostcodeEdit.EditValue == null ? "" : unloadingPointPostcodeEdit.EditValue.ToString().Trim();
                
                if (unloadingPointPostcodeEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'пощенски код на разтоварване' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    unloadingPointPostcodeEdit.ErrorText = val;
                }
                else
                {
                    unloadingPointPostcodeEdit.ErrorText = "";
                }

                //TRANSPORT UNITS

                if (srgLoadRes.Srg.Tugs.Items.Count == 0)
                {
                    // This message is only collected; no editor gets an ErrorText, because the
                    // groups are edited through the TugsEditor dialog.
                    string val = $"Попълването на информация за поне една група транспортни единици е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                }
                else if (srgLoadRes.Srg.Tugs.Items.Any(s => s.TotalWeight == 0))
                {
                    // The three nested Any calls report an error only when a single group has
                    // weight, volume and loading meters all zero. For example, a group with weight
                    // 0 and volume 5 makes the outer Any true and the middle one false, so no
                    // issue is raised.
                    if (srgLoadRes.Srg.Tugs.Items.Any(s => s.TotalWeight == 0 && s.TotalVolume == 0))
                    {
                        if (srgLoadRes.Srg.Tugs.Items.Any(s => s.TotalWeight == 0 && s.TotalVolume == 0 && s.LoadingMeters == 0))
                        {
                            string val = $"За всяка транспортна единица трябва да е попълнено едно от полетата - тегло, обем или товарни метри.";
                            ++validationIssuesCount;
                            issues.AppendLine(val);
                        }
                    }
                }

                //DATES

                if ((loadingDateFromEdit.DateTime == DateTime.MinValue) && (unloadingDateFromEdit.DateTime == DateTime.MinValue))
                {
                    // An unset date editor reports DateTime.MinValue, so this fails only when both
                    // "from" dates are empty; filling either one is enough.
                    string val = $"Попълването на едно от полетата - 'Готова на' или 'Доставка до' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    loadingDateFromEdit.ErrorText = val;
                    unloadingDateFromEdit.ErrorText = val;
                }
                else
                {
                    // Clearing both editors here also removes errors left by an earlier run of the
                    // interval checks, which then set them again if they still fail.
                    loadingDateFromEdit.ErrorText = "";
                    unloadingDateFromEdit.ErrorText = "";
                }

                // The "to" editor is enabled only when the loaded dates carry LpDateT (see
                // CrmaSetDataSources), which marks the loading date as an interval. When it is
                // disabled, this block is skipped and the editor's old ErrorText is left as it
                // was.
                if (loadingDateToEdit.Enabled)
                {
                    // This tests EditValue for null, not DateTime.MinValue as the check above
                    // does.
                    if (loadingDateFromEdit.EditValue == null)
                    {
                        string val = $"При попълване на полето 'Готов на' като интервал, задължително се попълват и двете дати.";
                        ++validationIssuesCount;
                        issues.AppendLine(val);
                        loadingDateToEdit.ErrorText = val;
                        loadingDateFromEdit.ErrorText = val;
                    }
                    else if (loadingDateToEdit.DateTime < loadingDateFromEdit.DateTime)
                    {
                        // Only a "to" date earlier than the "from" date fails. Equal dates pass,
                        // so a one-day interval is accepted.
                        string val = $"При попълване на полето 'Готов на' като интервал, втората дата трябва да е по-голяма от първата.";
                        ++validationIssuesCount;
                        issues.AppendLine(val);
                        loadingDateToEdit.ErrorText = val;
                        loadingDateFromEdit.ErrorText = val;
                    }
                    else
                    {
                        loadingDateToEdit.ErrorText = "";
                        loadingDateFromEdit.ErrorText = "";
                    }
                }

                // Same rules for the unloading interval, whose "to" editor is enabled when UpDateT
                // is set.
                if (unloadingDateToEdit.Enabled)
                {
                    if (unloadingDateFromEdit.EditValue == null)
                    {
                        string val = $"При попълване на полето 'Доставка до' като интервал, задължително се попълват и двете дати.";
                        ++validationIssuesCount;
                        issues.AppendLine(val);
                        unloadingDateToEdit.ErrorText = val;
                        unloadingDateFromEdit.ErrorText = val;
                    }
                    else if (unloadingDateToEdit.DateTime < unloadingDateFromEdit.DateTime)
                    {
                        string val = $"При попълване на полето 'Доставка до' като интервал, втората дата трябва да е по-голяма от първата.";
                        ++validationIssuesCount;
                        issues.AppendLine(val);
                        unloadingDateToEdit.ErrorText = val;
                        unloadingDateFromEdit.ErrorText = val;
                    }
                    else
                    {
                        unloadingDateToEdit.ErrorText = "";
                        unloadingDateFromEdit.ErrorText = "";
                    }
                }


                // All messages, one per line, go to the logger as a single error.
                if (validationIssuesCount > 0)
                {
                    mainForm.GetLogger().LogError(issues.ToString(), true);
                    return false;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Изключение при валидиране на данните на запитване", ex, true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// An offer is made from the request's price proposal, so the transport data must be valid and a
        /// proposal must be there.
        /// </summary>
        bool CrmaValidateDataForOffer()
        {
            // Returns at once on failure, so the proposal check is skipped; the transport problems
            // have already been logged.
            if (!CrmaValidateDataForTs())
                return false;
            if (srgLoadRes.Srg.Proposal == null)
            {
                mainForm.GetLogger().LogError("Няма предложение за цена по запитването.", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the order fields on top of the offer checks. The offer checks run first, but the
        /// order fields are checked whatever their result, so the user sees both sets of problems,
        /// logged as two separate errors. The method returns true only when both levels pass.
        /// </summary>
        bool CrmaValidateDataForOrder()
        {
            StringBuilder issues = new StringBuilder();
            int validationIssuesCount = 0;

            // The offer check's result is what the method returns when every order field is filled.
            var ok = CrmaValidateDataForOffer();
            try
            {
                // Consignor, company and address are checked for both points with the same
                // null-to-empty pattern as the transport checks, without trimming.
                if (consignorNameEdit.EditValue == null)
                    consignorNameEdit.EditValue = "";
                if (consignorNameEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'Изпращач' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    consignorNameEdit.ErrorText = val;
                }
                else
                {
                    consignorNameEdit.ErrorText = "";
                }

                if (lpCompanyNameEdit.EditValue == null)
                    lpCompanyNameEdit.EditValue = "";
                if (lpCompanyNameEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'Фирма ТП' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    lpCompanyNameEdit.ErrorText = val;
                }
                else
                {
                    lpCompanyNameEdit.ErrorText = "";
                }

                if (fromAddressEdit.EditValue == null)
                    fromAddressEdit.EditValue = "";
                if (fromAddressEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'Адрес на товарния пункт' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    fromAddressEdit.ErrorText = val;
                }
                else
                {
                    fromAddressEdit.ErrorText = "";
                }


                if (consigneeNameEdit.EditValue == null)
                    consigneeNameEdit.EditValue = "";
                if (consigneeNameEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'Получател' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    consigneeNameEdit.ErrorText = val;
                }
                else
                {
                    consigneeNameEdit.ErrorText = "";
                }

                if (upCompanyNameEdit.EditValue == null)
                    upCompanyNameEdit.EditValue = "";
                if (upCompanyNameEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'Фирма РП' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    upCompanyNameEdit.ErrorText = val;
                }
                else
                {
                    upCompanyNameEdit.ErrorText = "";
                }

                if (toAddressEdit.EditValue == null)
                    toAddressEdit.EditValue = "";
                if (toAddressEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'Адрес на разтоварния пункт' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    toAddressEdit.ErrorText = val;
                }
                else
                {
                    toAddressEdit.ErrorText = "";
                }


                if (paymentConditionsEdit.EditValue == null)
                    paymentConditionsEdit.EditValue = "";
                if (paymentConditionsEdit.EditValue.ToString() == "")
                {
                    string val = $"Попълването на полето 'Условия на плащане' е задължително.";
                    ++validationIssuesCount;
                    issues.AppendLine(val);
                    paymentConditionsEdit.ErrorText = val;
                }
                else
                {
                    paymentConditionsEdit.ErrorText = "";
                }

                
                // The customs offices are required only when the container's NeedsCustomsClearance
                // is set. Otherwise their errors are cleared, so an earlier failure does not stay
                // after the flag is off.
                if(srgLoadRes.ShipmentContainer.NeedsCustomsClearance)
                {
                    if (fromCustomsEdit.EditValue == null)
                        fromCustomsEdit.EditValue = "";
                    if (fromCustomsEdit.EditValue.ToString() == "")
                    {
                        string val = $"Попълването на полето 'Отправна митница' е задължително.";
                        ++validationIssuesCount;
                        issues.AppendLine(val);
                        fromCustomsEdit.ErrorText = val;
                    }
                    else
                    {
                        fromCustomsEdit.ErrorText = "";
                    }

                    if (toCustomsEdit.EditValue == null)
                        toCustomsEdit.EditValue = "";
                    if (toCustomsEdit.EditValue.ToString() == "")
                    {
                        string val = $"Попълването на полето 'Получаваща митница' е задължително.";
                        ++validationIssuesCount;
                        issues.AppendLine(val);
                        toCustomsEdit.ErrorText = val;
                    }
                    else
                    {
                        toCustomsEdit.ErrorText = "";
                    }
                }
                else
                {
                    fromCustomsEdit.ErrorText = "";
                    toCustomsEdit.ErrorText = "";
                }

                // These messages are logged separately from any offer or transport messages
                // already logged above.
                if(validationIssuesCount > 0)
                {
                    mainForm.GetLogger().LogError(issues.ToString(), true);
                    return false;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Изключение при валидиране на данните на запитване", ex, true);
                return false;
            }

            // Reached only when every order field passed, so the result now depends only on the
            // offer check.
            return ok;
        }

        /// <summary>
        /// Binds each part of srgLoadRes.Srg to its BindingSource and sets enabled states from the
        /// data. The whole body sits in a try with an empty catch, so an exception stops binding at
        /// that step and skips every later step without any message.
        /// </summary>
        void CrmaSetDataSources()
        {
            try
            {
                // Gives the container an empty group list when it has none.
                if (srgLoadRes.ShipmentContainer.TransportUnitGroups == null)
                {
                    srgLoadRes.ShipmentContainer.TransportUnitGroups = new List<TransportUnitGroupContainer>();
                }

                srpLpBS.DataSource = srgLoadRes.Srg.Lp;
                srpUpBS.DataSource = srgLoadRes.Srg.Up;
                srpDestinationBS.DataSource = srgLoadRes.Srg.Destination;

                // The return editors are enabled only when the destination says documents or
                // packing are to be returned.
                documentsToReturnEdit.Enabled = srgLoadRes.Srg.Destination.HasDocumentsToReturn;
                packagesToReturnEdit.Enabled = srgLoadRes.Srg.Destination.HasPackingToReturn;
                srpDatesBS.DataSource = srgLoadRes.Srg.Dates;
                srpTranspProposalBS.DataSource = srgLoadRes.Srg.Proposal;
                // Proposal.Obligations is read directly. When Proposal is null, control goes to
                // the outer catch, and the tugs, the date editors and the rest are not set.
                obligationsBS.DataSource = srgLoadRes.Srg.Proposal.Obligations;
                try
                {
                    // Any link of the Opportunity.Schedule chain may be missing. The inner catch
                    // leaves scheduleBS as it was and lets binding go on.
                    scheduleBS.DataSource = srgLoadRes.Srg.Proposal.Opportunity.Schedule.Items;
                } catch { }
                srpTugsBS.DataSource = srgLoadRes.Srg.Tugs.Items;

                // These enabled states are what the interval checks in CrmaValidateDataForTs read
                // to decide whether a date is an interval.
                loadingDateToEdit.Enabled = srgLoadRes.Srg.Dates.LpDateT != null;
                unloadingDateToEdit.Enabled = srgLoadRes.Srg.Dates.UpDateT != null;


                CvaLpSummaryEditChange();
                CvaUlSummaryEditChange();

                CvaUpdateControls();



                //if a warehouse on the loading point is selected
                if (srgLoadRes.Srg.Lp.CDWarehouseId > 0)
                {
                    // A warehouse id above zero locks the loading point's country, postcode, city
                    // and address editors and relabels the button to remove the terminal. Nothing
                    // in this method re-enables them when the id is zero.
                    loadingPointCountryEdit.Enabled = false;
                    loadingPointPostcodeEdit.Enabled = false;
                    loadingPointCityEdit.Enabled = false;
                    fromAddressEdit.Enabled = false;
                    btnSelectLPTerminal.Text = "Премахни терминала";
                }
               

                //if a warehouse on the unloading point is selected
                if (srgLoadRes.Srg.Up.CDWarehouseId > 0)
                {
                    // Same locking for the unloading point's editors when a warehouse is selected
                    // there.
                    unloadingPointCountryEdit.Enabled = false;
                    unloadingPointPostcodeEdit.Enabled = false;
                    unloadingPointCityEdit.Enabled = false;
                    toAddressEdit.Enabled = false;
                    btnSelectLPTerminal.Text = "Премахни терминала";
                }
            } catch {
            }
        }

        /// <summary>
        /// refillInRogress stays true while the sources are rebound. It is reset on both the normal
        /// and the failing path before the exception is rethrown, so a failure does not leave it
        /// set.
        /// </summary>
        void CrmaNewAction()
        {
            try
            {
                refillInRogress = true;
                CrmaSetDataSources();
                refillInRogress = false;
            }
            catch (Exception ex)
            {
                refillInRogress = false;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
                throw;
            }
        }

        /// <summary>
        /// Commits pending control edits into the objects of srgLoadRes.Srg, so SaveData sends
        /// current values. Only these five sources are committed.
        /// </summary>
        private void PostData()
        {
            srpLpBS.EndEdit();
            srpUpBS.EndEdit();
            srpDestinationBS.EndEdit();
            srpDatesBS.EndEdit();
            srpTranspProposalBS.EndEdit();
        }

        bool SaveData()
        {
            try
            {
                PostData();

                // Sends the whole Srg with SaveAll set; ServiceException is not logged here.
                cRMService.SrgSave(
                    new SrgSaveReq()
                    {
                        Governor = srgLoadRes.Srg,
                        SaveAll = true
                    });

                return true;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

            // Reached on any failure; a ServiceException ends up here without a log entry from
            // this method.
            return false;
        }
        /// <summary>
        /// Any load failure closes the editor. Other exceptions are logged first, while a
        /// ServiceException closes it without logging here.
        /// </summary>
        void LoadData()
        {
            try
            {
                LoadDataNoExceptions();
            }
            catch (ServiceException)
            {
                Close();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                Close();
            }
        }
        void LoadDataNoExceptions()
        {
            // Replaces srgLoadRes entirely. ReturnContainer asks for ShipmentContainer, which the
            // caption, the chat and the validators read.
            srgLoadRes = cRMService.SrgLoad(
                new SrgLoadReq()
                {
                    ShipmentRequestId = shipmentRequestId,
                    ReturnContainer = true
                });

            Text = $"Запитване за пратка {srgLoadRes.ShipmentContainer.ShipmentRequestId}, клиент: {srgLoadRes.ShipmentContainer.CustomerName}, статус: {srgLoadRes.ShipmentContainer.StatusName}";
            shipmentRequestStatusLabel.Caption = $"Статус: {srgLoadRes.ShipmentContainer.StatusName}";

            // The hash is taken right after loading and before binding, so it reflects the request
            // as the service returned it.
            contentHash = Misc.GetObjectHash(srgLoadRes.Srg);

            CrmaSetDataSources();

            UpdateCommandEnabledState();
        }

        /// <summary>
        /// Sends the chat box text as a chat item, saving the request first; a failed save leaves
        /// the text and sends nothing. An empty box opens the phrase picker for the
        /// "ShipmentRequestChat" topic. A chosen phrase whose DirectSend is false is placed in the
        /// box for editing and not sent.
        /// </summary>
        void ChtSend()
        {
            try
            {
                if (!SaveData())
                {
                    return;
                }

                // The normalized text replaces the box contents, and its length decides whether
                // the phrase picker opens.
                ChatEdit.Text = Misc.Normalize(ChatEdit.Text);

                if (ChatEdit.Text.Length == 0)
                {
                    var phrases = crmRoleConfig.PhraseLibrary.Topics.Where(w => w.Topic == "ShipmentRequestChat").FirstOrDefault();
                    // When the role config has no such topic, the empty text goes on to SendIMChat
                    // as it is.
                    if (phrases != null)
                    {
                        using (PhraseSelect pClStatusEF = new PhraseSelect(phrases.Phrases))
                        {
                            if (pClStatusEF.ShowDialog() != DialogResult.OK) return;
                            ChatEdit.Text = pClStatusEF.GetSelected().Text;

                            if (!pClStatusEF.GetSelected().DirectSend)
                            {
                                // Focus goes to the chat box with the caret after the phrase, so
                                // the user can continue typing.
                                ActiveControl = ChatEdit;
                                ChatEdit.DeselectAll();
                                ChatEdit.SelectionStart = ChatEdit.Text.Length;
                                Application.DoEvents();
                                return;
                            }
                        }
                    }
                }

                // The body is the current box text, and the chat id comes from the loaded
                // container.
                SendIMChat(new ChatItemContainer()
                {
                    ChatId = srgLoadRes.ShipmentContainer.InternalChatId,
                    Body = ChatEdit.Text
                });
                // The box is cleared whenever SendIMChat returns normally, which includes a
                // cancelled attendant dialog and an exception it logged itself.
                ChatEdit.Text = "";

                RflChatItems();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Posts one chat item to the request. A ServiceException is rethrown to ChtSend, which
        /// ignores it, so the box keeps its text and the list is not refreshed. Other exceptions
        /// are logged here.
        /// </summary>
        void SendIMChat(ChatItemContainer ChatItem)
        {
            try
            {
                // A chat with no attendants gets one before its first item. The user picks a "BRIRENEX
                // Op" user, who is attached to this item, and cancelling drops the message.
                if (commonService.GetChatAttendants(srgLoadRes.ShipmentContainer.InternalChatId, false).Count == 0)
                {
                    using (SelectRoleTagUsersForm srt = new SelectRoleTagUsersForm(mainForm, role, "BRIRENEX Op"))
                    {
                        if (srt.ShowDialog() != DialogResult.OK) return;

                        // The list is created only when missing, so attendants already on the item
                        // are kept.
                        if (ChatItem.ChatAttendants == null)
                        {
                            ChatItem.ChatAttendants = new List<ChatAttendantContainer>();
                        }
                        ChatItem.ChatAttendants.Add(new ChatAttendantContainer() { Attendant = srt.GetSelectedItem().LoginName });
                    }
                }
                commonService.AddChatItemToShipmentRequest(srgLoadRes.ShipmentContainer, ChatItem);
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Reloads the chat items from the service and converts them for display.
        /// ResetBindings(false) tells the bound controls that the list changed, but not its schema.
        /// </summary>
        void RflChatItems()
        {
            try
            {
                List<ChatItemContainer> chatItems = commonService.GetChatItems(srgLoadRes.ShipmentContainer.InternalChatId);
                ChatBindingSource.DataSource = ShipmentRequestChatFormat1.ConvertChatItems(chatItems);
                ChatBindingSource.ResetBindings(false);

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Shows the attendants dialog modally; its result is ignored and nothing is refreshed
        /// afterwards.
        /// </summary>
        void ManageChatAttendants()
        {
            try
            {
                using (ManageChatAttendants mca = new ManageChatAttendants(mainForm, role, srgLoadRes.ShipmentContainer.InternalChatId))
                {
                    mca.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        
        /// <summary>
        /// Fetches the shipment's peer references from the remote service and shows the one with
        /// PeerId "BRIRENEX". A request with no shipment yet (ShipmentId 0) is skipped. A null
        /// response, logged errors or a missing list each end the method with a message.
        /// </summary>
        void TryGetImsShipmentRef()
        {
            try
            {
                if (srgLoadRes.ShipmentContainer.ShipmentId == 0) return;

                // The using block disposes the client after the call.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentOrderControl(
                        new BRIRENEX_ShipmentOrderControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentOrderControllCommandTypes.IMS_GetShipmentPeerInfo,
                            ShipmentId = srgLoadRes.ShipmentContainer.ShipmentId
                        });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    // A positive result from logging the response's log stops the method before
                    // the list is read.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на референция от IMS", response.Log, true) > 0) return;

                    if (response.ShipmentPeerInfoList == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Only the entry with PeerId "BRIRENEX" is used. Without it, imsRefEdit keeps its
                    // current text.
                    var shipmentPeerInfo = response.ShipmentPeerInfoList.Where(p => p.PeerId == "BRIRENEX").FirstOrDefault();
                    if (shipmentPeerInfo != null)
                    {
                        imsRefEdit.Text = shipmentPeerInfo.PeerShipmentId;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Opens TugsEditor on the current transport unit groups. Only OK replaces the items;
        /// cancelling leaves them unchanged.
        /// </summary>
        void EditTugs()
        {
            try
            {
                using (TugsEditor d = new TugsEditor(
                    mainForm,
                    role,
                    srgLoadRes.Srg.Tugs))
                {
                    if (d.ShowDialog() != DialogResult.OK) return;

                    srgLoadRes.Srg.Tugs.Items = d.GetTugs();
                    // Items now refers to the list returned by GetTugs, so the binding source must
                    // point to that list or it would keep showing the old one.
                    srpTugsBS.DataSource = srgLoadRes.Srg.Tugs.Items;
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
