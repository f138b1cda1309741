/*
 * Shows account balances in a banded DevExpress grid that fills the control. A left-fixed band
 * holds account code, name and period, followed by opening balance, turnover and closing balance
 * bands, each with debit and credit columns. Both constructors only build this layout.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace zendelio.AccountingPlan
{
    public class AccountBalanceControl : XtraUserControl
    {
        private GridControl BalanceGrid;
        /// <summary>
        /// Columns appear under the band they are added to, not by their order in the Columns list.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView BalanceView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Common;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccountCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccountName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPeriod;
        /// <summary>
        /// Each band width matches its fixed-width columns: Common is 100 + 250 + 120 = 470, and
        /// each debit/credit band is 120 + 120 = 240.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Saldo1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaldo1Debit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaldo1Credit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Turnover;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTurnoverDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTurnoverCredit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Saldo2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaldo2Debit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaldo2Credit;
        private System.ComponentModel.IContainer components = null;

        public AccountBalanceControl()
        {
            InitializeComponent();
        }

        public AccountBalanceControl(int i)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/SuspendLayout before and EndInit/ResumeLayout after hold off grid and layout
        /// updates until every band and column is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.BalanceGrid = new DevExpress.XtraGrid.GridControl();
            this.BalanceView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.Common = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAccountCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPeriod = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Saldo1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSaldo1Debit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSaldo1Credit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Turnover = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTurnoverDebit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTurnoverCredit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Saldo2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSaldo2Debit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSaldo2Credit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceView)).BeginInit();
            this.SuspendLayout();
            //
            // BalanceGrid
            //
            this.BalanceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BalanceGrid.Location = new System.Drawing.Point(0, 0);
            this.BalanceGrid.MainView = this.BalanceView;
            this.BalanceGrid.Name = "BalanceGrid";
            this.BalanceGrid.Size = new System.Drawing.Size(1195, 534);
            this.BalanceGrid.TabIndex = 0;
            this.BalanceGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BalanceView});
            //
            // BalanceView
            //
            this.BalanceView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.Common,
            this.Saldo1,
            this.Turnover,
            this.Saldo2});
            this.BalanceView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colAccountCode,
            this.colAccountName,
            this.colPeriod,
            this.colSaldo1Debit,
            this.colSaldo1Credit,
            this.colTurnoverDebit,
            this.colTurnoverCredit,
            this.colSaldo2Debit,
            this.colSaldo2Credit});
            this.BalanceView.GridControl = this.BalanceGrid;
            this.BalanceView.Name = "BalanceView";
            this.BalanceView.OptionsView.EnableAppearanceEvenRow = true;
            this.BalanceView.OptionsView.EnableAppearanceOddRow = true;
            this.BalanceView.OptionsView.ShowGroupPanel = false;
            this.BalanceView.OptionsView.ShowIndicator = false;
            //
            // Common
            //
            this.Common.Caption = "Сметки";
            this.Common.Columns.Add(this.colAccountCode);
            this.Common.Columns.Add(this.colAccountName);
            this.Common.Columns.Add(this.colPeriod);
            this.Common.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.Common.Name = "Common";
            this.Common.VisibleIndex = 0;
            this.Common.Width = 470;
            //
            // colAccountCode
            //
            this.colAccountCode.Caption = "Сметка";
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.OptionsColumn.FixedWidth = true;
            this.colAccountCode.Visible = true;
            this.colAccountCode.Width = 100;
            //
            // colAccountName
            //
            this.colAccountName.Caption = "Наименование";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.FixedWidth = true;
            this.colAccountName.Visible = true;
            this.colAccountName.Width = 250;
            //
            // colPeriod
            //
            this.colPeriod.Caption = "Период";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.OptionsColumn.FixedWidth = true;
            this.colPeriod.Visible = true;
            this.colPeriod.Width = 120;
            //
            // Saldo1
            //
            this.Saldo1.Caption = "Начално салдо";
            this.Saldo1.Columns.Add(this.colSaldo1Debit);
            this.Saldo1.Columns.Add(this.colSaldo1Credit);
            this.Saldo1.Name = "Saldo1";
            this.Saldo1.VisibleIndex = 1;
            this.Saldo1.Width = 240;
            //
            // colSaldo1Debit
            //
            this.colSaldo1Debit.Caption = "Дебит";
            this.colSaldo1Debit.Name = "colSaldo1Debit";
            this.colSaldo1Debit.OptionsColumn.FixedWidth = true;
            this.colSaldo1Debit.Visible = true;
            this.colSaldo1Debit.Width = 120;
            //
            // colSaldo1Credit
            //
            this.colSaldo1Credit.Caption = "Кредит";
            this.colSaldo1Credit.Name = "colSaldo1Credit";
            this.colSaldo1Credit.OptionsColumn.FixedWidth = true;
            this.colSaldo1Credit.Visible = true;
            this.colSaldo1Credit.Width = 120;
            //
            // Turnover
            //
            this.Turnover.Caption = "Оборот";
            this.Turnover.Columns.Add(this.colTurnoverDebit);
            this.Turnover.Columns.Add(this.colTurnoverCredit);
            this.Turnover.Name = "Turnover";
            this.Turnover.VisibleIndex = 2;
            this.Turnover.Width = 240;
            //
            // colTurnoverDebit
            //
            this.colTurnoverDebit.Caption = "Дебит";
            this.colTurnoverDebit.Name = "colTurnoverDebit";
            this.colTurnoverDebit.OptionsColumn.FixedWidth = true;
            this.colTurnoverDebit.Visible = true;
            this.colTurnoverDebit.Width = 120;
            //
            // colTurnoverCredit
            //
            this.colTurnoverCredit.Caption = "Кредит";
            this.colTurnoverCredit.Name = "colTurnoverCredit";
            this.colTurnoverCredit.OptionsColumn.FixedWidth = true;
            this.colTurnoverCredit.Visible = true;
            this.colTurnoverCredit.Width = 120;
            //
            // Saldo2
            //
            this.Saldo2.Caption = "Крайно салдо";
            this.Saldo2.Columns.Add(this.colSaldo2Debit);
            this.Saldo2.Columns.Add(this.colSaldo2Credit);
            this.Saldo2.Name = "Saldo2";
            this.Saldo2.VisibleIndex = 3;
            this.Saldo2.Width = 240;
            //
            // colSaldo2Debit
            //
            this.colSaldo2Debit.Caption = "Дебит";
            this.colSaldo2Debit.Name = "colSaldo2Debit";
            this.colSaldo2Debit.OptionsColumn.FixedWidth = true;
            this.colSaldo2Debit.Visible = true;
            this.colSaldo2Debit.Width = 120;
            //
            // colSaldo2Credit
            //
            this.colSaldo2Credit.Caption = "Кредит";
            this.colSaldo2Credit.Name = "colSaldo2Credit";
            this.colSaldo2Credit.OptionsColumn.FixedWidth = true;
            this.colSaldo2Credit.Visible = true;
            this.colSaldo2Credit.Width = 120;
            //
            // AccountBalanceControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BalanceGrid);
            this.Name = "AccountBalanceControl";
            this.Size = new System.Drawing.Size(1195, 534);
            ((System.ComponentModel.ISupportInitialize)(this.BalanceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
