namespace welnerio.NDoc
{
    partial class NDocA2SDocTypeSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NDocA2SDocTypeSelect));
            this.btnPod = new DevExpress.XtraEditors.SimpleButton();
            this.btnPoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnCMR = new DevExpress.XtraEditors.SimpleButton();
            this.btnEX1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnINV = new DevExpress.XtraEditors.SimpleButton();
            this.btnCERT = new DevExpress.XtraEditors.SimpleButton();
            this.btnOther = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnPod
            // 
            this.btnPod.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPod.Appearance.Options.UseFont = true;
            this.btnPod.Location = new System.Drawing.Point(26, 12);
            this.btnPod.Name = "btnPod";
            this.btnPod.Size = new System.Drawing.Size(212, 58);
            this.btnPod.TabIndex = 0;
            this.btnPod.Text = "POD";
            this.btnPod.Click += new System.EventHandler(this.btnPod_Click);
            // 
            // btnPoc
            // 
            this.btnPoc.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPoc.Appearance.Options.UseFont = true;
            this.btnPoc.Location = new System.Drawing.Point(26, 76);
            this.btnPoc.Name = "btnPoc";
            this.btnPoc.Size = new System.Drawing.Size(212, 58);
            this.btnPoc.TabIndex = 1;
            this.btnPoc.Text = "POC";
            this.btnPoc.Click += new System.EventHandler(this.btnPoc_Click);
            // 
            // btnCMR
            // 
            this.btnCMR.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCMR.Appearance.Options.UseFont = true;
            this.btnCMR.Location = new System.Drawing.Point(26, 140);
            this.btnCMR.Name = "btnCMR";
            this.btnCMR.Size = new System.Drawing.Size(212, 58);
            this.btnCMR.TabIndex = 2;
            this.btnCMR.Text = "CMR";
            this.btnCMR.Click += new System.EventHandler(this.btnCMR_Click);
            // 
            // btnEX1
            // 
            this.btnEX1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEX1.Appearance.Options.UseFont = true;
            this.btnEX1.Location = new System.Drawing.Point(26, 204);
            this.btnEX1.Name = "btnEX1";
            this.btnEX1.Size = new System.Drawing.Size(212, 58);
            this.btnEX1.TabIndex = 3;
            this.btnEX1.Text = "EX1";
            this.btnEX1.Click += new System.EventHandler(this.btnEX1_Click);
            // 
            // btnINV
            // 
            this.btnINV.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnINV.Appearance.Options.UseFont = true;
            this.btnINV.Location = new System.Drawing.Point(26, 268);
            this.btnINV.Name = "btnINV";
            this.btnINV.Size = new System.Drawing.Size(212, 58);
            this.btnINV.TabIndex = 4;
            this.btnINV.Text = "Фактура";
            this.btnINV.Click += new System.EventHandler(this.btnINV_Click);
            // 
            // btnCERT
            // 
            this.btnCERT.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCERT.Appearance.Options.UseFont = true;
            this.btnCERT.Location = new System.Drawing.Point(26, 332);
            this.btnCERT.Name = "btnCERT";
            this.btnCERT.Size = new System.Drawing.Size(212, 58);
            this.btnCERT.TabIndex = 5;
            this.btnCERT.Text = "Сертификат";
            this.btnCERT.Click += new System.EventHandler(this.btnCERT_Click);
            // 
            // btnOther
            // 
            this.btnOther.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOther.Appearance.Options.UseFont = true;
            this.btnOther.Location = new System.Drawing.Point(26, 396);
            this.btnOther.Name = "btnOther";
            this.btnOther.Size = new System.Drawing.Size(212, 58);
            this.btnOther.TabIndex = 6;
            this.btnOther.Text = "Друго";
            this.btnOther.Click += new System.EventHandler(this.btnOther_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Location = new System.Drawing.Point(26, 677);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(212, 58);
            this.simpleButton8.TabIndex = 0;
            this.simpleButton8.Text = "POD";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(26, 677);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(212, 58);
            this.btnCancel.TabIndex = 999;
            this.btnCancel.Text = "Отказ";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // NDocA2SDocTypeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(271, 756);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.simpleButton8);
            this.Controls.Add(this.btnOther);
            this.Controls.Add(this.btnCERT);
            this.Controls.Add(this.btnINV);
            this.Controls.Add(this.btnEX1);
            this.Controls.Add(this.btnCMR);
            this.Controls.Add(this.btnPoc);
            this.Controls.Add(this.btnPod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NDocA2SDocTypeSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Изберете типа на документа";
            this.Load += new System.EventHandler(this.NDocA2SDocTypeSelect_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnPod;
        private DevExpress.XtraEditors.SimpleButton btnPoc;
        private DevExpress.XtraEditors.SimpleButton btnCMR;
        private DevExpress.XtraEditors.SimpleButton btnEX1;
        private DevExpress.XtraEditors.SimpleButton btnINV;
        private DevExpress.XtraEditors.SimpleButton btnCERT;
        private DevExpress.XtraEditors.SimpleButton btnOther;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Timer init;
    }
}
