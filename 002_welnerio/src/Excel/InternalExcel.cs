/*
 * Hosts a spreadsheet control (ssC) in a ribbon form whose ribbon and editing behaviour depend on
 * a mode chosen at construction. Callers build the form with a WaitComponent, a mode and
 * parameters, then fill it with SetXlsContent or LoadXlsContent, which both hide the wait
 * indicator once loading ends. On Load the mode is applied, and any viewer-style mode is collapsed
 * into Viewer. That single value then makes ssC_CellBeginEdit cancel cell edits. Content goes back
 * out as xlsx bytes through GetXlsContent, as the live workbook through GetWorkbook, or as an
 * email attachment.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using System;
using System.Linq;
using System.Windows.Forms;

namespace welnerio.Excel
{
    public partial class InternalExcel : RibbonForm
    {
        /// <summary>
        /// Only AldedorTemplate and the five viewer-style values get their own handling in SetMode;
        /// every other value falls through to the editor setup.
        /// </summary>
        public enum FormModeTypes
        {
            AldedorTemplate,
            Editor,
            Viewer,
            Edit,
            ShowEditable,
            Document,
            Upload,
            Import,
            ImportFile,
            ModeSave,
            Archive,
            XLS_TRANSFORM,
            OpenAndEmail,
            ExportGridToExcel,
            View,
            OnlyView,
            Show,
            ShowReportFromRemote,
        }

        private WaitComponent w;
        /// <summary>
        /// Set by the constructor and rewritten to Viewer by SetMode for any viewer-style mode, so
        /// the edit check compares against one value only.
        /// </summary>
        private FormModeTypes formMode;
        /// <summary>
        /// May be null; the constructor checks for that, but LoadXlsContent and the email handler
        /// read it without a check.
        /// </summary>
        private InternalExcelParameters internalExcelParameters;

        public InternalExcel()
        {
            InitializeComponent();
        }

        public InternalExcel(WaitComponent W, FormModeTypes FormMode, InternalExcelParameters InternalExcelParameters)
        {
            InitializeComponent();
            w = W;
            formMode = FormMode;
            internalExcelParameters = InternalExcelParameters;

            // When parameters are given, the window title and the file name the spreadsheet uses
            // when saving both come from them.
            if (internalExcelParameters != null)
            {
                this.Text = internalExcelParameters.Title;
                ssC.Document.Options.Save.CurrentFileName = internalExcelParameters.FileName;
            }
        }

        private void SetMode()
        {
            // Example: a form built with Show leaves this switch with formMode set to Viewer, so
            // later cell edits are cancelled.
            switch (formMode)
            {
                case FormModeTypes.AldedorTemplate:
                    SetModeAldedorTemplate();
                    break;
                case FormModeTypes.Viewer:
                case FormModeTypes.View:
                case FormModeTypes.OnlyView:
                case FormModeTypes.Show:
                case FormModeTypes.ShowReportFromRemote:
                    formMode = FormModeTypes.Viewer;
                    SetModeViewer();
                    break;
                default:
                    SetModeEditor();
                    break;
            }
        }

        /// <summary>
        /// Hides every ribbon page, then shows only the template page again.
        /// </summary>
        private void SetModeAldedorTemplate()
        {
            aldedorTemplateRibbonPage1.Visible = false;
            homeRibbonPage1.Visible = false;
            insertRibbonPage1.Visible = false;
            pageLayoutRibbonPage1.Visible = false;
            formulasRibbonPage1.Visible = false;
            dataRibbonPage1.Visible = false;
            reviewRibbonPage1.Visible = false;
            aldedorTemplateRibbonPage1.Visible = true;

        }

        /// <summary>
        /// Hides all ribbon pages and turns off new, open and undo; typing into cells is blocked
        /// separately in ssC_CellBeginEdit.
        /// </summary>
        private void SetModeViewer()
        {
            aldedorTemplateRibbonPage1.Visible = false;
            homeRibbonPage1.Visible = false;
            insertRibbonPage1.Visible = false;
            pageLayoutRibbonPage1.Visible = false;
            formulasRibbonPage1.Visible = false;
            dataRibbonPage1.Visible = false;
            reviewRibbonPage1.Visible = false;

            //No editar nada
            ssC.Options.Behavior.CreateNew = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            ssC.Options.Behavior.Open = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            ssC.Options.DocumentCapabilities.Undo = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
        }

        /// <summary>
        /// Applies the same ribbon hiding and capability limits as the viewer setup, but formMode
        /// keeps its value, so cells stay editable.
        /// </summary>
        private void SetModeEditor()
        {

            aldedorTemplateRibbonPage1.Visible = false;
            homeRibbonPage1.Visible = false;
            insertRibbonPage1.Visible = false;
            pageLayoutRibbonPage1.Visible = false;
            formulasRibbonPage1.Visible = false;
            dataRibbonPage1.Visible = false;
            reviewRibbonPage1.Visible = false;
            aldedorTemplateRibbonPage1.Visible = false;

            //No editar nada
            ssC.Options.Behavior.CreateNew = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            ssC.Options.Behavior.Open = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            ssC.Options.DocumentCapabilities.Undo = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
        }

        public void SetXlsContent(Byte[] Content)
        {
            // The bytes are always read as xlsx, whatever format they actually hold.
            ssC.LoadDocument(Content, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            if (w != null)
            {
                w.HidePP();
            }
        }

        public void LoadXlsContent()
        {
            // Loads from the path in the parameters, so the control picks the format from the
            // file.
            ssC.LoadDocument(internalExcelParameters.FileName);
            if (w != null)
            {
                w.HidePP();
            }
        }

        /// <summary>
        /// Saves the current document as xlsx into memory and returns the bytes, so the caller
        /// holds its own array.
        /// </summary>
        public Byte[] GetXlsContent()
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ssC.SaveDocument(ms, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            ms.Position = 0;
            return ms.ToArray();
        }

        /// <summary>
        /// Returns the control's live document, so changes made through it show in the form at
        /// once.
        /// </summary>
        public DevExpress.Spreadsheet.IWorkbook GetWorkbook()
        {
            return ssC.Document;
        }

        private void btnSaveTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On a form shown modally, setting DialogResult closes it, and the caller can then
            // read the content back.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void InternalExcel_Load(object sender, EventArgs e)
        {
            // Mode is applied on Load rather than in the constructor so the ribbon pages built by
            // InitializeComponent exist and formMode is already set; the parameterless constructor
            // leaves formMode at its default, AldedorTemplate.
            SetMode();
        }

        private void btnSendAsEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current sheet is saved to an in-memory xlsx and attached under the parameter
            // file name; the mail form is modal and disposed once it closes.
            using (CommonForms.EmailSendForm f = new CommonForms.EmailSendForm(internalExcelParameters.MainForm, internalExcelParameters.Role, null))
            {
                f.SetSubject(internalExcelParameters.MailSubject);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                ssC.SaveDocument(ms, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                CommonForms.EmailMessageStreamAttachment att = new CommonForms.EmailMessageStreamAttachment()
                {
                    Attachment = ms,
                    AttachmentName = internalExcelParameters.FileName
                };
                f.AddAttachment(att,null);
                f.ShowDialog();
            }
        }

        private void ssC_CellBeginEdit(object sender, DevExpress.XtraSpreadsheet.SpreadsheetCellCancelEventArgs e)
        {
            if (formMode == FormModeTypes.Viewer)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Managed components are released only when disposal is explicit, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
