namespace norrevik.Red.Export
{
    partial class ExportTruckDetailsComponent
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.l1_10 = new DevExpress.XtraEditors.LabelControl();
            this.l1_09 = new DevExpress.XtraEditors.LabelControl();
            this.l1_08 = new DevExpress.XtraEditors.LabelControl();
            this.l1_07 = new DevExpress.XtraEditors.LabelControl();
            this.l1_06 = new DevExpress.XtraEditors.LabelControl();
            this.l1_05 = new DevExpress.XtraEditors.LabelControl();
            this.l1_04 = new DevExpress.XtraEditors.LabelControl();
            this.l1_03 = new DevExpress.XtraEditors.LabelControl();
            this.l1_02 = new DevExpress.XtraEditors.LabelControl();
            this.l1_01 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.l2_10 = new DevExpress.XtraEditors.LabelControl();
            this.l2_09 = new DevExpress.XtraEditors.LabelControl();
            this.l2_08 = new DevExpress.XtraEditors.LabelControl();
            this.l2_07 = new DevExpress.XtraEditors.LabelControl();
            this.l2_06 = new DevExpress.XtraEditors.LabelControl();
            this.l2_05 = new DevExpress.XtraEditors.LabelControl();
            this.l2_04 = new DevExpress.XtraEditors.LabelControl();
            this.l2_03 = new DevExpress.XtraEditors.LabelControl();
            this.l2_02 = new DevExpress.XtraEditors.LabelControl();
            this.l2_01 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1036, 644);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.l1_10);
            this.xtraScrollableControl1.Controls.Add(this.l1_09);
            this.xtraScrollableControl1.Controls.Add(this.l1_08);
            this.xtraScrollableControl1.Controls.Add(this.l1_07);
            this.xtraScrollableControl1.Controls.Add(this.l1_06);
            this.xtraScrollableControl1.Controls.Add(this.l1_05);
            this.xtraScrollableControl1.Controls.Add(this.l1_04);
            this.xtraScrollableControl1.Controls.Add(this.l1_03);
            this.xtraScrollableControl1.Controls.Add(this.l1_02);
            this.xtraScrollableControl1.Controls.Add(this.l1_01);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(512, 638);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // l1_10
            // 
            this.l1_10.AllowHtmlString = true;
            this.l1_10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_10.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_10.Location = new System.Drawing.Point(0, 171);
            this.l1_10.Name = "l1_10";
            this.l1_10.Padding = new System.Windows.Forms.Padding(3);
            this.l1_10.Size = new System.Drawing.Size(512, 19);
            this.l1_10.TabIndex = 0;
            this.l1_10.Text = "...";
            // 
            // l1_09
            // 
            this.l1_09.AllowHtmlString = true;
            this.l1_09.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_09.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_09.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_09.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_09.Location = new System.Drawing.Point(0, 152);
            this.l1_09.Name = "l1_09";
            this.l1_09.Padding = new System.Windows.Forms.Padding(3);
            this.l1_09.Size = new System.Drawing.Size(512, 19);
            this.l1_09.TabIndex = 0;
            this.l1_09.Text = "...";
            // 
            // l1_08
            // 
            this.l1_08.AllowHtmlString = true;
            this.l1_08.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_08.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_08.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_08.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_08.Location = new System.Drawing.Point(0, 133);
            this.l1_08.Name = "l1_08";
            this.l1_08.Padding = new System.Windows.Forms.Padding(3);
            this.l1_08.Size = new System.Drawing.Size(512, 19);
            this.l1_08.TabIndex = 0;
            this.l1_08.Text = "...";
            // 
            // l1_07
            // 
            this.l1_07.AllowHtmlString = true;
            this.l1_07.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_07.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_07.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_07.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_07.Location = new System.Drawing.Point(0, 114);
            this.l1_07.Name = "l1_07";
            this.l1_07.Padding = new System.Windows.Forms.Padding(3);
            this.l1_07.Size = new System.Drawing.Size(512, 19);
            this.l1_07.TabIndex = 0;
            this.l1_07.Text = "...";
            // 
            // l1_06
            // 
            this.l1_06.AllowHtmlString = true;
            this.l1_06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_06.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_06.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_06.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_06.Location = new System.Drawing.Point(0, 95);
            this.l1_06.Name = "l1_06";
            this.l1_06.Padding = new System.Windows.Forms.Padding(3);
            this.l1_06.Size = new System.Drawing.Size(512, 19);
            this.l1_06.TabIndex = 0;
            this.l1_06.Text = "...";
            // 
            // l1_05
            // 
            this.l1_05.AllowHtmlString = true;
            this.l1_05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_05.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_05.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_05.Location = new System.Drawing.Point(0, 76);
            this.l1_05.Name = "l1_05";
            this.l1_05.Padding = new System.Windows.Forms.Padding(3);
            this.l1_05.Size = new System.Drawing.Size(512, 19);
            this.l1_05.TabIndex = 0;
            this.l1_05.Text = "...";
            // 
            // l1_04
            // 
            this.l1_04.AllowHtmlString = true;
            this.l1_04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_04.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_04.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_04.Location = new System.Drawing.Point(0, 57);
            this.l1_04.Name = "l1_04";
            this.l1_04.Padding = new System.Windows.Forms.Padding(3);
            this.l1_04.Size = new System.Drawing.Size(512, 19);
            this.l1_04.TabIndex = 0;
            this.l1_04.Text = "...";
            // 
            // l1_03
            // 
            this.l1_03.AllowHtmlString = true;
            this.l1_03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_03.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_03.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_03.Location = new System.Drawing.Point(0, 38);
            this.l1_03.Name = "l1_03";
            this.l1_03.Padding = new System.Windows.Forms.Padding(3);
            this.l1_03.Size = new System.Drawing.Size(512, 19);
            this.l1_03.TabIndex = 0;
            this.l1_03.Text = "...";
            // 
            // l1_02
            // 
            this.l1_02.AllowHtmlString = true;
            this.l1_02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_02.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_02.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_02.Location = new System.Drawing.Point(0, 19);
            this.l1_02.Name = "l1_02";
            this.l1_02.Padding = new System.Windows.Forms.Padding(3);
            this.l1_02.Size = new System.Drawing.Size(512, 19);
            this.l1_02.TabIndex = 0;
            this.l1_02.Text = "...";
            // 
            // l1_01
            // 
            this.l1_01.AllowHtmlString = true;
            this.l1_01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1_01.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_01.Location = new System.Drawing.Point(0, 0);
            this.l1_01.Name = "l1_01";
            this.l1_01.Padding = new System.Windows.Forms.Padding(3);
            this.l1_01.Size = new System.Drawing.Size(512, 19);
            this.l1_01.TabIndex = 0;
            this.l1_01.Text = "...";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.l2_10);
            this.xtraScrollableControl2.Controls.Add(this.l2_09);
            this.xtraScrollableControl2.Controls.Add(this.l2_08);
            this.xtraScrollableControl2.Controls.Add(this.l2_07);
            this.xtraScrollableControl2.Controls.Add(this.l2_06);
            this.xtraScrollableControl2.Controls.Add(this.l2_05);
            this.xtraScrollableControl2.Controls.Add(this.l2_04);
            this.xtraScrollableControl2.Controls.Add(this.l2_03);
            this.xtraScrollableControl2.Controls.Add(this.l2_02);
            this.xtraScrollableControl2.Controls.Add(this.l2_01);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(521, 3);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(512, 638);
            this.xtraScrollableControl2.TabIndex = 1;
            // 
            // l2_10
            // 
            this.l2_10.AllowHtmlString = true;
            this.l2_10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_10.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_10.Location = new System.Drawing.Point(0, 171);
            this.l2_10.Name = "l2_10";
            this.l2_10.Padding = new System.Windows.Forms.Padding(3);
            this.l2_10.Size = new System.Drawing.Size(512, 19);
            this.l2_10.TabIndex = 0;
            this.l2_10.Text = "...";
            // 
            // l2_09
            // 
            this.l2_09.AllowHtmlString = true;
            this.l2_09.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_09.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_09.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_09.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_09.Location = new System.Drawing.Point(0, 152);
            this.l2_09.Name = "l2_09";
            this.l2_09.Padding = new System.Windows.Forms.Padding(3);
            this.l2_09.Size = new System.Drawing.Size(512, 19);
            this.l2_09.TabIndex = 0;
            this.l2_09.Text = "...";
            // 
            // l2_08
            // 
            this.l2_08.AllowHtmlString = true;
            this.l2_08.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_08.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_08.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_08.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_08.Location = new System.Drawing.Point(0, 133);
            this.l2_08.Name = "l2_08";
            this.l2_08.Padding = new System.Windows.Forms.Padding(3);
            this.l2_08.Size = new System.Drawing.Size(512, 19);
            this.l2_08.TabIndex = 0;
            this.l2_08.Text = "...";
            // 
            // l2_07
            // 
            this.l2_07.AllowHtmlString = true;
            this.l2_07.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_07.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_07.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_07.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_07.Location = new System.Drawing.Point(0, 114);
            this.l2_07.Name = "l2_07";
            this.l2_07.Padding = new System.Windows.Forms.Padding(3);
            this.l2_07.Size = new System.Drawing.Size(512, 19);
            this.l2_07.TabIndex = 0;
            this.l2_07.Text = "...";
            // 
            // l2_06
            // 
            this.l2_06.AllowHtmlString = true;
            this.l2_06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_06.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_06.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_06.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_06.Location = new System.Drawing.Point(0, 95);
            this.l2_06.Name = "l2_06";
            this.l2_06.Padding = new System.Windows.Forms.Padding(3);
            this.l2_06.Size = new System.Drawing.Size(512, 19);
            this.l2_06.TabIndex = 0;
            this.l2_06.Text = "...";
            // 
            // l2_05
            // 
            this.l2_05.AllowHtmlString = true;
            this.l2_05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_05.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_05.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_05.Location = new System.Drawing.Point(0, 76);
            this.l2_05.Name = "l2_05";
            this.l2_05.Padding = new System.Windows.Forms.Padding(3);
            this.l2_05.Size = new System.Drawing.Size(512, 19);
            this.l2_05.TabIndex = 0;
            this.l2_05.Text = "...";
            // 
            // l2_04
            // 
            this.l2_04.AllowHtmlString = true;
            this.l2_04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_04.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_04.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_04.Location = new System.Drawing.Point(0, 57);
            this.l2_04.Name = "l2_04";
            this.l2_04.Padding = new System.Windows.Forms.Padding(3);
            this.l2_04.Size = new System.Drawing.Size(512, 19);
            this.l2_04.TabIndex = 0;
            this.l2_04.Text = "...";
            // 
            // l2_03
            // 
            this.l2_03.AllowHtmlString = true;
            this.l2_03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_03.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_03.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_03.Location = new System.Drawing.Point(0, 38);
            this.l2_03.Name = "l2_03";
            this.l2_03.Padding = new System.Windows.Forms.Padding(3);
            this.l2_03.Size = new System.Drawing.Size(512, 19);
            this.l2_03.TabIndex = 0;
            this.l2_03.Text = "...";
            // 
            // l2_02
            // 
            this.l2_02.AllowHtmlString = true;
            this.l2_02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_02.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_02.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_02.Location = new System.Drawing.Point(0, 19);
            this.l2_02.Name = "l2_02";
            this.l2_02.Padding = new System.Windows.Forms.Padding(3);
            this.l2_02.Size = new System.Drawing.Size(512, 19);
            this.l2_02.TabIndex = 0;
            this.l2_02.Text = "...";
            // 
            // l2_01
            // 
            this.l2_01.AllowHtmlString = true;
            this.l2_01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2_01.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_01.Location = new System.Drawing.Point(0, 0);
            this.l2_01.Name = "l2_01";
            this.l2_01.Padding = new System.Windows.Forms.Padding(3);
            this.l2_01.Size = new System.Drawing.Size(512, 19);
            this.l2_01.TabIndex = 0;
            this.l2_01.Text = "...";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1042, 672);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1036, 644);
            this.xtraTabPage1.Text = "Детайли за курса";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1036, 644);
            this.xtraTabPage2.Text = "Пратки";
            // 
            // ExportTruckDetailsComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ImportTruckDetailsComponent";
            this.Size = new System.Drawing.Size(1042, 672);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl l1_10;
        private DevExpress.XtraEditors.LabelControl l1_09;
        private DevExpress.XtraEditors.LabelControl l1_08;
        private DevExpress.XtraEditors.LabelControl l1_07;
        private DevExpress.XtraEditors.LabelControl l1_06;
        private DevExpress.XtraEditors.LabelControl l1_05;
        private DevExpress.XtraEditors.LabelControl l1_04;
        private DevExpress.XtraEditors.LabelControl l1_03;
        private DevExpress.XtraEditors.LabelControl l1_02;
        private DevExpress.XtraEditors.LabelControl l1_01;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.LabelControl l2_10;
        private DevExpress.XtraEditors.LabelControl l2_09;
        private DevExpress.XtraEditors.LabelControl l2_08;
        private DevExpress.XtraEditors.LabelControl l2_07;
        private DevExpress.XtraEditors.LabelControl l2_06;
        private DevExpress.XtraEditors.LabelControl l2_05;
        private DevExpress.XtraEditors.LabelControl l2_04;
        private DevExpress.XtraEditors.LabelControl l2_03;
        private DevExpress.XtraEditors.LabelControl l2_02;
        private DevExpress.XtraEditors.LabelControl l2_01;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    }
}
