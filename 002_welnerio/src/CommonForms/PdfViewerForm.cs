/*
 * Keeps a list of PDF documents, each a catalog item with a title and a stream, and hands them to
 * the system's PDF program. Opening and printing go through temporary files started with the
 * shell, and saving copies such a file to a path the user picks. Every Load method funnels into
 * LoadFromCatalog, which appends to the documents list and the list box at matching indexes. When
 * AutoPrint is set before showing, the Shown handler prints every document. A print failure goes
 * to the main form's logger if SetMainAndRole was called; otherwise it is stored and rethrown by
 * ShowDialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using welnerio.NDoc;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Преглед на PDF документи. Стои вместо вграден PDF визуализатор: показва списък на заредените
    /// документи; избраният се отваря или печата от програмата на системата за PDF, или се записва.
    /// </summary>
    public class PdfViewerForm : XtraForm
    {
        /// <summary>
        /// Kept parallel to documentsList.Items: entry i in the list box is documents[i], which
        /// Selected relies on.
        /// </summary>
        private readonly List<PdfViewerFormDocumentCatalogItem> documents = new List<PdfViewerFormDocumentCatalogItem>();
        private ListBox documentsList;
        private PanelControl buttonsPanel;
        private SimpleButton btnOpen;
        private SimpleButton btnSave;
        private SimpleButton btnPrint;
        private SimpleButton btnClose;

        public PdfViewerForm(string Title, bool HasPrintOption = true)
        {
            InitializeComponent();
            Text = Title;
            // HasPrintOption only hides the button; AutoPrint still prints.
            btnPrint.Visible = HasPrintOption;
        }

        // печат веднага след отваряне
        private IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;

        /// <summary>
        /// The session the viewer's documents belong to.
        /// </summary>
        public void SetMainAndRole(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        public bool AutoPrint { get; set; }

        // затваряне след печат
        public bool CloseAfterPrint { get; set; }

        // принтер за печата; празно: принтерът по подразбиране
        public string DefaultPrinter { get; set; }

        public void LoadFromByteArray(byte[] Content)
        {
            // The document takes the form's current Text as its title, which is the constructor's
            // Title unless Text was changed.
            LoadFromStream(new MemoryStream(Content));
        }

        public void LoadFromStream(Stream Stream)
        {
            AddDocument(Text, Stream);
        }

        public void LoadDocument(string FileName)
        {
            AddDocument(Path.GetFileName(FileName), new MemoryStream(File.ReadAllBytes(FileName)));
        }

        public void LoadFromCatalog(List<PdfViewerFormDocumentCatalogItem> Catalog)
        {
            foreach (var item in Catalog)
            {
                documents.Add(item);
                documentsList.Items.Add(item.Title);
            }
            if (documentsList.Items.Count > 0)
            {
                // Each load reselects the first entry, not the entry just added.
                documentsList.SelectedIndex = 0;
            }
        }

        public void LoadFromCatalogAndPrint(List<PdfViewerFormDocumentCatalogItem> Catalog)
        {
            LoadFromCatalog(Catalog);
            // AutoPrint is read only in the Shown handler, so this must be called before the form
            // is shown.
            AutoPrint = true;
        }

        private void AddDocument(string Title, Stream Content)
        {
            LoadFromCatalog(new List<PdfViewerFormDocumentCatalogItem>() { new PdfViewerFormDocumentCatalogItem() { Title = Title, Text = Title, Ms = Content } });
        }

        // записва документа във временен файл за програмата на системата
        private static string ToTempFile(PdfViewerFormDocumentCatalogItem Document)
        {
            // A new GUID name on each call means every open, save or print writes a separate
            // temporary file.
            string fileName = Path.Combine(Path.GetTempPath(), string.Format("{0}.pdf", Guid.NewGuid()));
            // Rewinding copies the whole stream even after an earlier open, save or print has read
            // it.
            Document.Ms.Position = 0;
            using (var fs = File.Create(fileName))
            {
                Document.Ms.CopyTo(fs);
            }
            return fileName;
        }

        private PdfViewerFormDocumentCatalogItem Selected
        {
            get { return documentsList.SelectedIndex < 0 ? null : documents[documentsList.SelectedIndex]; }
        }

        private void PrintAll()
        {
            foreach (var document in documents)
            {
                // Every document is printed, not only the selected one; the "print" verb sends it
                // to the default printer.
                var psi = new ProcessStartInfo(ToTempFile(document)) { Verb = "print", UseShellExecute = true };
                if (!string.IsNullOrEmpty(DefaultPrinter))
                {
                    psi.Verb = "printto";
                    // The printer name is quoted so that a name with spaces, such as Office 2,
                    // stays a single argument.
                    psi.Arguments = string.Format("\"{0}\"", DefaultPrinter);
                }
                // Process.Start returns once the program is launched, so printing may still be
                // running when CloseAfterPrint closes the form.
                Process.Start(psi);
            }
            if (CloseAfterPrint)
            {
                Close();
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (Selected != null)
            {
                Process.Start(new ProcessStartInfo(ToTempFile(Selected)) { UseShellExecute = true });
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Selected == null)
            {
                return;
            }
            using (var sfd = new SaveFileDialog() { Filter = "PDF (*.pdf)|*.pdf", FileName = Utils.Misc.RemoveInvalidCharsFromFileName(Selected.Title) + ".pdf" })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // An existing file at the chosen path is overwritten.
                    File.Copy(ToTempFile(Selected), sfd.FileName, true);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintAll();
        }

        // неуспешният печат при отваряне без главна форма; ShowDialog го предава на извикващия
        private Exception printFailure;

        /// <summary>
        /// Показва прегледа. Неуспешният печат при отваряне се съобщава през главната форма, ако
        /// извикващият я е дал (SetMainAndRole); иначе затваря прегледа и излиза оттук при
        /// извикващия, който го съобщава, както съобщава другите си грешки при печат.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // The new modifier hides Form.ShowDialog, so a call through a Form-typed reference, or
            // ShowDialog(owner), skips the rethrow below.
            DialogResult result = base.ShowDialog();
            if (printFailure != null)
            {
                // Capture keeps the original stack trace when the stored exception is rethrown to
                // the caller.
                ExceptionDispatchInfo.Capture(printFailure).Throw();
            }
            return result;
        }

        private void PdfViewerForm_Shown(object sender, EventArgs e)
        {
            if (AutoPrint)
            {
                try
                {
                    PrintAll();
                }
                catch (Exception ex)
                {
                    if (mainForm != null)
                    {
                        mainForm.GetLogger().LogException(ex.Message, ex, true);
                        // With a main form present, the error is logged and the viewer stays open
                        // so the user can try again.
                        return;
                    }
                    printFailure = ex;
                    // Closing ends base.ShowDialog, after which ShowDialog rethrows the stored
                    // exception.
                    Close();
                }
            }
        }

        private void InitializeComponent()
        {
            this.documentsList = new ListBox();
            this.buttonsPanel = new PanelControl();
            this.btnOpen = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // documentsList
            // 
            this.documentsList.Dock = DockStyle.Fill;
            this.documentsList.Name = "documentsList";
            this.documentsList.TabIndex = 0;
            this.documentsList.DoubleClick += new EventHandler(this.btnOpen_Click);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.btnOpen);
            this.buttonsPanel.Controls.Add(this.btnSave);
            this.buttonsPanel.Controls.Add(this.btnPrint);
            this.buttonsPanel.Controls.Add(this.btnClose);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(584, 44);
            this.buttonsPanel.TabIndex = 1;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(12, 10);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(85, 25);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Отваряне";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(107, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Запис";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(202, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 25);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Печат";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(487, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Затвори";
            // 
            // PdfViewerForm
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.documentsList);
            this.Controls.Add(this.buttonsPanel);
            this.Name = "PdfViewerForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new EventHandler(this.PdfViewerForm_Shown);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
