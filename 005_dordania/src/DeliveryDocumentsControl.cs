/*
 * Lists a warehouse's delivery documents in the upper grid and, for the current document, shows
 * its lines and paper documents in the lower tabs. It also runs per-document and multi-document
 * commands through the WMS_DocumentControl service. Refill stores the filter and starts one
 * asynchronous list load at a time, using refillClient as the in-flight flag. The completion
 * handler fills status and priority texts from three lookup dictionaries, rebinds the grid and
 * focuses the previously current document again. Each change of the current row restarts the
 * DetailsRefresh timer, and its tick loads the lines synchronously and refreshes the paper
 * control. Commands open modal forms or call the service synchronously, then call Refill so the
 * grid shows the server's new state; role flags decide which popup items are visible, and the
 * document's status decides which popup opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.LookupResolvers;
using welnerio.Utils;
using dordania.AdditionalForms;
using dordania.Controllers;
using dordania.Editors;
using dordania.Receiving;
using dordania.Receiving.Projects;
using dordania.Receiving.Projects.ELLERIX;
using dordania.Services;
using dordania.Utils;

namespace dordania
{
    public partial class DeliveryDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form that supplies the session key for every request and the logger used by every
        /// error path in this control.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every request as RoleKey, and the role is passed to every form and
        /// controller opened from here.
        /// </summary>
        RoleContainer role;
        /// <summary>
        /// Warehouse settings: whether the lot and expiry columns show, which export templates
        /// exist, and the configuration passed to editors, receiving forms and label printing.
        /// </summary>
        WmsWarehouseConfig config;
        /// <summary>
        /// Per-role switches that show or hide popup commands and allow double-click editing; it
        /// also supplies the WarehouseId sent with the list query.
        /// </summary>
        WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// Maps a document status to the text shown in the StatusName column. A status with no
        /// entry leaves StatusName as the server sent it, because the lookup exception is
        /// swallowed.
        /// </summary>
        Dictionary<DeliveryDocumentHistoryStatusTypes, string> statusResolver;
        /// <summary>
        /// Maps a priority to the text bound to the PriorityTypeAsString column.
        /// </summary>
        Dictionary<WmsDeliveryPriorityTypes, string> priorityTypeResolver1;
        /// <summary>
        /// Maps a priority to an icon index. That index feeds colPriorityTypeIconIndex, whose
        /// icon-set rule draws a traffic-light icon in the priority text column for values greater
        /// than 3 or greater than 2.
        /// </summary>
        Dictionary<WmsDeliveryPriorityTypes, int> priorityTypeResolver2;

        /// <summary>
        /// Filter set by the public Refill. The parameterless Refill reads these fields, so every
        /// reload after a command repeats the same query.
        /// </summary>
        List<DeliveryDocumentHistoryStatusTypes> statusList;
        int montsBefore;
        DateTime BegDate;
        DateTime EndDate;

        /// <summary>
        /// Not null only while an asynchronous list load is running. Refill uses it as its re-entry
        /// guard, and the completion handler closes it and sets it back to null.
        /// </summary>
        IenolasvcClient refillClient = null;
        /// <summary>
        /// Optional host callback that receives the show and hide messages for the multi-document
        /// group. When it is null, those messages are skipped.
        /// </summary>
        IMessageReceiver messageReceiver;
        /// <summary>
        /// Sits in the second tab. It is refilled with the current document on each DetailsRefresh
        /// tick, and it keeps its last content when there is no current row.
        /// </summary>
        DeliveryDocumentPaperControl deliveryDocumentPaperControl;

        /// <summary>
        /// Busy indicator for the asynchronous list load only. The Excel export creates its own
        /// WaitComponent.
        /// </summary>
        WaitComponent waitPlease;

        /// <summary>
        /// Id of the document that was current when the last Refill started. The value 0 means
        /// there was none, and then the completion handler does not move the focus.
        /// </summary>
        int currentDocumentId = 0;

        /// <summary>
        /// Used only by the priority toggle at the end of this class.
        /// </summary>
        private welnerio.Services.WmsWarehouseService wmsWarehouseService;
        /// <summary>
        /// Builds the controls only. The fields set by the other constructor stay null, so the
        /// commands and list loads need the parameterized constructor.
        /// </summary>
        public DeliveryDocumentsControl()
        {
            InitializeComponent();
        }

        #region DeliveryDocumentsControl
        /// <summary>
        /// Stores the host services, builds the lookups and the paper control, and applies column
        /// and command visibility. The list stays empty until the public Refill is called.
        /// </summary>
        public DeliveryDocumentsControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();
            // The search box starts hidden. InitializeComponent binds SearchEdit to the header
            // grid, so showing the layout is enough to enable searching.
            searchLayout.Visible = false;
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            messageReceiver = MessageReceiver;
            wmsWarehouseService = new welnerio.Services.WmsWarehouseService(mainForm, role);

            statusResolver = LookupResolverFactory.GetDeliveryDocumentStatusResolver();
            priorityTypeResolver1 = WmsDeliveryPriorityTypesLookupResolver.GetResolverAsDictionary();
            priorityTypeResolver2 = WmsDeliveryPriorityTypesLookupResolver.GetResolverAsDictionaryForIconIndex();

            // The paper control is created in code and docked to fill the second tab page, next to
            // the lines grid on the first page.
            deliveryDocumentPaperControl = new DeliveryDocumentPaperControl(MainForm, Role, config);
            deliveryDocumentPaperControl.Parent = xtraTabPage2;
            deliveryDocumentPaperControl.Dock = DockStyle.Fill;

            refillClient = null;
            // Column and command visibility is applied once here. A later change to config or
            // roleConfig has no effect until these two methods run again.
            UpdateControls();
            UpdateCommandStatus();

            // waitPlease is created last, so Refill must not run from inside this constructor
            // before this line: ShowPP would use a null field.
            waitPlease = new WaitComponent();
        }

        /// <summary>
        /// Update Controls
        /// </summary>
        void UpdateControls()
        {
            // The lot and expiry columns appear only for warehouses that track them. Their icon
            // rules in the lines grid read the unbound 0/1 columns computed from HasLot and
            // HasExpieryDate.
            colLot.Visible = config.WorksWithLot;
            colExpireDate.Visible = config.WorksWithExpieryDates;
        }
        /// <summary>
        /// Update command status
        /// </summary>
        void UpdateCommandStatus()
        {
            // Each flag is compared with true, so any other value hides the item (Never). The
            // delivery flag drives both processing items and the cancel flag drives both cancel
            // items. Stock receipt, barcode printing and priority change have no flag here and
            // stay visible.
            BtnEditProcess1Popup.Visibility = (roleConfig.DdaEditEnabled == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BtnExecProcess1Popup.Visibility = (roleConfig.DdaDeliveryEnabled == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem2.Visibility = (roleConfig.DdaDeliveryEnabled == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BtnCancelProcess1Popup.Visibility = (roleConfig.DdaCancelEnabled == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BtnCancelProcess2Popup.Visibility = (roleConfig.DdaCancelEnabled == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BtnActivateProcess5Popup.Visibility = (roleConfig.DdaActivateEnabled == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }
        /// <summary>
        /// Thin wrappers over waitPlease. Refill shows the indicator, and the completion handler or
        /// Refill's catch hides it.
        /// </summary>
        void ShowPP(string Title, string Message)
        {
            waitPlease.ShowPP(this, Title, Message);
        }
        void HidePP()
        {
            waitPlease.HidePP();
        }
        #endregion
        /// <summary>
        /// Refill
        /// </summary>
        /// <param name="MontsBefore"></param>
        /// <param name="BegDate"></param>
        /// <param name="EndDate"></param>
        public void Refill(List<DeliveryDocumentHistoryStatusTypes> StatusList, int MontsBefore, DateTime BegDate, DateTime EndDate)
        {
            // The filter is saved before the reload so that commands can later call the
            // parameterless Refill with the same settings.
            this.statusList = StatusList;
            this.montsBefore = MontsBefore;
            this.BegDate = BegDate;
            this.EndDate = EndDate;
            Refill();
        }
        /// <summary>
        /// Refill
        /// </summary>
        void Refill()
        {
            // Re-entry guard: while an asynchronous list load is in flight refillClient is
            // non-null, so a second Refill is dropped rather than queued. The completion handler
            // resets it to null in its finally block, and the catch below when the start fails; if
            // that reset were skipped, the list would never refresh again.
            if (refillClient != null)
                return;

            try
            {
                // The current id is captured before the reload so focus can return to it
                // afterwards. For example, if document 57 was current and is still in the new
                // list, its row is focused again and scrolled into view.
                currentDocumentId = 0;
                var current = DocumentsBindingSource.Current as DeliveryDocumentContainer;
                if(current != null)
                {
                    currentDocumentId = current.DeliveryDocumentId;
                }

                // The indicator stays visible until the completion handler runs, or until the
                // catch below runs when starting the call fails.
                ShowPP("Опресняване", "Опресняване на списъка с документите");

                // A new client is created for each load and is closed by the completion handler.
                // The handler is attached before the call starts, so the completion event cannot
                // fire unhandled.
                refillClient = new IenolasvcClient();
                refillClient.WMS_DocumentControlCompleted += RefillClient_WMS_DocumentControlCompleted;
                // Requests the document list filtered by statusList, montsBefore and the role's
                // WarehouseId. Control returns at once and the result arrives in
                // RefillClient_WMS_DocumentControlCompleted.
                refillClient.WMS_DocumentControlAsync
                    (
                    new WMS_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,

                            Command = WmsDocumentControlCommandTypes.DocumentListByStatusAndWarehouse,
                            DeliveryDocumentsStatusList = statusList,
                            MontsBefore = montsBefore,
                            WarehouseId = roleConfig.WarehouseId
                        }
                     );
            }
            catch(Exception ex)
            {
                // Reached when building or sending the request throws. refillClient is reset so a
                // later Refill is not stopped at the guard above.
                refillClient = null;
                HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// RefillClient_WMS_DocumentControlCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefillClient_WMS_DocumentControlCompleted(object sender, WMS_DocumentControlCompletedEventArgs e)
        {
            // Completion of the asynchronous list load. Whatever path is taken, including the
            // early returns, the finally block closes the client and clears refillClient, so the
            // next Refill is accepted.
            try
            {
                // The indicator is hidden first, so the error returns below and a failed call,
                // whose e.Result throws into the outer catch, all leave it closed.
                HidePP();

                var response = e.Result;

                // On every error return in this handler the grid keeps the rows from the previous
                // load.
                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // LogAldedorResponse returns a count of reported problems; any positive count
                // stops processing and leaves the current list as it was.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", response.Log, true) > 0)
                {
                    return;
                }

                // A null list counts as a server error. An empty list is valid and clears the grid
                // further down.
                if (response.DeliveryDocumentItems == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                try
                {
                    // Each lookup has its own guard, so a key missing from one dictionary leaves
                    // only that field unset. The other fields of the row and the remaining rows
                    // are still filled.
                    foreach (var item in response.DeliveryDocumentItems)
                    {
                        try
                        {
                            item.StatusName = statusResolver[item.Status];
                        }
                        catch { }

                        try
                        {
                            item.PriorityTypeAsString = priorityTypeResolver1[item.Priority];
                        }
                        catch { }

                        try
                        {
                            item.PriorityTypeIconIndex = priorityTypeResolver2[item.Priority];
                        }
                        catch { }
                    }
                }
                catch { }

                // An empty result clears the bound rows instead of binding the empty list.
                if (response.DeliveryDocumentItems.Count == 0)
                {
                    DocumentsBindingSource.Clear();
                    DocumentsBindingSource.Clear();
                }
                else
                {
                    // The server's list becomes the new data source, and ResetBindings tells the
                    // grid to reread it.
                    DocumentsBindingSource.DataSource = response.DeliveryDocumentItems;
                    DocumentsBindingSource.ResetBindings(false);
                }

                // Focus moves back only when a document was current before the reload.
                // LocateByValue returns Int32.MinValue when that id is no longer in the list, and
                // then the focus stays where binding left it.
                if(currentDocumentId > 0)
                {
                    var idx = DocumentHeadersView.LocateByValue("DeliveryDocumentId", this.currentDocumentId);
                    if(idx != Int32.MinValue)
                    {
                        this.ActiveControl = DocumentHeadersGrid;
                        // Moving the focused row also changes the binding source's current item,
                        // which restarts DetailsRefresh and reloads the lines for that document.
                        DocumentHeadersView.FocusedRowHandle = idx;
                        DocumentHeadersView.MakeRowVisible(idx);
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
            finally
            {
                try
                {
                    // Close can throw on a faulted channel. That error is ignored so that
                    // refillClient is still cleared on the next line.
                    refillClient.Close();
                }
                catch { }

                refillClient = null;
            }
        }
        /// <summary>
        /// Refill DocumentItems
        /// </summary>
        void RefillDocumentItems()
        {
            // Loads the current document's lines with a blocking service call. When there is no
            // current row the lines grid is emptied. On a null response, reported problems or an
            // exception, the previous lines stay bound.
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;

            if (row == null)
            {
                DocumentItemsBindingSource.Clear();
                return;
            }
 
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // The whole header container is sent, and only the Items of the returned
                    // container are bound. The header grid is not changed.
                    var response = client.WMS_DocumentControl
                        (
                        new WMS_DocumentControlRequest
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = WmsDocumentControlCommandTypes.DocumentLinesListByDocumentId,
                                DeliveryDocumentContainer = row
                            }
                        );

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.DeliveryDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    DocumentItemsBindingSource.DataSource = response.DeliveryDocumentContainer.Items;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// RefillPaperDocuments
        /// </summary>
        void RefillPaperDocuments()
        {
            // Unlike the lines grid, the paper control is not cleared when there is no current
            // row; it keeps showing the previous document.
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;

            if (row == null)
            {
                return;
            }

            deliveryDocumentPaperControl.Refill(row);
        }

        #region Commands
        /// <summary>
        /// ProcessDocument
        /// </summary>
        void ProcessDocument()
        {
            // Chooses how the current document is received. A document for which control is not
            // applicable is received with one service call. Otherwise ReceivingProcessingSchema
            // selects a modal receiving form or the sorting controller. An unknown schema does
            // nothing and does not reload.
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;

            if (row == null)
                return;

            if (row.IsControlApplicable == false)
            {
                // FastReceive logs its own failures and returns normally, so the reload runs even
                // when receiving failed.
                FastReceive(row);
                Refill();
                return;
            }

            switch (row.ReceivingProcessingSchema)
            {
                case WarehouseReceivingProcessingSchema.ListWithoutArticleControl:
                    {
                        // The dialog result is ignored. The list is reloaded whatever the user did
                        // in the form, so status changes made there appear.
                        using (var frm = new ReceivingByDocumentSimpleForm(mainForm, role, config, roleConfig, row))
                        {
                            frm.ShowDialog();
                            Refill();
                        }
                    }
                    break;
                case WarehouseReceivingProcessingSchema.ListWithArticleControl:
                    {
                        using (var frm = new ReceivingByDocumentScanForm(mainForm, role, config, roleConfig, row))
                        {
                            frm.ShowDialog();
                            Refill();
                        }
                    }
                    break;
                case WarehouseReceivingProcessingSchema.ListWithControlAndWithPutaway:
                    {
                        using (var frm = new ReceivingByDocumentScanAndPutawayForm(mainForm, role, config, roleConfig, row))
                        {
                            frm.ShowDialog();
                            Refill();
                        }
                    }
                    break;
                case WarehouseReceivingProcessingSchema.ProjectELLERIX:
                    {
                        // For this schema, sorting continues through
                        // DeliverySortingProcessController instead of a receiving form. The
                        // controller gets null as its last constructor argument.
                        var document = DocumentsBindingSource.Current as DeliveryDocumentContainer;
                        if (document == null)
                            return;
                        {
                            var controller = new DeliverySortingProcessController(mainForm, role, config, roleConfig, null);
                            controller.ContinueSorting(document);
                            Refill();
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// FastReceive
        /// </summary>
        /// <param name="Document"></param>
        void FastReceive(DeliveryDocumentContainer Document)
        {
            // Sends FastReceive with only the document id. A null response, reported problems and
            // exceptions are all logged and swallowed, and the caller reloads the list.
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl
                        (
                        new WMS_DocumentControlRequest
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = WmsDocumentControlCommandTypes.FastReceive,
                                DeliveryDocumentId = Document.DeliveryDocumentId
                            }
                        );

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на документ", response.Log, true) > 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// NewDocument
        /// </summary>
        public void NewDocument()
        {
            // Refill runs after the editor closes, whatever its result, so a newly saved document
            // appears in the list.
            using (var frm = new DeliveryDocumentEditor01(mainForm, role, config, roleConfig))
            {
                frm.ShowDialog();
            }

            Refill();
        }
        /// <summary>
        /// NewCorrectionDocument
        /// </summary>
        public void NewCorrectionDocument()
        {
            // Same flow as NewDocument but with DeliveryDocumentEditor02, the editor that
            // EditCurrentDocument opens for return documents.
            using (var frm = new DeliveryDocumentEditor02(mainForm, role, config, roleConfig))
            {
                frm.ShowDialog();
            }

            Refill();
        }

        /// <summary>
        /// EditCurrentDocument
        /// </summary>
        public void EditCurrentDocument()
        {
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (row == null)
                return;

            // DocumentPurpose picks the editor: the first editor for delivery documents, the
            // second for return documents. Any other purpose opens nothing, but Refill still runs
            // below.
            switch (row.DocumentPurpose)
            {
                case WmsDocumentPurposeTypes.DeliveryDocument:
                    {
                        using (var frm = new DeliveryDocumentEditor01(mainForm, role, config, roleConfig, row))
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
                case WmsDocumentPurposeTypes.ReturnDocument:
                    {
                        using (var frm = new DeliveryDocumentEditor02(mainForm, role, config, roleConfig, row))
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
                default:
                    break;
            }

            Refill();
        }
        /// <summary>
        /// CancelDeliveryDocument
        /// </summary>
        /// <param name="Document"></param>
        void CancelDeliveryDocument(DeliveryDocumentContainer Document)
        {
            // Cancels one document by id. The list is reloaded only when the server reports no
            // problems. Exceptions are logged and leave the list as it is.
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl
                        (
                        new WMS_DocumentControlRequest
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = WmsDocumentControlCommandTypes.Cancel,
                                DeliveryDocumentId = Document.DeliveryDocumentId
                            }
                        );

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", response.Log, true) > 0)
                    {
                        return;
                    }
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// GetFiltered
        /// </summary>
        /// <returns></returns>
        List<DeliveryDocumentContainer> GetFiltered()
        {
            // Collects the rows that pass the grid's current filter and search, in view order.
            // DataRowCount counts only those data rows, and handles 0 up to it address them. This
            // list can include rows that are not selected.
            List<DeliveryDocumentContainer> result = new List<DeliveryDocumentContainer>();

            for (int i = 0; i < DocumentHeadersView.DataRowCount; i++)
            {
                var row = DocumentHeadersView.GetRow(i) as DeliveryDocumentContainer;
                result.Add(row);
            }

            return result;
        }

        /// <summary>
        /// GetSelected
        /// </summary>
        /// <returns></returns>
        List<DeliveryDocumentContainer> GetSelected()
        {
            // Returns the rows highlighted through the view's multi-selection, not the rows whose
            // IsChecked flag is set. The list is empty when nothing is selected.
            List<DeliveryDocumentContainer> result = new List<DeliveryDocumentContainer>();
            int[] selectedRows = DocumentHeadersView.GetSelectedRows();
            foreach (int selectedRow in selectedRows)
            {
                result.Add(DocumentHeadersView.GetRow(selectedRow) as DeliveryDocumentContainer);
            }

            return result;
        }
        /// <summary>
        /// MultipleReceive
        /// </summary>
        public void MultipleReceive()
        {
            // Does nothing when no row is selected. Otherwise the selected documents and the
            // FastReceive action go to the multi-document form, and the list is reloaded after the
            // form closes.
            var selected = GetSelected();
            if (selected.Count == 0)
                return;

            using (var frm = new DeliveryDocumentMultyForm(mainForm, role, selected, DeliveryDocumentMultyForm.FormAction.FastReceive))
            {
                frm.ShowDialog();
                Refill();
            }
        }
        /// <summary>
        /// MultipleCancel
        /// </summary>
        public void MultipleCancel()
        {
            // Same pattern as MultipleReceive, with the Cancel action.
            var selected = GetSelected();
            if (selected.Count == 0)
                return;

            using (var frm = new DeliveryDocumentMultyForm(mainForm, role, selected, DeliveryDocumentMultyForm.FormAction.Cancel))
            {
                frm.ShowDialog();
                Refill();
            }
        }
        /// <summary>
        /// MultipleActivate
        /// </summary>
        public void MultipleActivate()
        {
            // Same pattern as MultipleReceive, with the Activate action.
            var selected = GetSelected();
            if (selected.Count == 0)
                return;

            using (var frm = new DeliveryDocumentMultyForm(mainForm, role, selected, DeliveryDocumentMultyForm.FormAction.Activate))
            {
                frm.ShowDialog();
                Refill();
            }
        }
        /// <summary>
        /// SelectAll
        /// </summary>
        public void SelectAll()
        {
            // Sets IsChecked only on rows that pass the current filter, so hidden rows keep their
            // flag. ResetBindings makes the grid redraw the changed check boxes.
            var filtered = GetFiltered();
            foreach (var item in filtered)
            {
                item.IsChecked = true;
            }
            DocumentsBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// ClearSelection
        /// </summary>
        public void ClearSelection()
        {
            // Clears IsChecked on the filtered rows only, the mirror of SelectAll.
            var filtered = GetFiltered();
            foreach (var item in filtered)
            {
                item.IsChecked = false;
            }

            DocumentsBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// UpdateManyActionsGroup
        /// </summary>
        void UpdateManyActionsGroup()
        {
            // The host's group is hidden first and shown again only when more than one row is
            // selected. For example, one selected row hides the group and two selected rows show
            // it.
            int cnt = DocumentHeadersView.GetSelectedRows().Count();
            HideMultyActionsGroup();

            if (cnt > 1)
            {
                ShowMultyActionsGroup();
            }
        }
        /// <summary>
        /// ShowMultyActionsGroup
        /// </summary>
        void ShowMultyActionsGroup()
        {
            if (this.messageReceiver != null)
                this.messageReceiver.ProcessMessage("ShowDdManyActionsGroup", null, null);
        }
        /// <summary>
        /// HideMultyActionsGroup
        /// </summary>
        void HideMultyActionsGroup()
        {
            if (this.messageReceiver != null)
                this.messageReceiver.ProcessMessage("HideDdManyActionsGroup", null, null);
        }
        /// <summary>
        /// CreateDisplayStockReceipt
        /// </summary>
        void CreateDisplayStockReceipt()
        {
            // Builds and displays a stock receipt for the current document through
            // DeliveryPaperDocumentsController. Process3Popup offers this item for Received
            // documents.
            var document = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (document == null)
                return;

            var controller = new DeliveryPaperDocumentsController(mainForm, role, config);
            controller.CreateAndDisplayStockReceipt(document, true, false, false);
        }

        /// <summary>
        /// PrintArticleLabelsForCurrentOrder
        /// </summary>
        public void PrintArticleLabelsForCurrentOrder()
        {
            // Reloads the document to get its lines and builds one label item for each line, with
            // the document quantity as the label count. It shows the items in a dialog and prints
            // only when the dialog returns OK.
            PaperDocumentController controller = null;
            var document = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (document == null)
            {
                return;
            }

            try
            {
                var deliveryDocumentService = new DeliveryDocumentService(this.mainForm, this.role);
                // The grid row is replaced by the reloaded document, because the label items are
                // built from its Items.
                document = deliveryDocumentService.LoadDeliveryDocument(document.DeliveryDocumentId);

                GetArticleLabelsRequest getArticleLabelsRequest = new GetArticleLabelsRequest();
                getArticleLabelsRequest.Items = new List<GetArticleLabelsRequestItem>();
                foreach (var line in document.Items)
                {
                    // The cast truncates fractional quantities, so 12.7 gives 12 labels. Every
                    // item starts selected.
                    getArticleLabelsRequest.Items.Add(
                        new GetArticleLabelsRequestItem
                        {
                            ArticleId = line.ArticleId,
                            ArticleCaption = string.Format("Печат на баркод етикети за артикул {0} - {1}",
                                        line.ArticleCode,
                                        line.ArticleDescription),
                            LabelCount = (int)line.QuantityDocument,
                            IsSelected = true
                        });
                }

                // The same request object given to the dialog is the one printed afterwards. Any
                // result other than OK ends the method without printing.
                using (PrintArticleBarcodesMultiple frm = new PrintArticleBarcodesMultiple(getArticleLabelsRequest))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                controller = new PaperDocumentController(mainForm, role);
                controller.PrintArticleLabels(config, getArticleLabelsRequest);
            }
            catch (Exception ee)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ee.Message), ee, true);
            }
        }
        /// <summary>
        /// ExportDeliveryDocumentInExcel
        /// </summary>
        public void ExportDeliveryDocumentInExcel()
        {
            // Exports the current document to an Excel form through the paper-document service,
            // using a delivery-document template from the warehouse config when one exists.
            var document = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (document == null)
                return;

            var progressWindow = new WaitComponent();

            try
            {
                var templateItems = new List<TemplateCatalogItem>();

                if (config.Templates != null)
                {
                    // Only delivery-document templates with no DeletedAt date are considered. When
                    // config.Templates is null the list stays empty.
                    templateItems = config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.DeliveryDocument && w.DeletedAt == null).ToList();
                }

                TemplateCatalogItem templateCatalogItem = null;
                #region Detect template
                // With exactly one template it is used directly; with more than one the user
                // chooses, and cancelling ends the export. With none, templateCatalogItem stays
                // null and is sent as null.
                if (templateItems.Count == 1)
                {
                    templateCatalogItem = templateItems[0];
                }
                else if (templateItems.Count > 1)
                {
                    using (var templateForm = new welnerio.CommonForms.TemplateCatalogItemSelectForm(templateItems))
                    {
                        if (templateForm.ShowDialog() != DialogResult.OK) return;
                        templateCatalogItem = templateForm.GetSelectedItem();
                    }
                }
                #endregion

                // The same wait component shows both stages. It is hidden explicitly in the catch
                // and on the early returns; on the normal path it is handed to the Excel form.
                progressWindow.ShowPP(this, "Експорт", "Експорт на документа...");

                using (var client = new IenolasvcClient())
                {
                    var resp = client.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.ExportDocumentForDeliveryDocument,
                        DeliveryDocumentId = document.DeliveryDocumentId,
                        CatalogItem = templateCatalogItem
                    });
                    if (resp == null)
                    {
                        progressWindow.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", resp.Log, true) > 0)
                    {
                        progressWindow.HidePP();
                        return;
                    }
                    if (resp.DocumentContent == null)
                    {
                        progressWindow.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Same window with a new message while the returned content is loaded into the
                    // Excel form.
                    progressWindow.ShowPP(this, "Експорт", "Обработка на резултата...");

                    var excelParams = new welnerio.Excel.InternalExcelParameters
                    {
                        Title = string.Format("Документ за доставка {0} от дата {1}, доставчик {2}", document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.SupplierName),
                        FileName = string.Format("Документ за доставка {0}.xlsx", document.DocumentNumber),
                        MailSubject = string.Format("Документ за доставка {0} от дата {1}, доставчик {2}", document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.SupplierName),
                        MainForm = this.mainForm,
                        Role = this.role
                    };

                    using (var xlfrm = new welnerio.Excel.InternalExcel(progressWindow, welnerio.Excel.InternalExcel.FormModeTypes.OpenAndEmail, excelParams))
                    {
                        // Обновяваме таблиците в xls файла
                        xlfrm.SetXlsContent(resp.DocumentContent);

                        xlfrm.ShowDialog();
                    }
                }
            }
            catch (Exception ee)
            {
                progressWindow.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ee.Message), ee, true);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Turning the timer off and on again restarts its 250 ms interval. Quick row changes, such
        /// as holding an arrow key, therefore cause a single details load once the current row has
        /// stayed put for 250 ms.
        /// </summary>
        private void DocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DetailsRefresh.Enabled = false;
            DetailsRefresh.Enabled = true;
        }

        private void DetailsRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so one row change causes one load. The lines and paper
            // documents are then loaded for whichever row is current at this moment.
            DetailsRefresh.Enabled = false;
            RefillDocumentItems();
            RefillPaperDocuments();
        }

        /// <summary>
        /// Both cancel items call CancelDeliveryDocument. They differ only in which status popup
        /// holds them: Registered or OnReceiving.
        /// </summary>
        private void BtnCancelProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (row == null)
                return;

            CancelDeliveryDocument(row);
        }

        /// <summary>
        /// Reactivates the current document by sending the whole container; Process5Popup offers
        /// this for Cancelled documents. The list is reloaded only when the server reports no
        /// problems.
        /// </summary>
        private void BtnActivateProcess5Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (row == null)
                return;

            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl
                        (
                        new WMS_DocumentControlRequest
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = WmsDocumentControlCommandTypes.Activate,
                                DeliveryDocumentContainer = row
                            }
                        );

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", response.Log, true) > 0)
                    {
                        return;
                    }
                }

                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Both processing items call ProcessDocument: this one from the Registered popup, the next
        /// one from the OnReceiving popup.
        /// </summary>
        private void BtnExecProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessDocument();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessDocument();
        }

        private void BtnEditProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditCurrentDocument();
        }

        /// <summary>
        /// Clicking the status link opens the status information dialog for the current document
        /// and reloads the list after it closes.
        /// </summary>
        private void StatusEdit_Click(object sender, EventArgs e)
        {
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (row == null)
                return;

            using (var frm = new DeliveryDocumentStatusInfoForm(mainForm, role, row))
            {
                frm.ShowDialog();
                Refill();
            }
        }

        private void BtnCancelProcess2Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (row == null)
                return;

            CancelDeliveryDocument(row);
        }

        private void DocumentHeadersView_Click(object sender, EventArgs e)
        {
            // A click in the IsChecked column sets every selected row to the opposite of the
            // focused cell's value: true makes all selected rows false, and anything else makes
            // them true. A null or non-bool value counts as false, because the failed cast is
            // swallowed.
            if (DocumentHeadersView.FocusedColumn.FieldName == "IsChecked")
            {
                bool oldValue = false;

                try
                {
                    oldValue = (bool)DocumentHeadersView.FocusedValue;
                }
                catch { }

                if (DocumentHeadersView.GetSelectedRows().Count() > 0)
                {
                    int[] selectedRows = DocumentHeadersView.GetSelectedRows();
                    foreach (int selectedRow in selectedRows)
                    {
                        var row = DocumentHeadersView.GetRow(selectedRow) as DeliveryDocumentContainer;
                        if (row != null)
                        {
                            row.IsChecked = !oldValue;
                        }
                    }
                    // The flags are changed on the objects directly, so ResetBindings is needed
                    // for the grid to show them.
                    DocumentsBindingSource.ResetBindings(false);
                }
            }
        }

        private void DocumentHeadersView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click editing needs the role's edit flag and applies only to Registered
            // documents, the same status whose popup holds the edit item.
            if (roleConfig.DdaEditEnabled == false) return;
            var current = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (current == null)
                return;

            if (current.Status == DeliveryDocumentHistoryStatusTypes.Registered)
            {
                EditCurrentDocument();
            }
        }

        private void DocumentHeadersView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Every selection change reports to the host whether the multi-document group should
            // be visible.
            UpdateManyActionsGroup();
        }

        private void btnCreateStockReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateDisplayStockReceipt();
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;
            if (row == null)
                return;

            // The status picks the popup: Registered opens process1Popup, OnReceiving
            // process2Popup, Received Process3Popup, Exhausted Process4Popup and Cancelled
            // Process5Popup. Any other status shows nothing. The popup opens at the mouse
            // position, not at the cell.
            switch(row.Status)
            {
                case DeliveryDocumentHistoryStatusTypes.Registered:
                    process1Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryDocumentHistoryStatusTypes.OnReceiving:
                    process2Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryDocumentHistoryStatusTypes.Received:
                    Process3Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryDocumentHistoryStatusTypes.Exhausted:
                    Process4Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryDocumentHistoryStatusTypes.Cancelled:
                    Process5Popup.ShowPopup(Cursor.Position);
                    break;
                default:
                    break;
            }
        }

        private void DocumentHeadersView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The grid's user-area and column-header menus are replaced by the status popup for
            // the current row. The handler reads neither argument, so it can be called with nulls.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                processEdit_ButtonClick(null, null);
            }
        }

        private void btnPrintArticleBArcodes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintArticleLabelsForCurrentOrder();
        }

        private void btnPriorityChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var row = DocumentsBindingSource.Current as DeliveryDocumentContainer;

                if (row == null)
                    return;

                // Toggles the priority: Normal becomes High, and any other value, High included,
                // becomes Normal.
                wmsWarehouseService.DeliveryDocumentPriorityChange(
                    new DeliveryDocumentPriorityChangeReq
                        {
                            DeliveryDocumentId = row.DeliveryDocumentId,
                            Priority = row.Priority == WmsDeliveryPriorityTypes.Normal ? WmsDeliveryPriorityTypes.High : WmsDeliveryPriorityTypes.Normal
                        });

                // Reloading brings in the new priority text and traffic-light icon computed from
                // the server data.
                Refill();
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch(Exception ex)
            {
                // A ServiceException is caught above and ignored, so this logs only other
                // failures, with the plain exception message instead of the internal-error wrapper
                // the other handlers use.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        #endregion
    }
}
