/*
 * Event handlers for a shipment request editor form. Loading is deferred: Load starts the Startup
 * timer, and its first tick fills the lookup lists, then loads or creates the CRM action, then
 * fills account data, the thread and the chat. Field and grid edits mark the request as modified
 * through CvaRequestModified, except while refillInRogress is set. Toolbar buttons hand off to the
 * Prc, Crma and Cht helpers. The shipmentRequestModified flag decides whether reloading or closing
 * first asks to save. A language change is sent to the remote service, and the local request is
 * updated only if the server accepts it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler.Native;

using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Models;
using welnerio.Utils;
using zendelio;

namespace selvano.ShipmentRequest
{
	public partial class ShipmentRequestEditorForm3 : XtraForm, IMessageReceiver
	{
		/// <summary>
		/// Compares the language picked in languageEdit with the one stored on cRMShipmentRequest
		/// and sends a C605 command only when they differ. It returns silently when nothing is
		/// selected or the stored code is not in the list, so setting the editor to the stored
		/// value makes no server call.
		/// </summary>
		private void ChangeShipmentRequestLanguage()
		{
			/* тази процедура се предизвиква от промяната на езика */
			LanguageItem preferedLanguage = languageEdit.EditValue as LanguageItem;
			if (preferedLanguage == null)
			{
				return;
			}

			// The data source must be a List<LanguageItem> here, because the as cast gives null
			// for any other type.
			LanguageItem currentLanguage = (languagesBindingSource.DataSource as List<LanguageItem>).Find(l => l.LanguageCode == cRMShipmentRequest.PreferedLanguage);
			if (currentLanguage == null)
			{
				return;
			}
			if (preferedLanguage.LanguageCode == currentLanguage.LanguageCode)
			{
				return;
			}
			// The dialog has only Yes and No. No still changes the language of this request and
			// only leaves the account profile as it was.
			bool changeAccountLanguageAlso = DevExpress.XtraEditors.XtraMessageBox.Show($"Променяте езика на който ще се издават документите към това запитване от {currentLanguage.LanguageName01} на {preferedLanguage.LanguageName01}. Искате ли тази промяна да се отрази в профила на клиента и за в бъдеще предпочитания език за кореспонденция с него да е {preferedLanguage.LanguageName01}",
				"Промяна на предпочитания език за комуникация", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

			/* Записваме */
			try
			{
				// The client is created per call inside using, so it is disposed whether the call
				// returns or throws.
				using (IenolasvcClient mdoService = new IenolasvcClient())
				{
					/* process account */
					CRM_ActionsControlResponse controlResponse = mdoService.CRM_ActionsControl(new CRM_ActionsControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = ActionsControlCommandTypes.C605_ChangePreferedLanguage,
						CRMActionId = this.cRMShipmentRequest.CRMActionId,
						PreferedLanguage = preferedLanguage.LanguageCode,
						ChangeAccountLanguageAlso = changeAccountLanguageAlso
					});
					// A null reply is logged as an internal error, and the request keeps its old
					// language.
					if (controlResponse == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					// A positive count from LogAldedorResponse is treated as failure. The local
					// request is then left unchanged.
					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", controlResponse.Log, true) > 0)
					{
						return;
					}

					// The local code changes only after the server has accepted the command, so
					// the form and the server agree on the language.
					cRMShipmentRequest.PreferedLanguage = preferedLanguage.LanguageCode;
					CvaChangeBtnSendOfferIcon(preferedLanguage.LanguageCode);
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from creating the client, is logged with its
				// message and shown.
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}


		#region "interface IMessageReceiver"
		/// <summary>
		/// Implements IMessageReceiver with an empty body, so every message is ignored.
		/// </summary>
		public void ProcessMessage(string MessageText, Object MessageContent, Object Sender)
		{
		}
		#endregion /* interface IMessageReceiver */

		#region "Event Handlers"
		/// <summary>
		/// Only starts the timer. The service calls run on its tick, from the message loop after
		/// Load has returned.
		/// </summary>
		private void ShipmentRequestEditorForm3_Load(object sender, EventArgs e)
		{
			this.Startup.Enabled = true;
		}
		private void Startup_Tick(object sender, EventArgs e)
		{
			// The timer is stopped first so the loading sequence runs once. A second tick would
			// reload everything.
			this.Startup.Enabled = false;
			try
			{
				/* Зареждаме данните от конфигурацията */
				roleConfig = new welnerio.Services.MdoService(mainForm, role).LoadShipmentRequestRoleConfig(this.config.BrirenexModuleId);
				// A single country list is shared by both the origin and destination binding
				// sources.
				List<CountryContainer> countries = new welnerio.Services.CommonService(mainForm, role).GetCountries();
				this.FrCountryBindingSource.DataSource = countries;
				this.ToCountryBindingSource.DataSource = countries;
				RflLanguageLookup();
				welnerio.Services.ConfigurationService configurationService = new welnerio.Services.ConfigurationService(mainForm, role);
				this.brirenexConfig = configurationService.LoadBrirenexConfig();
				this.paymentConditionsBindingSource.DataSource = this.brirenexConfig.CustomerPaymentConditions;
				// A positive CRMActionId loads an existing action. Zero or a negative value starts
				// a new one.
				if (this.cRMShipmentRequest.CRMActionId > 0)
				{                   
                    CrmaLoadAction();
				}
				else
				{
					CrmaNewAction();
				}
				this.RflCrmAccountData();
				this.RflThread();
				ChtGetChatItems();

				CvaEnableActions(true);

				base.ActiveControl = this.loadingPointCountryEdit;

				/* Set changedStatus */
				CvaRequestModified();

				// Only C100_NewRequest opens xtraTabPage1. Every other status opens xtraTabPage2.
				if (cRMShipmentRequest.ShipmentRequestContainer.Status == ShipmentRequestStatusTypes.C100_NewRequest)
				{
					xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
				}
				else
				{
					xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
				}
			}
			catch
			{
				// Any failure during startup closes the form. Nothing is logged here.
				base.Close();
			}
		}
		/// <summary>
		/// Loading point fields share this handler. Each unloading point field below has its own
		/// handler, and all of them call CvaUlSummaryEditChange.
		/// </summary>
		private void LpField_EditValueChanged(object sender, EventArgs e)
		{
			CvaLpSummaryEditChange();
		}
		private void UnloadingPointCountryEdit_EditValueChanged(object sender, EventArgs e)
		{
			CvaUlSummaryEditChange();
		}
		private void UnloadingPointPostcodeEdit_EditValueChanged(object sender, EventArgs e)
		{
			CvaUlSummaryEditChange();
		}
		private void UnloadingPointCityEdit_EditValueChanged(object sender, EventArgs e)
		{
			CvaUlSummaryEditChange();
		}
		private void btnLpTerminal_Click(object sender, EventArgs e)
		{
			PrcLpAlterTerminal();
		}
		private void btnUpTerminal_Click(object sender, EventArgs e)
		{
			PrcUpAlterTerminal();
		}
		private void loadingFixedDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			/* Не променяме состоянието на бутоните и полетата, когато сме в режим обновяване */
			if (this.refillInRogress)
			{
				return;
			}
			ResetLoadingFixedDate(this.loadingFixedDateEdit.DateTime);
		}
		private void unloadingFixedDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			/* Не променяме състоянието на бутоните и полетата, ако сме в режим обновяване */
			if (this.refillInRogress)
			{
				return;
			}
			ResetUnloadingFixedDate(this.unloadingFixedDateEdit.DateTime);
		}
		private void LoadingDateFromEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Only a button whose Tag is a boxed int equal to 1 toggles the to-date. A Tag of
				// any other type makes the unboxing cast throw, and the catch below logs it.
				if (e.Button.Tag != null && (Int32)e.Button.Tag == 1)
				{
					/* Toggle datetofield */
					if (this.loadingDateToEdit.Enabled == true)
					{
						// Disabling clears the value and the error text, so the disabled field
						// holds no date and shows no old validation message.
						this.loadingDateToEdit.EditValue = null;
						this.loadingDateToEdit.Enabled = false;
						this.loadingDateToEdit.ErrorText = "";
					}
					else
					{
						this.loadingDateToEdit.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}
		private void UnloadingDateFromEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Same toggle as for loading dates, applied to unloadingDateToEdit.
				if (e.Button.Tag != null && (Int32)e.Button.Tag == 1)
				{
					/* Toggle datetofield */
					if (this.unloadingDateToEdit.Enabled == true)
					{
						this.unloadingDateToEdit.EditValue = null;
						this.unloadingDateToEdit.Enabled = false;
						this.unloadingDateToEdit.ErrorText = "";
					}
					else
					{
						this.unloadingDateToEdit.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}
		private void NeedsCustomsClearanceEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (this.needsCustomsClearanceEdit.Checked)
			{
				this.fromCustomsEdit.Enabled = true;
				this.toCustomsEdit.Enabled = true;
			}
			else
			{
				// Unchecking clears both customs fields to empty strings before disabling them.
				// Checking only enables them and sets no value.
				this.fromCustomsEdit.EditValue = "";
				this.toCustomsEdit.EditValue = "";
				this.fromCustomsEdit.Enabled = false;
				this.toCustomsEdit.Enabled = false;
			}
		}
		private void languageEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Every value change goes here. ChangeShipmentRequestLanguage itself filters out cases
			// where nothing changed.
			this.ChangeShipmentRequestLanguage();
		}
		private void PossibilitiesBindingSource_CurrentItemChanged(object sender, EventArgs e)
		{
			/* Не променяме състоянието на бутоните и полетата, ако сме в режим обновяване */
			if (this.refillInRogress)
			{
				return;
			}
			CvaRequestModified();
		}
		private void ShipmentRequestBindingSource_CurrentItemChanged(object sender, EventArgs e)
		{
			/* Не променяме състоянието на бутоните и полетата, ако сме в режим обновяване */
			if (this.refillInRogress)
			{
				return;
			}
			// Unlike possibility changes, a change to the request also calls CvaTsParamChangedC.
			CvaRequestModified();
			CvaTsParamChangedC();
		}
		private void BtnSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The reload runs only when the save reports success. Exceptions from either step
				// are swallowed.
				if (!this.CrmaSaveAction())
				{
					return;
				}
				CrmaLoadAction();
			}
			catch
			{
			}
		}
		private void BtnSendOffer_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrcMakeOffer();
		}
		private void BtnShowShipmentRequestDocuments_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.TryShowAttachments();
		}
		private void BtnGetFeedback_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrcManageFeedbacks();
		}
		private void BtnCancelShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrcCancelShipmentRequest();
		}
		private void BtnMakeShipmentOrder_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrcMakeShipment();
		}
		private void BtnConfirmShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrcConfirmShipmentRequest();
		}
		private void BtnShipmentRequestReload_ItemClick(object sender, ItemClickEventArgs e)
		{
			ShipmentRequestStatusTypes status = this.cRMShipmentRequest.ShipmentRequestContainer.Status;
			// Requests already confirmed as accepted or rejected are never reloaded.
			if (status == ShipmentRequestStatusTypes.C400_OfferConfirmed_Accepted || status == ShipmentRequestStatusTypes.C500_OfferConfirmed_Rejected)
			{
				/* В това състояние не правим нищо */
				return;
			}
			try
			{
				if (this.shipmentRequestModified)
				{
					// Cancel aborts the reload. Yes saves first and aborts if the save fails. No
					// reloads and drops the unsaved edits.
					switch (DevExpress.XtraEditors.XtraMessageBox.Show($"Данните по запитването са били променяни, но не са записани. Искате ли данните да се запишат?", "Опресняване", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
					{
						case DialogResult.Cancel:
							return;

						case DialogResult.Yes:
							if (!CrmaSaveAction())
							{
								return;
							}
							break;

						case DialogResult.No:
							break;
					}
				}
				CrmaLoadAction();
			}
			catch
			{
			}
		}
		private void btnNewShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The result of the save is ignored, so the new request is created even if saving the
			// current one failed.
			CrmaSaveAction();
			new Controllers.Actions.ShipmentRequestController(mainForm, role).CreateCrmShipmentRequest(this.config, this.cRMShipmentRequest, false);
		}
		private void btnEmailAdditionalInfo_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				/* Explicit save of data is not needed. Email with link was sent */
				new Controllers.Actions.OutgoingEmails(mainForm, role, config).SendEmailForMoreData(cRMShipmentRequest);
				// The thread is refreshed after sending, so the outgoing email can appear in it.
				RflThread();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("SendEmailForMoreData", ex, true);
			}
		}
		private void btnEmailNoPosibillity_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				/* Explicit save of data is not needed. Email with link was sent */
				new Controllers.Actions.OutgoingEmails(mainForm, role, config).SendEmailForNoPossibility(cRMShipmentRequest);
				// Closing still runs FormClosing, which may ask about unsaved changes.
				base.Close();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("SendEmailForNoPossibility", ex, true);
			}
		}
		private void btnEditAccountData_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrcEditAccount();
		}
		private void btnExecTsSelector_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.ProcExecTsSelector();
		}
		private void tsLineEdit_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
		{
		}

		private void BtnSendRequest_Click(object sender, EventArgs e)
		{
			this.ChtSend();
		}
		private void ChatEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Shift+Enter sends. A plain Enter reaches the editor unchanged. Handled stops
			// the key from also reaching the editor.
			if(e.KeyCode == Keys.Return && e.Shift)
			{
				e.Handled = true;
				this.ChtSend();
			}
		}
		private void btnManageChatAttendants_Click(object sender, EventArgs e)
		{
			ChtManageAttendants();
		}
		private void PossibilitiesBindingSource_AddingNew(object sender, AddingNewEventArgs e)
		{
			
		}
		private void PossibilitiesBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			
		}
		private void TransportUnitGroupsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
		{
			try
			{
				// Every new grid row starts with zero dimensions, zero counts and an empty unit
				// type.
				TransportUnitGroupContainer container = new TransportUnitGroupContainer()
				{
					Height = 0,
					Length = 0,
					LoadingMeters = 0,
					PalleteLocationsCount = 0,
					UnitCount = 0,
					UnitType = "",
					Volume = 0,
					Weight = 0,
					Width = 0,
				};
				e.NewObject = container;
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}
		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			try
			{
				if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage5)
				{
					// Account data loads lazily the first time xtraTabPage5 is opened while
					// account is null. Later visits reuse it.
					if(this.account == null)
					{
						this.RflCrmAccountData();
					}
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}

		}
		private void TransportUnitGroupsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Grid edits mark the request as modified without checking refillInRogress.
			CvaRequestModified();
		}
		private void ObligationsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			CvaRequestModified();
		}
		private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.Close();
		}
		private void ShipmentRequestEditorForm3_FormClosing(object sender, FormClosingEventArgs e)
		{
			ShipmentRequestStatusTypes status = this.cRMShipmentRequest.ShipmentRequestContainer.Status;
			// Accepted or rejected requests close without any prompt.
			if (status == ShipmentRequestStatusTypes.C400_OfferConfirmed_Accepted || status == ShipmentRequestStatusTypes.C500_OfferConfirmed_Rejected)
			{
				/* В това състояние не правим нищо */
				return;
			}
			try
			{
				// The prompt appears only when there are unsaved edits and saving is currently
				// enabled.
				if (this.shipmentRequestModified && this.btnSave.Enabled)
				{
					switch (DevExpress.XtraEditors.XtraMessageBox.Show($"Данните по запитването са били променяни, но не са записани. Искате ли данните да се запишат?", "Опресняване", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
					{
						case DialogResult.No:
							/* Не правим нищо */break;

						case DialogResult.Yes:
							// If the save fails, the close is cancelled, so unsaved edits stay in
							// the editor.
							if (!CrmaSaveAction())
							{
								e.Cancel = true;
								return;
							}
							/* Не правим нищо */break;

						case DialogResult.Cancel:
							// Cancel keeps the form open.
							e.Cancel = true;
							break;
					}
				}
			}
			catch
			{
				// Any exception during the prompt or the save also keeps the form open.
				e.Cancel = true;
			}
		}
		
		private void ShipmentRequestEditorForm3_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
		#endregion /* Event Handlers */

		protected override void Dispose(bool disposing)
		{
			// Releases the designer components container, then lets the base form dispose its
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
