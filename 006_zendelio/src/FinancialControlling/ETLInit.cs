/*
 * Shows a dialog that lets the user start six initial ETL loads into the data warehouse, one at a
 * time: shipments, courses, deals, invoices, cost documents and external documents. The
 * parameterized constructor stores the main-form controller and role, then builds one DWService
 * from them, and every Start button handler calls into that service. Each handler ignores a
 * ServiceException and logs any other exception through the main form's logger. The Exit button
 * carries DialogResult.Cancel, which closes the form when it is shown as a dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace zendelio.FinancialControlling
{
    public class ETLInit : DevExpress.XtraEditors.XtraForm
    {
        #region Атрибути
        /**
        * <summary>Контролер на приложението (контролер на главна форма)</summary> 
        */
        private welnerio.IMainForm mainForm = null;
        /**
        * <summary>Роля за текущия контекст</summary> 
        */
        private RoleContainer role = null;
        /// <summary>
        /// This is the one helper shared by all six handlers. Only the parameterized constructor
        /// creates it, so with the default constructor it stays null, as do mainForm and role.
        /// </summary>
        private DWService dWService = null;
        #endregion


        #region Контроли
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton btnShipments;
        private DevExpress.XtraEditors.SimpleButton btnCourses;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
        private DevExpress.XtraEditors.SimpleButton btnDeals;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl3;
        private DevExpress.XtraEditors.SimpleButton btnInvoices;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl4;
        private DevExpress.XtraEditors.SimpleButton btnCostdocs;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl5;
        private DevExpress.XtraEditors.SimpleButton btnExdoc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl6;
        #endregion


        #region Конструктори
        /**
        * <summary>Конструктор по подразбиране</summary> 
        */
        public ETLInit()
        {
            // This builds the controls only and leaves no service or logger for the Start buttons
            // to use.
            InitializeComponent();
        }
        /**
        * <summary>Конструктор с параметри</summary> 
        * 
        * <param name="MainForm">Контролер на приложението (контролер на главна форма)</param>
        * <param name="Role">Роля за текущия контекст</param>
        */
        public ETLInit(
            welnerio.IMainForm MainForm,
            RoleContainer Role)
        {
            InitializeComponent();

            //Данни предадени от главната форма
            this.mainForm = MainForm;
            // The main form and role are stored before DWService is built from them, so each ETL
            // call below runs in this caller's context.
            this.role = Role;

            //Помощен клас DWService
            this.dWService = new DWService(this.mainForm, this.role);
        }
        #endregion


        #region Методи
        /// <summary>
        /// Each of the six handlers follows this pattern. The service call runs directly on the UI
        /// thread inside the Click event, so the dialog stays unresponsive until the load returns.
        /// </summary>
        private void btnShipments_Click(object sender, EventArgs e)
        {
            //Зареди етл данни за пратки
            try
            {
                // A ServiceException from this call is caught and dropped. Any other exception is
                // logged with its message and the exception itself through mainForm.GetLogger().
                this.dWService.ShipmentObligationInitialEtlExec();
            }
            catch (ServiceException se)
            {
                //Грешката е обработена от метода за който се отнася
            }
            catch (Exception ex)
            {
                //Логване
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// This handler is the same as the shipments one, but it calls the course obligation load.
        /// </summary>
        private void btnCourses_Click(object sender, EventArgs e)
        {
            //Зареди етл данни за курсове
            try
            {
                this.dWService.CourseObligationInitialEtlExecutor();
            }
            catch (ServiceException se)
            {
                //Грешката е обработена от метода за който се отнася
            }
            catch (Exception ex)
            {
                //Логване
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// This handler is the same pattern, calling the deal obligation load.
        /// </summary>
        private void btnDeals_Click(object sender, EventArgs e)
        {
            //Зареди етл данни за сделки
            try
            {
                this.dWService.DealObligationInitialEtlExecutor();
            }
            catch (ServiceException se)
            {
                //Грешката е обработена от метода за който се отнася
            }
            catch (Exception ex)
            {
                //Логване
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// This handler is the same pattern, calling the invoice load.
        /// </summary>
        private void btnInvoices_Click(object sender, EventArgs e)
        {
            //Зареди етл данни за фактури
            try
            {
                this.dWService.InvoiceInitialEtlExecutor();
            }
            catch (ServiceException se)
            {
                //Грешката е обработена от метода за който се отнася
            }
            catch (Exception ex)
            {
                //Логване
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// This handler is the same pattern, calling the cost document load.
        /// </summary>
        private void btnCostdocs_Click(object sender, EventArgs e)
        {
            //Зареди етл данни за разходи
            try
            {
                this.dWService.CostdocInitialEtlExecutor();
            }
            catch (ServiceException se)
            {
                //Грешката е обработена от метода за който се отнася
            }
            catch (Exception ex)
            {
                //Логване
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// This handler is the same pattern, calling the external document load.
        /// </summary>
        private void btnExdoc_Click(object sender, EventArgs e)
        {
            //Зареди етл данни за външни документи
            try
            {
                this.dWService.ExdocInitialEtlExecutor();
            }
            catch (ServiceException se)
            {
                //Грешката е обработена от метода за който се отнася
            }
            catch (Exception ex)
            {
                //Логване
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        #endregion


        #region Дизайнер
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call (disposing is
            // true) and only when it exists. The base class then releases the form's own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The six progress bars' Properties are wrapped in BeginInit and EndInit, and layout is
        /// suspended, so their settings and control positions are applied together at the end. Each
        /// row pairs a label, a bar and a Start button with the same Y position. For example, the
        /// shipments bar and button both sit at y 36.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETLInit));
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnShipments = new DevExpress.XtraEditors.SimpleButton();
            this.btnCourses = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnDeals = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl3 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnInvoices = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl4 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnCostdocs = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl5 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnExdoc = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl6 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(435, 413);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Изход";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Зареждане на пратки";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(21, 36);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(370, 18);
            this.progressBarControl1.TabIndex = 2;
            // 
            // btnShipments
            // 
            this.btnShipments.Location = new System.Drawing.Point(435, 36);
            this.btnShipments.Name = "btnShipments";
            this.btnShipments.Size = new System.Drawing.Size(110, 23);
            this.btnShipments.TabIndex = 0;
            this.btnShipments.Text = "Старт";
            this.btnShipments.Click += new System.EventHandler(this.btnShipments_Click);
            // 
            // btnCourses
            // 
            this.btnCourses.Location = new System.Drawing.Point(435, 84);
            this.btnCourses.Name = "btnCourses";
            this.btnCourses.Size = new System.Drawing.Size(110, 23);
            this.btnCourses.TabIndex = 0;
            this.btnCourses.Text = "Старт";
            this.btnCourses.Click += new System.EventHandler(this.btnCourses_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(116, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Зареждане на курсове";
            // 
            // progressBarControl2
            // 
            this.progressBarControl2.Location = new System.Drawing.Point(21, 84);
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Size = new System.Drawing.Size(370, 18);
            this.progressBarControl2.TabIndex = 2;
            // 
            // btnDeals
            // 
            this.btnDeals.Location = new System.Drawing.Point(435, 140);
            this.btnDeals.Name = "btnDeals";
            this.btnDeals.Size = new System.Drawing.Size(110, 23);
            this.btnDeals.TabIndex = 0;
            this.btnDeals.Text = "Старт";
            this.btnDeals.Click += new System.EventHandler(this.btnDeals_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Зареждане на сделки";
            // 
            // progressBarControl3
            // 
            this.progressBarControl3.Location = new System.Drawing.Point(21, 140);
            this.progressBarControl3.Name = "progressBarControl3";
            this.progressBarControl3.Size = new System.Drawing.Size(370, 18);
            this.progressBarControl3.TabIndex = 2;
            // 
            // btnInvoices
            // 
            this.btnInvoices.Location = new System.Drawing.Point(435, 194);
            this.btnInvoices.Name = "btnInvoices";
            this.btnInvoices.Size = new System.Drawing.Size(110, 23);
            this.btnInvoices.TabIndex = 0;
            this.btnInvoices.Text = "Старт";
            this.btnInvoices.Click += new System.EventHandler(this.btnInvoices_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 175);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(119, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Зареждане на фактури";
            // 
            // progressBarControl4
            // 
            this.progressBarControl4.Location = new System.Drawing.Point(21, 194);
            this.progressBarControl4.Name = "progressBarControl4";
            this.progressBarControl4.Size = new System.Drawing.Size(370, 18);
            this.progressBarControl4.TabIndex = 2;
            // 
            // btnCostdocs
            // 
            this.btnCostdocs.Location = new System.Drawing.Point(435, 250);
            this.btnCostdocs.Name = "btnCostdocs";
            this.btnCostdocs.Size = new System.Drawing.Size(110, 23);
            this.btnCostdocs.TabIndex = 0;
            this.btnCostdocs.Text = "Старт";
            this.btnCostdocs.Click += new System.EventHandler(this.btnCostdocs_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 231);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(117, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Зареждане на разходи";
            // 
            // progressBarControl5
            // 
            this.progressBarControl5.Location = new System.Drawing.Point(21, 250);
            this.progressBarControl5.Name = "progressBarControl5";
            this.progressBarControl5.Size = new System.Drawing.Size(370, 18);
            this.progressBarControl5.TabIndex = 2;
            // 
            // btnExdoc
            // 
            this.btnExdoc.Location = new System.Drawing.Point(435, 309);
            this.btnExdoc.Name = "btnExdoc";
            this.btnExdoc.Size = new System.Drawing.Size(110, 23);
            this.btnExdoc.TabIndex = 0;
            this.btnExdoc.Text = "Старт";
            this.btnExdoc.Click += new System.EventHandler(this.btnExdoc_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 290);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(172, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Зареждане на външни документи";
            // 
            // progressBarControl6
            // 
            this.progressBarControl6.Location = new System.Drawing.Point(21, 309);
            this.progressBarControl6.Name = "progressBarControl6";
            this.progressBarControl6.Size = new System.Drawing.Size(370, 18);
            this.progressBarControl6.TabIndex = 2;
            // 
            // ETLInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 448);
            this.Controls.Add(this.progressBarControl6);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.progressBarControl5);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.progressBarControl4);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.progressBarControl3);
            this.Controls.Add(this.btnExdoc);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnCostdocs);
            this.Controls.Add(this.progressBarControl2);
            this.Controls.Add(this.btnInvoices);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnDeals);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.btnCourses);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnShipments);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ETLInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Зареждане на DW";
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl6.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
