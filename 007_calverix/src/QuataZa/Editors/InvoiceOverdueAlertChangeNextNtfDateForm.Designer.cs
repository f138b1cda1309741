namespace calverix.QuataZa.Editors {
     partial class InvoiceOverdueAlertChangeNextNtfDateForm {
          private System.ComponentModel.IContainer components;

          protected override void Dispose(bool disposing) {
               if (disposing && (components != null)) {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          private void InitializeComponent() {
               this.components = new System.ComponentModel.Container();
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceOverdueAlertChangeNextNtfDateForm));
               this.btnMakeExceptionByInvoice = new DevExpress.XtraEditors.SimpleButton();
               this.btnMakeExceptionByCustomer = new DevExpress.XtraEditors.SimpleButton();
               this.btnExit = new DevExpress.XtraEditors.SimpleButton();
               this.messageLabel = new DevExpress.XtraEditors.LabelControl();
               this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
               this.nextNtfDateCommentsEdit = new DevExpress.XtraEditors.MemoEdit();
               this.startup = new System.Windows.Forms.Timer(this.components);
               this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
               this.nextNtfDateEdit = new DevExpress.XtraEditors.DateEdit();
               ((System.ComponentModel.ISupportInitialize)(this.nextNtfDateCommentsEdit.Properties)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.nextNtfDateEdit.Properties.CalendarTimeProperties)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.nextNtfDateEdit.Properties)).BeginInit();
               this.SuspendLayout();
               // 
               // btnMakeExceptionByInvoice
               // 
               this.btnMakeExceptionByInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.btnMakeExceptionByInvoice.Appearance.Options.UseFont = true;
               this.btnMakeExceptionByInvoice.Appearance.Options.UseTextOptions = true;
               this.btnMakeExceptionByInvoice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
               this.btnMakeExceptionByInvoice.Location = new System.Drawing.Point(25, 359);
               this.btnMakeExceptionByInvoice.Name = "btnMakeExceptionByInvoice";
               this.btnMakeExceptionByInvoice.Size = new System.Drawing.Size(508, 62);
               this.btnMakeExceptionByInvoice.TabIndex = 0;
               this.btnMakeExceptionByInvoice.Text = "Промяна на датата на следващо изпращане за фактура {0} от дата {1}";
               this.btnMakeExceptionByInvoice.Click += new System.EventHandler(this.btnMakeExceptionByInvoice_Click);
               // 
               // btnMakeExceptionByCustomer
               // 
               this.btnMakeExceptionByCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.btnMakeExceptionByCustomer.Appearance.Options.UseFont = true;
               this.btnMakeExceptionByCustomer.Appearance.Options.UseTextOptions = true;
               this.btnMakeExceptionByCustomer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
               this.btnMakeExceptionByCustomer.Location = new System.Drawing.Point(25, 427);
               this.btnMakeExceptionByCustomer.Name = "btnMakeExceptionByCustomer";
               this.btnMakeExceptionByCustomer.Size = new System.Drawing.Size(508, 62);
               this.btnMakeExceptionByCustomer.TabIndex = 0;
               this.btnMakeExceptionByCustomer.Text = "Промяна на датата на следващо изпращане за клиент {0}";
               this.btnMakeExceptionByCustomer.Click += new System.EventHandler(this.btnMakeExceptionByCustomer_Click);
               // 
               // btnExit
               // 
               this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.btnExit.Appearance.Options.UseFont = true;
               this.btnExit.Location = new System.Drawing.Point(25, 525);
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
               this.messageLabel.Text = "Проманата на датата може да се извърши за конкретна фактура или за всички фактури на клиент. Датата може да се мести само напред спрямо днешната дата.";
               // 
               // labelControl1
               // 
               this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.labelControl1.Location = new System.Drawing.Point(25, 204);
               this.labelControl1.Name = "labelControl1";
               this.labelControl1.Size = new System.Drawing.Size(246, 19);
               this.labelControl1.TabIndex = 2;
               this.labelControl1.Text = "Коментар при промяна на датата";
               // 
               // nextNtfDateCommentsEdit
               // 
               this.nextNtfDateCommentsEdit.Location = new System.Drawing.Point(25, 229);
               this.nextNtfDateCommentsEdit.Name = "nextNtfDateCommentsEdit";
               this.nextNtfDateCommentsEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.nextNtfDateCommentsEdit.Properties.Appearance.Options.UseFont = true;
               this.nextNtfDateCommentsEdit.Size = new System.Drawing.Size(508, 110);
               this.nextNtfDateCommentsEdit.TabIndex = 3;
               // 
               // startup
               // 
               this.startup.Interval = 250;
               this.startup.Tick += new System.EventHandler(this.startup_Tick);
               // 
               // labelControl2
               // 
               this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.labelControl2.Location = new System.Drawing.Point(25, 161);
               this.labelControl2.Name = "labelControl2";
               this.labelControl2.Size = new System.Drawing.Size(231, 19);
               this.labelControl2.TabIndex = 4;
               this.labelControl2.Text = "Следваща дата на уведомяване";
               // 
               // nextNtfDateEdit
               // 
               this.nextNtfDateEdit.EditValue = null;
               this.nextNtfDateEdit.Location = new System.Drawing.Point(277, 158);
               this.nextNtfDateEdit.Name = "nextNtfDateEdit";
               this.nextNtfDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
               this.nextNtfDateEdit.Properties.Appearance.Options.UseFont = true;
               this.nextNtfDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
               new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
               this.nextNtfDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
               new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
               this.nextNtfDateEdit.Size = new System.Drawing.Size(256, 26);
               this.nextNtfDateEdit.TabIndex = 5;
               // 
               // InvoiceOverdueAlertChangeNextNtfDateForm
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.ClientSize = new System.Drawing.Size(556, 599);
               this.Controls.Add(this.nextNtfDateEdit);
               this.Controls.Add(this.labelControl2);
               this.Controls.Add(this.nextNtfDateCommentsEdit);
               this.Controls.Add(this.labelControl1);
               this.Controls.Add(this.messageLabel);
               this.Controls.Add(this.btnExit);
               this.Controls.Add(this.btnMakeExceptionByCustomer);
               this.Controls.Add(this.btnMakeExceptionByInvoice);
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
               this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "InvoiceOverdueAlertChangeNextNtfDateForm";
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
               this.Text = "Промяна на датата на следващо изпращане";
               this.Load += new System.EventHandler(this.InvoiceOverdueAlertAbandonForm_Load);
               ((System.ComponentModel.ISupportInitialize)(this.nextNtfDateCommentsEdit.Properties)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.nextNtfDateEdit.Properties.CalendarTimeProperties)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.nextNtfDateEdit.Properties)).EndInit();
               this.ResumeLayout(false);
               this.PerformLayout();
          }

          private DevExpress.XtraEditors.SimpleButton btnMakeExceptionByInvoice;
          private DevExpress.XtraEditors.SimpleButton btnMakeExceptionByCustomer;
          private DevExpress.XtraEditors.SimpleButton btnExit;
          private DevExpress.XtraEditors.LabelControl messageLabel;
          private DevExpress.XtraEditors.LabelControl labelControl1;
          private DevExpress.XtraEditors.MemoEdit nextNtfDateCommentsEdit;
          private System.Windows.Forms.Timer startup;
          private DevExpress.XtraEditors.LabelControl labelControl2;
          private DevExpress.XtraEditors.DateEdit nextNtfDateEdit;
     }
}
