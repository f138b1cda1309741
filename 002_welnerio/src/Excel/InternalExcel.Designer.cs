namespace welnerio.Excel
{
    partial class InternalExcel
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSaveTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendAsEmail = new DevExpress.XtraBars.BarButtonItem();
            this.aldedorTemplateRibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aldedorTemplateRibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.homeRibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.insertRibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageLayoutRibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.formulasRibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.dataRibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.reviewRibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ssC = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSaveTemplate,
            this.btnSendAsEmail});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 2;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.btnSendAsEmail);
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aldedorTemplateRibbonPage1,
            this.homeRibbonPage1,
            this.insertRibbonPage1,
            this.pageLayoutRibbonPage1,
            this.formulasRibbonPage1,
            this.dataRibbonPage1,
            this.reviewRibbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1100, 143);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Caption = "Запис на шаблона";
            this.btnSaveTemplate.Id = 0;
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveTemplate_ItemClick);
            // 
            // btnSendAsEmail
            // 
            this.btnSendAsEmail.Caption = "Изпращане по e-mail";
            this.btnSendAsEmail.Id = 1;
            this.btnSendAsEmail.Name = "btnSendAsEmail";
            this.btnSendAsEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendAsEmail_ItemClick);
            // 
            // aldedorTemplateRibbonPage1
            // 
            this.aldedorTemplateRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aldedorTemplateRibbonPageGroup1});
            this.aldedorTemplateRibbonPage1.Name = "aldedorTemplateRibbonPage1";
            this.aldedorTemplateRibbonPage1.Text = "Шаблон";
            // 
            // aldedorTemplateRibbonPageGroup1
            // 
            this.aldedorTemplateRibbonPageGroup1.ItemLinks.Add(this.btnSaveTemplate);
            this.aldedorTemplateRibbonPageGroup1.Name = "aldedorTemplateRibbonPageGroup1";
            this.aldedorTemplateRibbonPageGroup1.Text = "Шаблон";
            // 
            // homeRibbonPage1
            // 
            this.homeRibbonPage1.Name = "homeRibbonPage1";
            this.homeRibbonPage1.Text = "Начало";
            // 
            // insertRibbonPage1
            // 
            this.insertRibbonPage1.Name = "insertRibbonPage1";
            this.insertRibbonPage1.Text = "Вмъкване";
            // 
            // pageLayoutRibbonPage1
            // 
            this.pageLayoutRibbonPage1.Name = "pageLayoutRibbonPage1";
            this.pageLayoutRibbonPage1.Text = "Оформление";
            // 
            // formulasRibbonPage1
            // 
            this.formulasRibbonPage1.Name = "formulasRibbonPage1";
            this.formulasRibbonPage1.Text = "Формули";
            // 
            // dataRibbonPage1
            // 
            this.dataRibbonPage1.Name = "dataRibbonPage1";
            this.dataRibbonPage1.Text = "Данни";
            // 
            // reviewRibbonPage1
            // 
            this.reviewRibbonPage1.Name = "reviewRibbonPage1";
            this.reviewRibbonPage1.Text = "Преглед";
            // 
            // ssC
            // 
            this.ssC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssC.Location = new System.Drawing.Point(0, 143);
            this.ssC.MenuManager = this.ribbonControl1;
            this.ssC.Name = "ssC";
            this.ssC.Size = new System.Drawing.Size(1100, 557);
            this.ssC.TabIndex = 1;
            this.ssC.CellBeginEdit += new DevExpress.XtraSpreadsheet.SpreadsheetCellCancelEventHandler(this.ssC_CellBeginEdit);
            // 
            // InternalExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.ssC);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "InternalExcel";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel";
            this.Load += new System.EventHandler(this.InternalExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSaveTemplate;
        private DevExpress.XtraBars.BarButtonItem btnSendAsEmail;
        private DevExpress.XtraBars.Ribbon.RibbonPage aldedorTemplateRibbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aldedorTemplateRibbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage homeRibbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage insertRibbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageLayoutRibbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage formulasRibbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage dataRibbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage reviewRibbonPage1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl ssC;
    }
}
