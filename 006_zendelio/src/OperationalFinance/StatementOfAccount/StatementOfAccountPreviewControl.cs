/*
 * Lays out a read-only preview panel as a DevExpress WinForms user control. A top-docked header
 * holds two bold title labels above a two-column table. In that table, the left half pairs caption
 * labels with value labels and the right half holds a non-editable payments grid. A second
 * two-column table below holds two group boxes. The parameterized constructor builds the layout,
 * stores the main form and role, then creates an accounting service from them; the parameterless
 * one only builds the layout.
 */
#region Using directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Global;
using welnerio.Services;
using calverix;
using renvomex;

#endregion

namespace zendelio.OperationalFinance.StatementOfAccount
{
    public class StatementOfAccountPreviewControl : XtraUserControl
    {
        #region Private fields

        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Set only by the parameterized constructor; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private AccountingService service;

        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private PanelControl panelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl l3;
        private LabelControl l2;
        private LabelControl l1;
        private LabelControl labelControl3;
        private PanelControl panelControl2;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private PanelControl panelControl5;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl6;
        private PanelControl panelControl4;
        private LabelControl labelControl12;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GridControl gridControl1;
        private GridView paymentsView;

        #endregion

        #region Constructors

        public StatementOfAccountPreviewControl()
        {
            InitializeComponent();
        }

        public StatementOfAccountPreviewControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here; child controls in the Controls
            // collection are disposed by the base Control implementation.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configuration is wrapped in BeginInit/SuspendLayout and matching EndInit/ResumeLayout
        /// calls, so property changes are applied once at the end instead of triggering a relayout
        /// after each assignment.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.panelControl2 = new PanelControl();
            this.labelControl2 = new LabelControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panelControl3 = new PanelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.l1 = new LabelControl();
            this.l2 = new LabelControl();
            this.l3 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.panelControl5 = new PanelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.panelControl4 = new PanelControl();
            this.labelControl12 = new LabelControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.gridControl1 = new GridControl();
            this.paymentsView = new GridView();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((ISupportInitialize)(this.panelControl5)).BeginInit();
            ((ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.paymentsView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(912, 252);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Top;
            this.labelControl1.Location = new Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new Padding(5, 0, 5, 0);
            this.labelControl1.Size = new Size(908, 32);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Протокол за прихващане номер 0000000000 от дата 1/1/2000";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(908, 69);
            this.panelControl2.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Dock = DockStyle.Top;
            this.labelControl2.Location = new Point(0, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new Padding(5, 0, 5, 0);
            this.labelControl2.Size = new Size(908, 32);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Контрагент: Примерна фирма ЕООД";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl4, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(2, 71);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(908, 179);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.l3);
            this.panelControl3.Controls.Add(this.l2);
            this.panelControl3.Controls.Add(this.l1);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Location = new Point(3, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(448, 173);
            this.panelControl3.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(15, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(88, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Създаден на / от";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(15, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(94, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Потвърден на / от";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(15, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(74, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Платен на / от";
            // 
            // l1
            // 
            this.l1.AutoSizeMode = LabelAutoSizeMode.None;
            this.l1.Location = new Point(129, 15);
            this.l1.Name = "l1";
            this.l1.Size = new Size(310, 13);
            this.l1.TabIndex = 0;
            this.l1.Text = "...";
            // 
            // l2
            // 
            this.l2.AutoSizeMode = LabelAutoSizeMode.None;
            this.l2.Location = new Point(129, 40);
            this.l2.Name = "l2";
            this.l2.Size = new Size(310, 13);
            this.l2.TabIndex = 0;
            this.l2.Text = "...";
            // 
            // l3
            // 
            this.l3.AutoSizeMode = LabelAutoSizeMode.None;
            this.l3.Location = new Point(129, 65);
            this.l3.Name = "l3";
            this.l3.Size = new Size(310, 13);
            this.l3.TabIndex = 0;
            this.l3.Text = "...";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(15, 97);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(36, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Валута";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new Point(15, 120);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(25, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Сума";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(15, 144);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(43, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Платено";
            // 
            // panelControl5
            // 
            this.panelControl5.Location = new Point(9, 88);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new Size(432, 3);
            this.panelControl5.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl9.Location = new Point(97, 97);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(78, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "...";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl10.Location = new Point(97, 120);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(78, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "...";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl11.Location = new Point(97, 144);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(78, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "...";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.gridControl1);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Dock = DockStyle.Fill;
            this.panelControl4.Location = new Point(457, 3);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new Size(448, 173);
            this.panelControl4.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl12.Dock = DockStyle.Top;
            this.labelControl12.Location = new Point(0, 0);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(448, 18);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Плащания";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupControl2, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 252);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(912, 313);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(450, 307);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Фактури";
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(459, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(450, 307);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Насрещни фактури";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 18);
            this.gridControl1.MainView = this.paymentsView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(448, 155);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paymentsView});
            // 
            // paymentsView
            // 
            this.paymentsView.GridControl = this.gridControl1;
            this.paymentsView.Name = "paymentsView";
            this.paymentsView.OptionsBehavior.Editable = false;
            this.paymentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.paymentsView.OptionsView.ShowGroupPanel = false;
            this.paymentsView.OptionsView.ShowIndicator = false;
            // 
            // StatementOfAccountPreviewControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.panelControl1);
            this.Name = "StatementOfAccountPreviewControl";
            this.Size = new Size(912, 565);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((ISupportInitialize)(this.panelControl5)).EndInit();
            ((ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.paymentsView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
