/*
 * Menu, popup and grid event handlers for the picking documents control. Most handlers pass
 * straight to operations defined elsewhere in this class. The selected row in
 * documentsBindingSource, or in partialDispatchProtocolsBindingSource for protocols, is the shared
 * state that handlers read, and each handler returns early when nothing is selected.
 * processEdit_ButtonClick picks a status-specific popup, and the BeforePopup handlers then show,
 * hide or enable that popup's items for the current document just before it opens. A few handlers
 * do their work inline: queueing a document to a WMS task queue, generating transport labels,
 * loading the ITL tab and exporting an extended picking list to Excel.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using enolasoapclient;
using welnerio;
using welnerio.Services;
using welnerio.AdvFilter;
using welnerio.Excel;
using enolasoapclient.AldedorSvc;

using dordania.Controllers;
using dordania.AdditionalForms;
using dordania.Services;
using welnerio.CommonForms;
using welnerio.Controllers;
using Newtonsoft.Json;

namespace dordania
{
    public partial class PickingDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region utilities
        private void BtnReserveManualProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReserveManualPickingDocument();
        }
        /// <summary>
        /// Cancel items in several status popups all route to the same CancelCurrentDocument call,
        /// so a change to cancelling needs to be made only once.
        /// </summary>
        private void btnCancelProcess2Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelCurrentDocument();
        }
        private void btnCancelProcess3Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelCurrentDocument();
        }
        private void btnCancelProcess4Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelCurrentDocument();
        }
        private void btnShipDocumentPartial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Partial shipping needs a selected picking document, and a click with no current row
            // does nothing.
            var p = documentsBindingSource.Current as PickingDocumentContainer;
            if (p == null)
            {
                return;
            }
            ShipDocumentPartial(p);
        }
        #endregion
        #region partial shipping protocols events
        private void partialDicpatchProtocolProcessEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The protocols popup opens at the mouse cursor, not at the editor button, the same as
            // for the right-click path below.
            protocolsPopup.ShowPopup(Cursor.Position);
        }
        private void btnCancelPartialProtocol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelPartialShippingProtocol();
        }
        private void partialDispatchProtocolsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) protocolsPopup.ShowPopup(Cursor.Position);
        }
        private void protocolsPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            var p = partialDispatchProtocolsBindingSource.Current as PartialDispatchProtocolContainer;
            if (p == null)
            {
                return;
            }

            // Cancelling is turned off for protocols that have finished shipping, finished with a
            // generated receipt, or were already cancelled and reverted. When no protocol is
            // current, the early return above leaves the button in whatever state the previous
            // popup set.
            if (p.Status == PartialDispatchProtocolStatusTypes.FinishedShipping ||
                p.Status == PartialDispatchProtocolStatusTypes.CanceledAndReverted ||
                p.Status == PartialDispatchProtocolStatusTypes.FinishedShpAndGenReceipt)
            {
                btnCancelPartialProtocol.Enabled = false;
            }
            else
            {
                btnCancelPartialProtocol.Enabled = true;
            }
        }
        private void btnPrintPartialProtocol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintPartialProtocol();
        }
        #endregion

        private void btnCreateShippingDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateShippingDocument();
        }

        private void btnCreatePackingListSimple_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreatePackingListSimple();
        }

        private void btnCreatePackingListPickAndPack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreatePackingListPickAndPack();
        }

        private void btnCreatePickingList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreatePickingList();
        }

        private void btnRecheckWarehouseShortage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RecheckWarehouseShortage();
        }

        private void btnConfirmWarehouseShortage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConfirmWarehouseShortage();
        }

        private void btnCancelProcess7Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelCurrentDocument();
        }

        private void btnCreateShipmentByPickingDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateShipmentByPickingDocument();
        }

        private void btnEditExportUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditTransportUnit();
        }

        private void shippingPackagesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only column-header and row menus are replaced by the export-units popup, and other
            // grid menu types are left untouched.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                exportUnitsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void exportUnitsProcessEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            exportUnitsPopup.ShowPopup(Cursor.Position);
        }

        private void shippingPackagesView_DoubleClick(object sender, EventArgs e)
        {
            EditTransportUnit();
        }

        #region statuses and processes

        private void Process4Popup_BeforePopup(object sender, CancelEventArgs e)
        {
            var p = documentsBindingSource.Current as PickingDocumentContainer;
            if (p == null)
            {
                return;
            }

            // The pick-and-pack packing list item is shown only for documents whose processing
            // schema is PicckAndPack, and it is hidden for every other schema.
            btnCreatePackingListPickAndPack.Visibility = (p.PickingProcessingSchema == WarehousePickingProcessingSchema.PicckAndPack) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // Both shipping items depend only on ShipmentCount. With 0 shipments they show, and
            // with 2 existing shipments they are hidden, so a document cannot be shipped again
            // from this menu once any shipment exists.
            btnShipDocumentPartial.Visibility = (p.ShipmentCount == 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            btnShipDocument.Visibility = (p.ShipmentCount == 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void DocumentHeadersView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                // processEdit_ButtonClick never reads its sender or event arguments, so passing
                // nulls gives the same status-based popup as the editor button.
                processEdit_ButtonClick(null, null);
            }
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var p = documentsBindingSource.Current as PickingDocumentContainer;
            if (p == null)
            {
                return;
            }

            // The popup shown depends on the document status. Statuses not listed here, such as
            // any cancelled state, open no menu at all.
            switch (p.Status)
            {
                case PickingDocumentHistoryStatusTypes.Registration:
                    Process1Popup.ShowPopup(Cursor.Position);
                    break;
                case PickingDocumentHistoryStatusTypes.DispatchPresent:
                    Process2Popup.ShowPopup(Cursor.Position);
                    break;
                case PickingDocumentHistoryStatusTypes.DispatchReady:
                    Process3Popup.ShowPopup(Cursor.Position);
                    break;
                case PickingDocumentHistoryStatusTypes.fullReserved:
                    
                    // For fully reserved documents the popup also depends on where the control is
                    // hosted. The warehouse manager gets Process4Popup, whose BeforePopup adjusts
                    // its items, and the shipping module's free-document list gets process4PopupA.
                    // Any other usage shows nothing.
                    if (pickingDocumentsControlUsage == PickingDocumentsControlUsageTypes.InWarehouseManager)
                    {
                        Process4Popup.ShowPopup(Cursor.Position);
                    }
                    
                    if (pickingDocumentsControlUsage == PickingDocumentsControlUsageTypes.InShippingModuleAsListOfFreeDocuments)
                    {
                        process4PopupA.ShowPopup(Cursor.Position);
                    }

                    break;
                case PickingDocumentHistoryStatusTypes.CreatedLoading:
                    Process5Popup.ShowPopup(Cursor.Position);
                    break;
                case PickingDocumentHistoryStatusTypes.FormedLoading:
                    Process6Popup.ShowPopup(Cursor.Position);
                    break;
                case PickingDocumentHistoryStatusTypes.OutsideOfWareHouse:
                    Process8Popup.ShowPopup(Cursor.Position);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Allowing HTML drawing and widening the checked-list filter popup to 500 by 200 lets
        /// formatted filter values appear at a readable size.
        /// </summary>
        private void DocumentHeadersView_ShowFilterPopupCheckedListBox(object sender, DevExpress.XtraGrid.Views.Grid.FilterPopupCheckedListBoxEventArgs e)
        {
            (e.CheckedComboBox as DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit).AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            (e.CheckedComboBox as DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit).PopupFormSize = new Size(500, 200);
        }

        private void btnDispatchManualToTaskQueue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var p = documentsBindingSource.Current as PickingDocumentContainer;
            if (p == null)
            {
                return;
            }

            // select queue
            using (var f = new Editors.SelectWmsTaskQueue(mainForm, role))
            {
                // Closing the queue selector without OK, or confirming with no queue selected,
                // leaves the document unqueued.
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var wmq = f.GetSelected();

                if (wmq == null)
                {
                    return;
                }

                try
                {
                    var svc = new TaskManagementService(mainForm, role);
                    // The queue service takes a list of document ids, so the single current
                    // document is wrapped in a one-element list.
                    var lst = new List<int>();
                    lst.Add(p.PickingDocumentId);
                    svc.AddPickingDocumentsToQueue(lst, wmq.WmsTaskQueueId, true);
                    // The grid is reloaded after the queue change so that the document's status
                    // and menus reflect the server state.
                    Refill();
                }
                catch { }
            }
        }

        private void btnUndoDispatchManualToTaskQueue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var p = documentsBindingSource.Current as PickingDocumentContainer;
            if (p == null)
            {
                return;
            }

            try
            {
                var svc = new TaskManagementService(mainForm, role);
                var lst = new List<int>();
                lst.Add(p.PickingDocumentId);
                // Removal mirrors the queue call above: a one-element id list followed by a refill
                // so the grid shows the new state.
                svc.DeletePickingDocumentsFromQueue(lst);
                Refill();
            }
            catch { }
        }

        private void Process1Popup_BeforePopup(object sender, CancelEventArgs e)
        {
            // The Registration and DispatchPresent popups share one routine for their manual
            // dispatch items, so both menus stay consistent.
            UpdateDispatchManualMenuItems();
        }

        private void Process2Popup_BeforePopup(object sender, CancelEventArgs e)
        {
            UpdateDispatchManualMenuItems();
        }

        private void btnManualReserve7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReserveManualPickingDocument();
        }

        private void btnSetDocumentPriority_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetOrderDeadLine();
        }

        private void btnPrintExternalDocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The form receives the items grid's data source cast to a list of picking item
                // containers. If the data source is of another type, the cast throws and the
                // general catch below logs it.
                using (var f = new AdditionalForms.PrintArticleExFilesFromPdMultiple(
                    mainForm,
                    role,
                    (List<PickingDocumentItemContainer>)documentItemsBindingSource.DataSource))
                {
                    f.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception ee)
            {
                mainForm.GetLogger().LogException(ee.Message, ee, true);
            }
        }

        private void btnTransportLabelsFf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var p = documentsBindingSource.Current as PickingDocumentContainer;
                if (p == null)
                {
                    return;
                }

                using (var f = new AdditionalForms.TransportLabelsFfGenerateForm())
                {
                    var templates = new List<TemplateCatalogItem>();

                    // Only undeleted templates of the transport-labels free-form type are offered,
                    // and a null template catalogue leaves the list empty.
                    if (config.Templates != null)
                    {
                        templates = config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.DocumentTransportLabelsFf && w.DeletedAt == null).ToList();
                    }

                    string baseTemplate = "";

                    // A single matching template is used directly, while several open a selection
                    // dialog. Cancelling that dialog aborts label creation, and an OK with no
                    // selection keeps the initial template value.
                    if (templates.Count == 1)
                    {
                        baseTemplate = templates[0].TemplateUri;
                    }
                    else if(templates.Count > 1)
                    {
                        using (var s = new welnerio.CommonForms.TemplateCatalogItemSelectForm(templates))
                        {
                            if (s.ShowDialog() != DialogResult.OK) return;
                            var tsel = s.GetSelectedItem();

                            if (tsel != null)
                            {
                                baseTemplate = tsel.TemplateUri;
                            }
                        }
                    }

                    var tmpl = new List<string>();
                    tmpl.Add(baseTemplate);

                    // The label count is prefilled with the number of packages the service reports
                    // for this picking document, and the user can change it in the form.
                    f.SetLabelCount(service.GetPackagesByPickingDocumentIdCount(new GetPackagesByPickingDocumentIdCountReq() { PickingDocumentId = p.PickingDocumentId }).PackageCount);

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // Labels are generated on the server from the chosen template and count, and
                    // the returned paper document id is then opened for preview.
                    var res = service.CreateTransportLabelsFreeForm(new CreateTransportLabelsFreeFormReq()
                    {
                        PickingDocumentId = p.PickingDocumentId,
                        LabelsCount = f.GetLabelCount(),
                        DocumentTemplates = tmpl
                    });

                    var printController = new PaperDocumentController(mainForm, role);
                    printController.PreviewPickingPaperDocument(res.PickingPaperDocumentId, "Етикети", true, false);
                }
            }
            catch { }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                var p = documentsBindingSource.Current as PickingDocumentContainer;

                if (p == null)
                {
                    return;
                }

                // ITL rows are fetched only when the ITL tab is selected. They are refetched on
                // each selection, so they follow the current document, and other tab changes do
                // nothing.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage5)
                {
                    var itlLst = service.PickingDocumentItlSelect(new PickingDocumentItlSelectReq()
                    {
                        PickingDocumentId = p.PickingDocumentId
                    });

                    ItlBS.DataSource = itlLst.Items;
                }
            }
            catch (ServiceException) { }
            catch (Exception ee)
            {
                mainForm.GetLogger().LogException(ee.Message, ee, true);
            }
        }

        private void btnPickingListExCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var wc = new WaitComponent();

            try
            {
                var p = documentsBindingSource.Current as PickingDocumentContainer;

                if (p == null)
                {
                    return;
                }

                // The wait panel is shown before the server call, which can take time because it
                // builds the workbook.
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                var svc = new WmsWarehouseService(mainForm, role);

                // ReturnXls asks the service to include the workbook, which then arrives in
                // res.ExcelBytes.
                var res = svc.PickingListExCreate(new PickingListExCreateReq()
                {
                    PickingDocumentId = p.PickingDocumentId,
                    ReturnXls = true
                });

                // The title and file name are built from the document number and customer name.
                // For example, document number 1024 gives a file name ending in "документ 1024".
                var xlsParams = new InternalExcelParameters()
                {
                    Title = $"Лист за набиране, документ {p.DocumentNumber}, клиент {p.CustomerName}",
                    FileName = $"Лист за набиране, документ {p.DocumentNumber}",
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };

                // The wait component is handed to the Excel form in upload mode along with the
                // generated bytes.
                using (var f = new InternalExcel(wc, InternalExcel.FormModeTypes.Upload, xlsParams))
                {
                    f.SetXlsContent(res.ExcelBytes);
                    f.ShowDialog();
                }
            }
            catch { wc.HidePP(); }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: designer components are released only during an explicit
            // dispose, and the base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
