/*
 * A small fixed dialog that archives a document by its barcode through the common service.
 * Pressing Enter in the barcode box and clicking the archive button both run the same routine.
 * That routine normalizes the text, logs an error for an empty value, and otherwise sends a
 * barcode-type archive request, then reports whether the document was newly archived or already
 * archived. Afterwards it clears the box and focuses it again for the next scan.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio.Services;
using welnerio.LookupResolvers;

namespace welnerio.NDoc
{
    public class NDocArciveForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CommonService commonService;

        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton btnExit;
        private SimpleButton btnOK;
        private LabelControl labelControl1;
        private TextEdit barcodeEdit;
        private Timer init;

        public NDocArciveForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The service is built from the same main form and role. The parameterless constructor
        /// leaves all three fields null, so only this constructor prepares the form for Archive.
        /// </summary>
        public NDocArciveForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            commonService = new CommonService(mainForm, role);
        }

        private void Archive()
        {
            try
            {
                // The normalized text is written back into the box before the length check, so the
                // check and the request both use the cleaned value.
                barcodeEdit.Text = Misc.Normalize(barcodeEdit.Text);

                if (barcodeEdit.Text.Length == 0)
                {
                    mainForm.GetLogger().LogError("Сканирайте баркод на документ за да извършите архивиране.", false);
                    ActiveControl = barcodeEdit;
                    return;
                }
                else
                {
                    ArchiveNdocRes resp = commonService.ArchiveNdoc(new ArchiveNdocReq
                    {
                        ReqType = ArchiveNDocReqTypes.BARCODE,
                        Barcode = barcodeEdit.Text
                    });
                    
                    // Resolve runs on the returned document before its type name is read. An empty
                    // type name drops the "към ..." part from the message.
                    NDocConnectorTypesLookupResolver.Resolve(resp.Document);
                    string documentTypeMessage = (resp.Document.NDocTypeName.Length == 0 ? "" : string.Format(" към {0}", resp.Document.NDocTypeName));

                    XtraMessageBox.Show(string.Format("Документ {0}{1} {2}",
                        resp.Document.Title,
                        documentTypeMessage,
                        (resp.AlreadyArchived ? "вече е архивиран." : "е архивиран успешно.")
                    ),
                    "Архивиране", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (ServiceException)
            { }
            catch (Exception ex)
            {
                // ServiceException is caught above with no action. Any other exception goes to the
                // logger.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

            // Runs after a success or any caught exception, but not after the early return for an
            // empty barcode.
            barcodeEdit.Text = "";
            ActiveControl = barcodeEdit;
        }

        private void NDocArciveForm_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Turning the timer off on its first tick makes the focus move happen once.
            init.Enabled = false;
            ActiveControl = barcodeEdit;
        }

        private void barcodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Archive();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Archive();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The timer is created with this container, so it is disposed here too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NDocArciveForm));
            panelControl1 = new PanelControl();
            panelControl2 = new PanelControl();
            btnOK = new SimpleButton();
            btnExit = new SimpleButton();
            labelControl1 = new LabelControl();
            barcodeEdit = new TextEdit();
            init = new Timer(components);
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barcodeEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 108);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(417, 36);
            panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnExit);
            panelControl2.Controls.Add(btnOK);
            panelControl2.Dock = DockStyle.Right;
            panelControl2.Location = new Point(206, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(211, 36);
            panelControl2.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            btnOK.Appearance.Options.UseFont = true;
            btnOK.Location = new Point(3, 6);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(115, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "Архивиране";
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnExit
            // 
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new Point(124, 6);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(75, 23);
            btnExit.TabIndex = 1;
            btnExit.Text = "Изход";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(21, 23);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(195, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Моля сканирайте баркод на документ";
            // 
            // barcodeEdit
            // 
            barcodeEdit.Location = new Point(21, 47);
            barcodeEdit.Name = "barcodeEdit";
            barcodeEdit.Size = new Size(384, 20);
            barcodeEdit.TabIndex = 2;
            barcodeEdit.KeyDown += new KeyEventHandler(barcodeEdit_KeyDown);
            // 
            // init
            // 
            init.Tick += new EventHandler(init_Tick);
            // 
            // NDocArciveForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new Size(417, 144);
            Controls.Add(barcodeEdit);
            Controls.Add(labelControl1);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NDocArciveForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Архивиране на документ";
            Load += new EventHandler(NDocArciveForm_Load);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barcodeEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
