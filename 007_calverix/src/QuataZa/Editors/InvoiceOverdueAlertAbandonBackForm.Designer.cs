namespace calverix.QuataZa.Editors {
     partial class InvoiceOverdueAlertAbandonBackForm {
          private System.ComponentModel.IContainer components;

          protected override void Dispose(bool disposing) {
               if (disposing && (components != null)) {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          private void InitializeComponent() {
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceOverdueAlertAbandonBackForm));
               this.btnMakeExceptionByInvoice = new DevExpress.XtraEditors.SimpleButton();
               this.btnMakeExceptionByCustomer = new DevExpress.XtraEditors.SimpleButton();
               this.btnExit = new DevExpress.XtraEditors.SimpleButton();
               this.messageLabel = new DevExpress.XtraEditors.LabelControl();
               this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
               this.activationCommentsEdit = new DevExpress.XtraEditors.MemoEdit();
               this.components = new System.ComponentModel.Container();
               this.startup = new System.Windows.Forms.Timer(this.components);
               ((System.ComponentModel.ISupportInitialize)(this.activationCommentsEdit.Properties)).BeginInit();
               this.SuspendLayout();
               // 
               // btnMakeExceptionByInvoice
               // 
               this.btnMakeExceptionByInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.btnMakeExceptionByInvoice.Appearance.Options.UseFont = true;
               this.btnMakeExceptionByInvoice.Appearance.Options.UseTextOptions = true;
               this.btnMakeExceptionByInvoice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
               this.btnMakeExceptionByInvoice.Location = new System.Drawing.Point(25, 301);
               this.btnMakeExceptionByInvoice.Name = "btnMakeExceptionByInvoice";
               this.btnMakeExceptionByInvoice.Size = new System.Drawing.Size(508, 62);
               this.btnMakeExceptionByInvoice.TabIndex = 0;
               this.btnMakeExceptionByInvoice.Text = "Активиране на  фактура {0} от дата {1}";
               this.btnMakeExceptionByInvoice.Click += new System.EventHandler(this.btnMakeExceptionByInvoice_Click);
               // 
               // btnMakeExceptionByCustomer
               // 
               this.btnMakeExceptionByCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.btnMakeExceptionByCustomer.Appearance.Options.UseFont = true;
               this.btnMakeExceptionByCustomer.Appearance.Options.UseTextOptions = true;
               this.btnMakeExceptionByCustomer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
               this.btnMakeExceptionByCustomer.Location = new System.Drawing.Point(25, 369);
               this.btnMakeExceptionByCustomer.Name = "btnMakeExceptionByCustomer";
               this.btnMakeExceptionByCustomer.Size = new System.Drawing.Size(508, 62);
               this.btnMakeExceptionByCustomer.TabIndex = 0;
               this.btnMakeExceptionByCustomer.Text = "Активиране на  клиент {0}";
               this.btnMakeExceptionByCustomer.Click += new System.EventHandler(this.btnMakeExceptionByCustomer_Click);
               // 
               // btnExit
               // 
               this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.btnExit.Appearance.Options.UseFont = true;
               this.btnExit.Location = new System.Drawing.Point(25, 469);
               this.btnExit.Name = "btnExit";
               this.btnExit.Size = new System.Drawing.Size(508, 62);
               this.btnExit.TabIndex = 0;
               this.btnExit.Text = "Отказ";
               this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
               // 
               // messageLabel
               // 
               this.messageLabel.AllowHtmlString = true;
               this.messageLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.messageLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
               this.messageLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
               this.messageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
               this.messageLabel.Dock = System.Windows.Forms.DockStyle.Top;
               this.messageLabel.Location = new System.Drawing.Point(0, 0);
               this.messageLabel.Name = "messageLabel";
               this.messageLabel.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
               this.messageLabel.Size = new System.Drawing.Size(556, 133);
               this.messageLabel.TabIndex = 1;
               this.messageLabel.Text = "<br>Връща документа в листа с активни документи и отново започва да изпраща съобщения за него.<br><br>Системата постъпва по аналогичен начин за всички фактури на клиент който е активиран.";
               // 
               // labelControl1
               // 
               this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.labelControl1.Location = new System.Drawing.Point(25, 150);
               this.labelControl1.Name = "labelControl1";
               this.labelControl1.Size = new System.Drawing.Size(192, 19);
               this.labelControl1.TabIndex = 2;
               this.labelControl1.Text = "Коментар при активиране";
               // 
               // activationCommentsEdit
               // 
               this.activationCommentsEdit.Location = new System.Drawing.Point(25, 175);
               this.activationCommentsEdit.Name = "activationCommentsEdit";
               this.activationCommentsEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.activationCommentsEdit.Properties.Appearance.Options.UseFont = true;
               this.activationCommentsEdit.Size = new System.Drawing.Size(508, 110);
               this.activationCommentsEdit.TabIndex = 3;
               // 
               // startup
               // 
               this.startup.Interval = 250;
               this.startup.Tick += new System.EventHandler(this.startup_Tick);
               // 
               // InvoiceOverdueAlertAbandonBackForm
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.ClientSize = new System.Drawing.Size(556, 543);
               this.Controls.Add(this.activationCommentsEdit);
               this.Controls.Add(this.labelControl1);
               this.Controls.Add(this.messageLabel);
               this.Controls.Add(this.btnExit);
               this.Controls.Add(this.btnMakeExceptionByCustomer);
               this.Controls.Add(this.btnMakeExceptionByInvoice);
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
               this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "InvoiceOverdueAlertAbandonBackForm";
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
               this.Text = "Активиране на отписан документ";
               this.Load += new System.EventHandler(this.InvoiceOverdueAlertAbandonForm_Load);
               ((System.ComponentModel.ISupportInitialize)(this.activationCommentsEdit.Properties)).EndInit();
               this.ResumeLayout(false);
               this.PerformLayout();
          }

          private DevExpress.XtraEditors.SimpleButton btnMakeExceptionByInvoice;
          private DevExpress.XtraEditors.SimpleButton btnMakeExceptionByCustomer;
          private DevExpress.XtraEditors.SimpleButton btnExit;
          private DevExpress.XtraEditors.LabelControl messageLabel;
          private DevExpress.XtraEditors.LabelControl labelControl1;
          private DevExpress.XtraEditors.MemoEdit activationCommentsEdit;
          private System.Windows.Forms.Timer startup;
     }
}
