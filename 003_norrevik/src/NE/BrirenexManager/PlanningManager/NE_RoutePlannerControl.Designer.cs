#region

using DevExpress.XtraEditors;

#endregion

namespace norrevik.NE.BrirenexManager.PlanningManager
{
    partial class NE_RoutePlannerControl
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
            splitContainerControl1 = new SplitContainerControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            dPanel1 = new PanelControl();
            dPanel2 = new PanelControl();
            dPanel3 = new PanelControl();
            dPanel4 = new PanelControl();
            shipmentsManagerControlPanel = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dPanel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dPanel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dPanel3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dPanel4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsManagerControlPanel).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(shipmentsManagerControlPanel);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(tableLayoutPanel1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1980, 1024);
            splitContainerControl1.SplitterPosition = 512;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel1.Controls.Add(dPanel1, 0, 0);
            tableLayoutPanel1.Controls.Add(dPanel2, 1, 0);
            tableLayoutPanel1.Controls.Add(dPanel3, 2, 0);
            tableLayoutPanel1.Controls.Add(dPanel4, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1980, 507);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // dPanel1
            // 
            dPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            dPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            dPanel1.Location = new System.Drawing.Point(3, 3);
            dPanel1.Name = "dPanel1";
            dPanel1.Size = new System.Drawing.Size(489, 501);
            dPanel1.TabIndex = 0;
            // 
            // dPanel2
            // 
            dPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            dPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            dPanel2.Location = new System.Drawing.Point(498, 3);
            dPanel2.Name = "dPanel2";
            dPanel2.Size = new System.Drawing.Size(489, 501);
            dPanel2.TabIndex = 1;
            // 
            // dPanel3
            // 
            dPanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            dPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            dPanel3.Location = new System.Drawing.Point(993, 3);
            dPanel3.Name = "dPanel3";
            dPanel3.Size = new System.Drawing.Size(489, 501);
            dPanel3.TabIndex = 2;
            // 
            // dPanel4
            // 
            dPanel4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            dPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            dPanel4.Location = new System.Drawing.Point(1488, 3);
            dPanel4.Name = "dPanel4";
            dPanel4.Size = new System.Drawing.Size(489, 501);
            dPanel4.TabIndex = 3;
            // 
            // shipmentsManagerControlPanel
            // 
            shipmentsManagerControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            shipmentsManagerControlPanel.Location = new System.Drawing.Point(0, 0);
            shipmentsManagerControlPanel.Name = "shipmentsManagerControlPanel";
            shipmentsManagerControlPanel.Size = new System.Drawing.Size(1980, 512);
            shipmentsManagerControlPanel.TabIndex = 0;
            // 
            // RoutePlannerControl1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Name = "RoutePlannerControl1";
            Size = new System.Drawing.Size(1980, 1024);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dPanel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dPanel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dPanel3).EndInit();
            ((System.ComponentModel.ISupportInitialize)dPanel4).EndInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsManagerControlPanel).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PanelControl dPanel1;
        private PanelControl dPanel2;
        private PanelControl dPanel3;
        private PanelControl dPanel4;
        private PanelControl shipmentsManagerControlPanel;
    }
}
