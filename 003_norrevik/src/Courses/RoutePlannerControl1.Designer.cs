namespace norrevik.Courses
{
    partial class RoutePlannerControl1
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.dPanel2 = new DevExpress.XtraEditors.PanelControl();
            this.dPanel3 = new DevExpress.XtraEditors.PanelControl();
            this.dPanel4 = new DevExpress.XtraEditors.PanelControl();
            this.shipmentsManagerControlPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPanel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsManagerControlPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.shipmentsManagerControlPanel);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1980, 1024);
            this.splitContainerControl1.SplitterPosition = 512;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.dPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dPanel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dPanel4, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1980, 507);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dPanel1
            // 
            this.dPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanel1.Location = new System.Drawing.Point(3, 3);
            this.dPanel1.Name = "dPanel1";
            this.dPanel1.Size = new System.Drawing.Size(489, 501);
            this.dPanel1.TabIndex = 0;
            // 
            // dPanel2
            // 
            this.dPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanel2.Location = new System.Drawing.Point(498, 3);
            this.dPanel2.Name = "dPanel2";
            this.dPanel2.Size = new System.Drawing.Size(489, 501);
            this.dPanel2.TabIndex = 1;
            // 
            // dPanel3
            // 
            this.dPanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanel3.Location = new System.Drawing.Point(993, 3);
            this.dPanel3.Name = "dPanel3";
            this.dPanel3.Size = new System.Drawing.Size(489, 501);
            this.dPanel3.TabIndex = 2;
            // 
            // dPanel4
            // 
            this.dPanel4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanel4.Location = new System.Drawing.Point(1488, 3);
            this.dPanel4.Name = "dPanel4";
            this.dPanel4.Size = new System.Drawing.Size(489, 501);
            this.dPanel4.TabIndex = 3;
            // 
            // shipmentsManagerControlPanel
            // 
            this.shipmentsManagerControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsManagerControlPanel.Location = new System.Drawing.Point(0, 0);
            this.shipmentsManagerControlPanel.Name = "shipmentsManagerControlPanel";
            this.shipmentsManagerControlPanel.Size = new System.Drawing.Size(1980, 512);
            this.shipmentsManagerControlPanel.TabIndex = 0;
            // 
            // RoutePlannerControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "RoutePlannerControl1";
            this.Size = new System.Drawing.Size(1980, 1024);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPanel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dPanel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsManagerControlPanel)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl dPanel1;
        private DevExpress.XtraEditors.PanelControl dPanel2;
        private DevExpress.XtraEditors.PanelControl dPanel3;
        private DevExpress.XtraEditors.PanelControl dPanel4;
        private DevExpress.XtraEditors.PanelControl shipmentsManagerControlPanel;
    }
}
