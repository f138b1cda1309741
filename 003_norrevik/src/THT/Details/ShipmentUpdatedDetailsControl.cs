/*
 * Shows a shipment's before/after change summary, read from a JSON snapshot carried by the item
 * passed in. The constructor deserializes that text into the state classes at the bottom of the
 * file. It puts the two governor values into hyperlink labels, the thirteen change flags into a
 * three-column label table, and the change log into a read-only grid. The parameterless
 * constructor builds only the layout, so every label keeps its placeholder text and the grid stays
 * empty.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;

namespace norrevik.THT.Details
{
    public class ShipmentUpdatedDetailsControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private RoleContainer role;
        private ThtDtoA item;
        /// <summary>
        /// Snapshot parsed from the item's State text; it is kept after construction but only read
        /// inside the constructor.
        /// </summary>
        private ShipmentUpdatedDetailsControlState state;

        private System.ComponentModel.IContainer components;
        private HyperlinkLabelControl orgGovEdit;
        private HyperlinkLabelControl updGovEdit;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl l01;
        private LabelControl l02;
        private LabelControl l03;
        private LabelControl l04;
        private LabelControl l05;
        private LabelControl l06;
        private LabelControl l07;
        private LabelControl l08;
        private LabelControl l09;
        private LabelControl l10;
        private LabelControl l11;
        private LabelControl l12;
        private LabelControl l13;
        private LabelControl l14;
        private LabelControl l15;
        private DevExpress.XtraGrid.GridControl changeLogGrid;
        private GridView changeLogView;
        private BindingSource changeLogBS;
        private GridColumn colFieldName;
        private GridColumn colOrgValue;
        private GridColumn colUpdValue;

        public ShipmentUpdatedDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main and role references are stored and never read here; only the item's State text
        /// drives what is shown.
        /// </summary>
        public ShipmentUpdatedDetailsControl(welnerio.IMainForm MainForm, RoleContainer Role, ThtDtoA Item)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            item = Item;

            try
            {
                // An empty or literal "null" JSON text yields a null object, which the next check
                // turns into an empty state.
                state = JsonConvert.DeserializeObject<ShipmentUpdatedDetailsControlState>(item.State);
                if (state == null)
                {
                    // A fresh state has a null ShipmentSaveExtendedInfo. The two governor labels
                    // then show a caption with an empty value, the flag lines below throw, and the
                    // catch leaves l01 to l15 at their placeholder text.
                    state = new ShipmentUpdatedDetailsControlState();
                }

                orgGovEdit.Text = string.Format("Оригинал: {0}", state.ShipmentGovernorGuidBefore);
                updGovEdit.Text = string.Format("Променена: {0}", state.ShipmentGovernorGuidAfter);

                // The bold marker renders only because AllowHtmlString is switched on for every
                // label in InitializeComponent. An unchanged section shows the plain lowercase
                // word instead.
                l01.Text = string.Format("Осн. данни: {0}", state.ShipmentSaveExtendedInfo.MainChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l02.Text = string.Format("Тов пункт: {0}", state.ShipmentSaveExtendedInfo.LpChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l03.Text = string.Format("Разтов пункт: {0}", state.ShipmentSaveExtendedInfo.UpChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l04.Text = string.Format("Групи ТЕ: {0}", state.ShipmentSaveExtendedInfo.TugsChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l05.Text = string.Format("Групи реални ТЕ: {0}", state.ShipmentSaveExtendedInfo.TugsrChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l06.Text = string.Format("Застр. НП: {0}", state.ShipmentSaveExtendedInfo.FinChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l07.Text = string.Format("Референции: {0}", state.ShipmentSaveExtendedInfo.RefChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l08.Text = string.Format("Митница: {0}", state.ShipmentSaveExtendedInfo.CustomsChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l09.Text = string.Format("Потребителски: {0}", state.ShipmentSaveExtendedInfo.UsrChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l10.Text = string.Format("WMS: {0}", state.ShipmentSaveExtendedInfo.WmsChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l11.Text = string.Format("Трансп. схема: {0}", state.ShipmentSaveExtendedInfo.TsChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l12.Text = string.Format("Блокировки: {0}", state.ShipmentSaveExtendedInfo.LocksChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                l13.Text = string.Format("Доп данни: {0}", state.ShipmentSaveExtendedInfo.MemoChanged ? "<b>ПРОМЕНЕНИ</b>" : "не");
                // The grid has 15 cells for 13 flags, so the last two cells in the third column
                // are blanked.
                l14.Text = "";
                l15.Text = "";

                // The grid columns bind by FieldName to FieldName, OrgValue and UpdValue of each
                // log item, so renaming those properties empties the columns.
                changeLogBS.DataSource = state.ShipmentSaveExtendedInfo.ChangeLog;
                
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill-docked grid is added first and orgGovEdit last, so the three Top-docked
        /// controls stack from the top in reverse add order. The grid then takes only the space
        /// left below them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            orgGovEdit = new HyperlinkLabelControl();
            updGovEdit = new HyperlinkLabelControl();
            tableLayoutPanel1 = new TableLayoutPanel();
            l01 = new LabelControl();
            l02 = new LabelControl();
            l03 = new LabelControl();
            l04 = new LabelControl();
            l05 = new LabelControl();
            l06 = new LabelControl();
            l07 = new LabelControl();
            l08 = new LabelControl();
            l09 = new LabelControl();
            l10 = new LabelControl();
            l11 = new LabelControl();
            l12 = new LabelControl();
            l13 = new LabelControl();
            l14 = new LabelControl();
            l15 = new LabelControl();
            changeLogGrid = new DevExpress.XtraGrid.GridControl();
            changeLogBS = new BindingSource(components);
            changeLogView = new GridView();
            colFieldName = new GridColumn();
            colOrgValue = new GridColumn();
            colUpdValue = new GridColumn();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)changeLogGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)changeLogBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)changeLogView).BeginInit();
            SuspendLayout();
            // 
            // orgGovEdit
            // 
            orgGovEdit.AutoSizeMode = LabelAutoSizeMode.None;
            orgGovEdit.Cursor = Cursors.Default;
            orgGovEdit.Dock = DockStyle.Top;
            orgGovEdit.Location = new System.Drawing.Point(0, 0);
            orgGovEdit.Name = "orgGovEdit";
            orgGovEdit.Size = new System.Drawing.Size(689, 26);
            orgGovEdit.TabIndex = 0;
            orgGovEdit.Text = "...";
            // 
            // updGovEdit
            // 
            updGovEdit.AutoSizeMode = LabelAutoSizeMode.None;
            updGovEdit.Cursor = Cursors.Hand;
            updGovEdit.Dock = DockStyle.Top;
            updGovEdit.Location = new System.Drawing.Point(0, 26);
            updGovEdit.Name = "updGovEdit";
            updGovEdit.Size = new System.Drawing.Size(689, 26);
            updGovEdit.TabIndex = 0;
            updGovEdit.Text = "...";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.Controls.Add(l01, 0, 0);
            tableLayoutPanel1.Controls.Add(l02, 0, 1);
            tableLayoutPanel1.Controls.Add(l03, 0, 2);
            tableLayoutPanel1.Controls.Add(l04, 0, 3);
            tableLayoutPanel1.Controls.Add(l05, 0, 4);
            tableLayoutPanel1.Controls.Add(l06, 1, 0);
            tableLayoutPanel1.Controls.Add(l07, 1, 1);
            tableLayoutPanel1.Controls.Add(l08, 1, 2);
            tableLayoutPanel1.Controls.Add(l09, 1, 3);
            tableLayoutPanel1.Controls.Add(l10, 1, 4);
            tableLayoutPanel1.Controls.Add(l11, 2, 0);
            tableLayoutPanel1.Controls.Add(l12, 2, 1);
            tableLayoutPanel1.Controls.Add(l13, 2, 2);
            tableLayoutPanel1.Controls.Add(l14, 2, 3);
            tableLayoutPanel1.Controls.Add(l15, 2, 4);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 52);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(689, 106);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // l01
            // 
            l01.AllowHtmlString = true;
            l01.AutoSizeMode = LabelAutoSizeMode.None;
            l01.Dock = DockStyle.Fill;
            l01.Location = new System.Drawing.Point(3, 3);
            l01.Name = "l01";
            l01.Size = new System.Drawing.Size(223, 15);
            l01.TabIndex = 0;
            l01.Text = "...";
            // 
            // l02
            // 
            l02.AllowHtmlString = true;
            l02.AutoSizeMode = LabelAutoSizeMode.None;
            l02.Dock = DockStyle.Fill;
            l02.Location = new System.Drawing.Point(3, 24);
            l02.Name = "l02";
            l02.Size = new System.Drawing.Size(223, 15);
            l02.TabIndex = 1;
            l02.Text = "...";
            // 
            // l03
            // 
            l03.AllowHtmlString = true;
            l03.AutoSizeMode = LabelAutoSizeMode.None;
            l03.Dock = DockStyle.Fill;
            l03.Location = new System.Drawing.Point(3, 45);
            l03.Name = "l03";
            l03.Size = new System.Drawing.Size(223, 15);
            l03.TabIndex = 2;
            l03.Text = "...";
            // 
            // l04
            // 
            l04.AllowHtmlString = true;
            l04.AutoSizeMode = LabelAutoSizeMode.None;
            l04.Dock = DockStyle.Fill;
            l04.Location = new System.Drawing.Point(3, 66);
            l04.Name = "l04";
            l04.Size = new System.Drawing.Size(223, 15);
            l04.TabIndex = 3;
            l04.Text = "...";
            // 
            // l05
            // 
            l05.AllowHtmlString = true;
            l05.AutoSizeMode = LabelAutoSizeMode.None;
            l05.Dock = DockStyle.Fill;
            l05.Location = new System.Drawing.Point(3, 87);
            l05.Name = "l05";
            l05.Size = new System.Drawing.Size(223, 16);
            l05.TabIndex = 4;
            l05.Text = "...";
            // 
            // l06
            // 
            l06.AllowHtmlString = true;
            l06.AutoSizeMode = LabelAutoSizeMode.None;
            l06.Dock = DockStyle.Fill;
            l06.Location = new System.Drawing.Point(232, 3);
            l06.Name = "l06";
            l06.Size = new System.Drawing.Size(223, 15);
            l06.TabIndex = 5;
            l06.Text = "...";
            // 
            // l07
            // 
            l07.AllowHtmlString = true;
            l07.AutoSizeMode = LabelAutoSizeMode.None;
            l07.Dock = DockStyle.Fill;
            l07.Location = new System.Drawing.Point(232, 24);
            l07.Name = "l07";
            l07.Size = new System.Drawing.Size(223, 15);
            l07.TabIndex = 6;
            l07.Text = "...";
            // 
            // l08
            // 
            l08.AllowHtmlString = true;
            l08.AutoSizeMode = LabelAutoSizeMode.None;
            l08.Dock = DockStyle.Fill;
            l08.Location = new System.Drawing.Point(232, 45);
            l08.Name = "l08";
            l08.Size = new System.Drawing.Size(223, 15);
            l08.TabIndex = 7;
            l08.Text = "...";
            // 
            // l09
            // 
            l09.AllowHtmlString = true;
            l09.AutoSizeMode = LabelAutoSizeMode.None;
            l09.Dock = DockStyle.Fill;
            l09.Location = new System.Drawing.Point(232, 66);
            l09.Name = "l09";
            l09.Size = new System.Drawing.Size(223, 15);
            l09.TabIndex = 8;
            l09.Text = "...";
            // 
            // l10
            // 
            l10.AllowHtmlString = true;
            l10.AutoSizeMode = LabelAutoSizeMode.None;
            l10.Dock = DockStyle.Fill;
            l10.Location = new System.Drawing.Point(232, 87);
            l10.Name = "l10";
            l10.Size = new System.Drawing.Size(223, 16);
            l10.TabIndex = 9;
            l10.Text = "...";
            // 
            // l11
            // 
            l11.AllowHtmlString = true;
            l11.AutoSizeMode = LabelAutoSizeMode.None;
            l11.Dock = DockStyle.Fill;
            l11.Location = new System.Drawing.Point(461, 3);
            l11.Name = "l11";
            l11.Size = new System.Drawing.Size(225, 15);
            l11.TabIndex = 10;
            l11.Text = "...";
            // 
            // l12
            // 
            l12.AllowHtmlString = true;
            l12.AutoSizeMode = LabelAutoSizeMode.None;
            l12.Dock = DockStyle.Fill;
            l12.Location = new System.Drawing.Point(461, 24);
            l12.Name = "l12";
            l12.Size = new System.Drawing.Size(225, 15);
            l12.TabIndex = 11;
            l12.Text = "...";
            // 
            // l13
            // 
            l13.AllowHtmlString = true;
            l13.AutoSizeMode = LabelAutoSizeMode.None;
            l13.Dock = DockStyle.Fill;
            l13.Location = new System.Drawing.Point(461, 45);
            l13.Name = "l13";
            l13.Size = new System.Drawing.Size(225, 15);
            l13.TabIndex = 12;
            l13.Text = "...";
            // 
            // l14
            // 
            l14.AllowHtmlString = true;
            l14.AutoSizeMode = LabelAutoSizeMode.None;
            l14.Dock = DockStyle.Fill;
            l14.Location = new System.Drawing.Point(461, 66);
            l14.Name = "l14";
            l14.Size = new System.Drawing.Size(225, 15);
            l14.TabIndex = 13;
            l14.Text = "...";
            // 
            // l15
            // 
            l15.AllowHtmlString = true;
            l15.AutoSizeMode = LabelAutoSizeMode.None;
            l15.Dock = DockStyle.Fill;
            l15.Location = new System.Drawing.Point(461, 87);
            l15.Name = "l15";
            l15.Size = new System.Drawing.Size(225, 16);
            l15.TabIndex = 14;
            l15.Text = "...";
            // 
            // changeLogGrid
            // 
            changeLogGrid.DataSource = changeLogBS;
            changeLogGrid.Dock = DockStyle.Fill;
            changeLogGrid.Location = new System.Drawing.Point(0, 158);
            changeLogGrid.MainView = changeLogView;
            changeLogGrid.Name = "changeLogGrid";
            changeLogGrid.Size = new System.Drawing.Size(689, 297);
            changeLogGrid.TabIndex = 2;
            changeLogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { changeLogView });
            // 
            // changeLogBS
            // 
            changeLogBS.DataSource = typeof(ShipmentUpdatedDetailsControlStateExInfoItem);
            // 
            // changeLogView
            // 
            changeLogView.Columns.AddRange(new GridColumn[] { colFieldName, colOrgValue, colUpdValue });
            changeLogView.GridControl = changeLogGrid;
            changeLogView.Name = "changeLogView";
            changeLogView.OptionsView.ShowGroupPanel = false;
            changeLogView.OptionsView.ShowIndicator = false;
            // 
            // colFieldName
            // 
            colFieldName.Caption = "Поле";
            colFieldName.FieldName = "FieldName";
            colFieldName.Name = "colFieldName";
            colFieldName.OptionsColumn.ReadOnly = true;
            colFieldName.Visible = true;
            colFieldName.VisibleIndex = 0;
            // 
            // colOrgValue
            // 
            colOrgValue.Caption = "Преди промяната";
            colOrgValue.FieldName = "OrgValue";
            colOrgValue.Name = "colOrgValue";
            colOrgValue.OptionsColumn.ReadOnly = true;
            colOrgValue.Visible = true;
            colOrgValue.VisibleIndex = 1;
            // 
            // colUpdValue
            // 
            colUpdValue.Caption = "След промяната";
            colUpdValue.FieldName = "UpdValue";
            colUpdValue.Name = "colUpdValue";
            colUpdValue.OptionsColumn.ReadOnly = true;
            colUpdValue.Visible = true;
            colUpdValue.VisibleIndex = 2;
            // 
            // ShipmentUpdatedDetailsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(changeLogGrid);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(updGovEdit);
            Controls.Add(orgGovEdit);
            Name = "ShipmentUpdatedDetailsControl";
            Size = new System.Drawing.Size(689, 455);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)changeLogGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)changeLogBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)changeLogView).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Shape the JSON snapshot must match; property names are the JSON keys Json.NET maps onto.
    /// </summary>
    public class ShipmentUpdatedDetailsControlState
    {
        public string ShipmentGovernorGuidBefore { get; set; }
        public string ShipmentGovernorGuidAfter { get; set; }
        public ShipmentUpdatedDetailsControlStateExInfo ShipmentSaveExtendedInfo { get; set; }
    }

    /// <summary>
    /// One flag per section label in the control; ChangeLog supplies the grid rows.
    /// </summary>
    public class ShipmentUpdatedDetailsControlStateExInfo
    {
        public bool MainChanged { get; set; }
        public bool LpChanged { get; set; }
        public bool UpChanged { get; set; }
        public bool TugsChanged { get; set; }
        public bool TugsrChanged { get; set; }
        public bool FinChanged { get; set; }
        public bool MemoChanged { get; set; }
        public bool RefChanged { get; set; }
        public bool CustomsChanged { get; set; }
        public bool UsrChanged { get; set; }
        public bool WmsChanged { get; set; }
        public bool TsChanged { get; set; }
        public bool LocksChanged { get; set; }
        public List<ShipmentUpdatedDetailsControlStateExInfoItem> ChangeLog { get; set; }
    }

    /// <summary>
    /// One grid row with a field name and its value before and after the change, all as text.
    /// </summary>
    public class ShipmentUpdatedDetailsControlStateExInfoItem
    {
        public string FieldName { get; set; }
        public string OrgValue { get; set; }
        public string UpdValue { get; set; }
    }
}
