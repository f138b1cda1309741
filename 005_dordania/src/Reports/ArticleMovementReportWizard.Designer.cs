namespace dordania.Reports
{
    partial class ArticleMovementReportWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleMovementReportWizard));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            showEUEdit = new DevExpress.XtraEditors.CheckEdit();
            showLotExpieryEdit = new DevExpress.XtraEditors.CheckEdit();
            btnSetThis12Months = new DevExpress.XtraEditors.SimpleButton();
            btnSetLastMonth = new DevExpress.XtraEditors.SimpleButton();
            btnSetThis3Months = new DevExpress.XtraEditors.SimpleButton();
            btnSetThisMonth = new DevExpress.XtraEditors.SimpleButton();
            endDateEdit = new DevExpress.XtraEditors.DateEdit();
            begDateEdit = new DevExpress.XtraEditors.DateEdit();
            chkSetFromDateToDateEdit = new DevExpress.XtraEditors.CheckEdit();
            chkSetAllPeriodEdit = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            showSerialsEdit = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)showEUEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)showLotExpieryEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)begDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)begDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSetFromDateToDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSetAllPeriodEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)showSerialsEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 237);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(613, 32);
            panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnCancel);
            panelControl2.Controls.Add(btnOk);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            panelControl2.Location = new System.Drawing.Point(399, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(214, 32);
            panelControl2.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(127, 5);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Изход";
            // 
            // btnOk
            // 
            btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            btnOk.Appearance.Options.UseFont = true;
            btnOk.Location = new System.Drawing.Point(3, 5);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(113, 23);
            btnOk.TabIndex = 0;
            btnOk.Text = "Изготвяне";
            btnOk.Click += btnOk_Click;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(showSerialsEdit);
            layoutControl1.Controls.Add(showEUEdit);
            layoutControl1.Controls.Add(showLotExpieryEdit);
            layoutControl1.Controls.Add(btnSetThis12Months);
            layoutControl1.Controls.Add(btnSetLastMonth);
            layoutControl1.Controls.Add(btnSetThis3Months);
            layoutControl1.Controls.Add(btnSetThisMonth);
            layoutControl1.Controls.Add(endDateEdit);
            layoutControl1.Controls.Add(begDateEdit);
            layoutControl1.Controls.Add(chkSetFromDateToDateEdit);
            layoutControl1.Controls.Add(chkSetAllPeriodEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(613, 237);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // showEUEdit
            // 
            showEUEdit.Location = new System.Drawing.Point(24, 162);
            showEUEdit.Name = "showEUEdit";
            showEUEdit.Properties.Caption = "Показвай информация за експортни опаковки";
            showEUEdit.Size = new System.Drawing.Size(565, 19);
            showEUEdit.StyleController = layoutControl1;
            showEUEdit.TabIndex = 13;
            // 
            // showLotExpieryEdit
            // 
            showLotExpieryEdit.Location = new System.Drawing.Point(24, 139);
            showLotExpieryEdit.Name = "showLotExpieryEdit";
            showLotExpieryEdit.Properties.Caption = "Показвай информация за партиди и срокове на годност";
            showLotExpieryEdit.Size = new System.Drawing.Size(565, 19);
            showLotExpieryEdit.StyleController = layoutControl1;
            showLotExpieryEdit.TabIndex = 12;
            // 
            // btnSetThis12Months
            // 
            btnSetThis12Months.Location = new System.Drawing.Point(456, 82);
            btnSetThis12Months.Name = "btnSetThis12Months";
            btnSetThis12Months.Size = new System.Drawing.Size(145, 22);
            btnSetThis12Months.StyleController = layoutControl1;
            btnSetThis12Months.TabIndex = 11;
            btnSetThis12Months.Text = "Последните 12 месеца";
            btnSetThis12Months.Click += btnSetThis12Months_Click;
            // 
            // btnSetLastMonth
            // 
            btnSetLastMonth.Location = new System.Drawing.Point(160, 82);
            btnSetLastMonth.Name = "btnSetLastMonth";
            btnSetLastMonth.Size = new System.Drawing.Size(144, 22);
            btnSetLastMonth.StyleController = layoutControl1;
            btnSetLastMonth.TabIndex = 10;
            btnSetLastMonth.Text = "Миналия месец";
            btnSetLastMonth.Click += btnSetLastMonth_Click;
            // 
            // btnSetThis3Months
            // 
            btnSetThis3Months.Location = new System.Drawing.Point(308, 82);
            btnSetThis3Months.Name = "btnSetThis3Months";
            btnSetThis3Months.Size = new System.Drawing.Size(144, 22);
            btnSetThis3Months.StyleController = layoutControl1;
            btnSetThis3Months.TabIndex = 9;
            btnSetThis3Months.Text = "Последните три месеца";
            btnSetThis3Months.Click += btnSetThis3Months_Click;
            // 
            // btnSetThisMonth
            // 
            btnSetThisMonth.Location = new System.Drawing.Point(12, 82);
            btnSetThisMonth.Name = "btnSetThisMonth";
            btnSetThisMonth.Size = new System.Drawing.Size(144, 22);
            btnSetThisMonth.StyleController = layoutControl1;
            btnSetThisMonth.TabIndex = 8;
            btnSetThisMonth.Text = "Този месец";
            btnSetThisMonth.Click += btnSetThisMonth_Click;
            // 
            // endDateEdit
            // 
            endDateEdit.EditValue = null;
            endDateEdit.Location = new System.Drawing.Point(382, 58);
            endDateEdit.Name = "endDateEdit";
            endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            endDateEdit.Size = new System.Drawing.Size(219, 20);
            endDateEdit.StyleController = layoutControl1;
            endDateEdit.TabIndex = 7;
            // 
            // begDateEdit
            // 
            begDateEdit.EditValue = null;
            begDateEdit.Location = new System.Drawing.Point(86, 58);
            begDateEdit.Name = "begDateEdit";
            begDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            begDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            begDateEdit.Size = new System.Drawing.Size(218, 20);
            begDateEdit.StyleController = layoutControl1;
            begDateEdit.TabIndex = 6;
            // 
            // chkSetFromDateToDateEdit
            // 
            chkSetFromDateToDateEdit.Location = new System.Drawing.Point(12, 35);
            chkSetFromDateToDateEdit.Name = "chkSetFromDateToDateEdit";
            chkSetFromDateToDateEdit.Properties.Caption = "От дата до дата";
            chkSetFromDateToDateEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            chkSetFromDateToDateEdit.Properties.RadioGroupIndex = 1;
            chkSetFromDateToDateEdit.Size = new System.Drawing.Size(589, 19);
            chkSetFromDateToDateEdit.StyleController = layoutControl1;
            chkSetFromDateToDateEdit.TabIndex = 5;
            chkSetFromDateToDateEdit.TabStop = false;
            chkSetFromDateToDateEdit.CheckedChanged += chkSetFromDateToDateEdit_CheckedChanged;
            // 
            // chkSetAllPeriodEdit
            // 
            chkSetAllPeriodEdit.EditValue = true;
            chkSetAllPeriodEdit.Location = new System.Drawing.Point(12, 12);
            chkSetAllPeriodEdit.Name = "chkSetAllPeriodEdit";
            chkSetAllPeriodEdit.Properties.Caption = "За целия период";
            chkSetAllPeriodEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            chkSetAllPeriodEdit.Properties.RadioGroupIndex = 1;
            chkSetAllPeriodEdit.Size = new System.Drawing.Size(589, 19);
            chkSetAllPeriodEdit.StyleController = layoutControl1;
            chkSetAllPeriodEdit.TabIndex = 4;
            chkSetAllPeriodEdit.CheckedChanged += chkSetAllPeriodEdit_CheckedChanged;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(613, 237);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = chkSetAllPeriodEdit;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(593, 23);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = chkSetFromDateToDateEdit;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(593, 23);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = begDateEdit;
            layoutControlItem3.CustomizationFormText = "Начална дата";
            layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(296, 24);
            layoutControlItem3.Text = "Начална дата";
            layoutControlItem3.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = endDateEdit;
            layoutControlItem4.CustomizationFormText = "Крайна дата";
            layoutControlItem4.Location = new System.Drawing.Point(296, 46);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(297, 24);
            layoutControlItem4.Text = "Крайна дата";
            layoutControlItem4.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnSetThisMonth;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 70);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(148, 26);
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnSetThis3Months;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(296, 70);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(148, 26);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnSetLastMonth;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(148, 70);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(148, 26);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btnSetThis12Months;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(444, 70);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(149, 26);
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Опции";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem9, layoutControlItem10, layoutControlItem11 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 96);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(593, 121);
            layoutControlGroup2.Text = "Опции";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = showLotExpieryEdit;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(569, 23);
            layoutControlItem9.Text = "layoutControlItem9";
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = showEUEdit;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(0, 23);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(569, 23);
            layoutControlItem10.Text = "layoutControlItem10";
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // showSerialsEdit
            // 
            showSerialsEdit.Location = new System.Drawing.Point(24, 185);
            showSerialsEdit.Name = "showSerialsEdit";
            showSerialsEdit.Properties.Caption = "Показвай информация за серийните номера";
            showSerialsEdit.Size = new System.Drawing.Size(565, 19);
            showSerialsEdit.StyleController = layoutControl1;
            showSerialsEdit.TabIndex = 14;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = showSerialsEdit;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(0, 46);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(569, 32);
            layoutControlItem11.Text = "layoutControlItem11";
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // ArticleMovementReportWizard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(613, 269);
            Controls.Add(layoutControl1);
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ArticleMovementReportWizard";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Справка за движение на артикул";
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)showEUEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)showLotExpieryEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)begDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)begDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSetFromDateToDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSetAllPeriodEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)showSerialsEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnSetThis12Months;
        private DevExpress.XtraEditors.SimpleButton btnSetLastMonth;
        private DevExpress.XtraEditors.SimpleButton btnSetThis3Months;
        private DevExpress.XtraEditors.SimpleButton btnSetThisMonth;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.DateEdit begDateEdit;
        private DevExpress.XtraEditors.CheckEdit chkSetFromDateToDateEdit;
        private DevExpress.XtraEditors.CheckEdit chkSetAllPeriodEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit showEUEdit;
        private DevExpress.XtraEditors.CheckEdit showLotExpieryEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit showSerialsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
