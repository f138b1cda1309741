using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Frames;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace dordania.Picking {
	partial class PickingEnterQuantityLotForm {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		public PickingEnterQuantityLotForm() {
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
	  
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingEnterQuantityLotForm));
			this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelTite = new DevExpress.XtraEditors.LabelControl();
			this.ArticleCode = new DevExpress.XtraEditors.LabelControl();
			this.ArticleDesctiption = new DevExpress.XtraEditors.LabelControl();
			this.QuantityEdit = new DevExpress.XtraEditors.CalcEdit();
			this.QuantityDocumentEdit = new DevExpress.XtraEditors.LabelControl();
			this.QuantityCountedEdit = new DevExpress.XtraEditors.LabelControl();
			this.QuantityLeftEdit = new DevExpress.XtraEditors.LabelControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.pickingControlBlockAnnouncedItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.otherAddressEdit = new DevExpress.XtraEditors.CheckEdit();
			this.addressEdit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.announcedItemsGrid = new DevExpress.XtraGrid.GridControl();
			this.announcedItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnChangePackage = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pickingControlBlockAnnouncedItemsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.otherAddressEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.announcedItemsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.announcedItemsView)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnOk
			// 
			this.BtnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.BtnOk.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.BtnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BtnOk.Appearance.Options.UseBackColor = true;
			this.BtnOk.Appearance.Options.UseFont = true;
			this.BtnOk.Location = new System.Drawing.Point(12, 549);
			this.BtnOk.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.BtnOk.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnOk.Name = "BtnOk";
			this.BtnOk.Size = new System.Drawing.Size(162, 39);
			this.BtnOk.TabIndex = 0;
			this.BtnOk.Text = "Потвърждаване";
			this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
			// 
			// BtnCancel
			// 
			this.BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BtnCancel.Appearance.Options.UseFont = true;
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(389, 549);
			this.BtnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.BtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(133, 39);
			this.BtnCancel.TabIndex = 0;
			this.BtnCancel.Text = "Отказ";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelControl1.Location = new System.Drawing.Point(12, 462);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(184, 19);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Въведете количество";
			// 
			// labelTite
			// 
			this.labelTite.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelTite.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelTite.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelTite.Location = new System.Drawing.Point(0, 0);
			this.labelTite.Name = "labelTite";
			this.labelTite.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.labelTite.Size = new System.Drawing.Size(534, 34);
			this.labelTite.TabIndex = 3;
			this.labelTite.Text = "Експедиране на количества";
			// 
			// ArticleCode
			// 
			this.ArticleCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ArticleCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ArticleCode.Location = new System.Drawing.Point(12, 49);
			this.ArticleCode.Name = "ArticleCode";
			this.ArticleCode.Size = new System.Drawing.Size(510, 19);
			this.ArticleCode.TabIndex = 4;
			this.ArticleCode.Text = "Артикул:";
			// 
			// ArticleDesctiption
			// 
			this.ArticleDesctiption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ArticleDesctiption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.ArticleDesctiption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.ArticleDesctiption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ArticleDesctiption.Location = new System.Drawing.Point(12, 76);
			this.ArticleDesctiption.Name = "ArticleDesctiption";
			this.ArticleDesctiption.Size = new System.Drawing.Size(510, 53);
			this.ArticleDesctiption.TabIndex = 5;
			this.ArticleDesctiption.Text = "Описание:";
			// 
			// QuantityEdit
			// 
			this.QuantityEdit.Location = new System.Drawing.Point(202, 459);
			this.QuantityEdit.Name = "QuantityEdit";
			this.QuantityEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.QuantityEdit.Properties.Appearance.Options.UseFont = true;
			this.QuantityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.QuantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.QuantityEdit.Size = new System.Drawing.Size(320, 26);
			this.QuantityEdit.TabIndex = 2;
			// 
			// QuantityDocumentEdit
			// 
			this.QuantityDocumentEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.QuantityDocumentEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.QuantityDocumentEdit.Location = new System.Drawing.Point(12, 138);
			this.QuantityDocumentEdit.Name = "QuantityDocumentEdit";
			this.QuantityDocumentEdit.Size = new System.Drawing.Size(240, 19);
			this.QuantityDocumentEdit.TabIndex = 6;
			this.QuantityDocumentEdit.Text = "По документ:";
			// 
			// QuantityCountedEdit
			// 
			this.QuantityCountedEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.QuantityCountedEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.QuantityCountedEdit.Location = new System.Drawing.Point(282, 138);
			this.QuantityCountedEdit.Name = "QuantityCountedEdit";
			this.QuantityCountedEdit.Size = new System.Drawing.Size(240, 19);
			this.QuantityCountedEdit.TabIndex = 7;
			this.QuantityCountedEdit.Text = "Преброени:";
			// 
			// QuantityLeftEdit
			// 
			this.QuantityLeftEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.QuantityLeftEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.QuantityLeftEdit.Location = new System.Drawing.Point(12, 166);
			this.QuantityLeftEdit.Name = "QuantityLeftEdit";
			this.QuantityLeftEdit.Size = new System.Drawing.Size(240, 19);
			this.QuantityLeftEdit.TabIndex = 8;
			this.QuantityLeftEdit.Text = "Остават:";
			// 
			// btnStorno
			// 
			this.btnStorno.Appearance.BackColor = System.Drawing.Color.Red;
			this.btnStorno.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnStorno.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnStorno.Appearance.Options.UseBackColor = true;
			this.btnStorno.Appearance.Options.UseFont = true;
			this.btnStorno.Appearance.Options.UseForeColor = true;
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnStorno.Location = new System.Drawing.Point(180, 549);
			this.btnStorno.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.btnStorno.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(203, 39);
			this.btnStorno.TabIndex = 0;
			this.btnStorno.Text = "Сторниране";
			// 
			// pickingControlBlockAnnouncedItemsBindingSource
			// 
			this.pickingControlBlockAnnouncedItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingControlBlockAnnouncedItemContainer);
			this.pickingControlBlockAnnouncedItemsBindingSource.CurrentChanged += new System.EventHandler(this.pickingControlBlockAnnouncedItemsBindingSource_CurrentChanged);
			// 
			// otherAddressEdit
			// 
			this.otherAddressEdit.Location = new System.Drawing.Point(389, 414);
			this.otherAddressEdit.Name = "otherAddressEdit";
			this.otherAddressEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.otherAddressEdit.Properties.Appearance.Options.UseFont = true;
			this.otherAddressEdit.Properties.Caption = "Друг адрес";
			this.otherAddressEdit.Size = new System.Drawing.Size(133, 23);
			this.otherAddressEdit.TabIndex = 15;
			// 
			// addressEdit
			// 
			this.addressEdit.Location = new System.Drawing.Point(69, 413);
			this.addressEdit.Name = "addressEdit";
			this.addressEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.addressEdit.Properties.Appearance.Options.UseFont = true;
			this.addressEdit.Properties.ReadOnly = true;
			this.addressEdit.Size = new System.Drawing.Size(314, 26);
			this.addressEdit.TabIndex = 14;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelControl3.Location = new System.Drawing.Point(12, 416);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(51, 19);
			this.labelControl3.TabIndex = 13;
			this.labelControl3.Text = "Адрес";
			// 
			// announcedItemsGrid
			// 
			this.announcedItemsGrid.DataSource = this.pickingControlBlockAnnouncedItemsBindingSource;
			this.announcedItemsGrid.Location = new System.Drawing.Point(12, 191);
			this.announcedItemsGrid.MainView = this.announcedItemsView;
			this.announcedItemsGrid.Name = "announcedItemsGrid";
			this.announcedItemsGrid.Size = new System.Drawing.Size(510, 216);
			this.announcedItemsGrid.TabIndex = 16;
			this.announcedItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.announcedItemsView});
			// 
			// announcedItemsView
			// 
			this.announcedItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationString,
            this.colLot,
            this.colQuantityDocument,
            this.colQuantityCounted,
            this.colQuantityLeft});
			this.announcedItemsView.GridControl = this.announcedItemsGrid;
			this.announcedItemsView.Name = "announcedItemsView";
			this.announcedItemsView.OptionsBehavior.Editable = false;
			this.announcedItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.announcedItemsView.OptionsView.EnableAppearanceEvenRow = true;
			this.announcedItemsView.OptionsView.EnableAppearanceOddRow = true;
			this.announcedItemsView.OptionsView.ShowGroupPanel = false;
			this.announcedItemsView.OptionsView.ShowIndicator = false;
			// 
			// colLocationString
			// 
			this.colLocationString.Caption = "Адрес";
			this.colLocationString.FieldName = "LocationString";
			this.colLocationString.Name = "colLocationString";
			this.colLocationString.Visible = true;
			this.colLocationString.VisibleIndex = 0;
			this.colLocationString.Width = 183;
			// 
			// colLot
			// 
			this.colLot.Caption = "Партида";
			this.colLot.FieldName = "Lot";
			this.colLot.Name = "colLot";
			this.colLot.OptionsColumn.FixedWidth = true;
			this.colLot.Visible = true;
			this.colLot.VisibleIndex = 1;
			// 
			// colQuantityDocument
			// 
			this.colQuantityDocument.Caption = "Резервирани";
			this.colQuantityDocument.FieldName = "QuantityDocument";
			this.colQuantityDocument.Name = "colQuantityDocument";
			this.colQuantityDocument.OptionsColumn.FixedWidth = true;
			this.colQuantityDocument.Visible = true;
			this.colQuantityDocument.VisibleIndex = 2;
			// 
			// colQuantityCounted
			// 
			this.colQuantityCounted.Caption = "Набрани";
			this.colQuantityCounted.FieldName = "QuantityCounted";
			this.colQuantityCounted.Name = "colQuantityCounted";
			this.colQuantityCounted.OptionsColumn.FixedWidth = true;
			this.colQuantityCounted.Visible = true;
			this.colQuantityCounted.VisibleIndex = 3;
			// 
			// colQuantityLeft
			// 
			this.colQuantityLeft.Caption = "Остават";
			this.colQuantityLeft.FieldName = "QuantityLeft";
			this.colQuantityLeft.Name = "colQuantityLeft";
			this.colQuantityLeft.OptionsColumn.FixedWidth = true;
			this.colQuantityLeft.Visible = true;
			this.colQuantityLeft.VisibleIndex = 4;
			// 
			// btnChangePackage
			// 
			this.btnChangePackage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnChangePackage.Appearance.Options.UseFont = true;
			this.btnChangePackage.Location = new System.Drawing.Point(12, 504);
			this.btnChangePackage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.btnChangePackage.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnChangePackage.Name = "btnChangePackage";
			this.btnChangePackage.Size = new System.Drawing.Size(371, 39);
			this.btnChangePackage.TabIndex = 0;
			this.btnChangePackage.Text = "Смяна на опаковката";
			this.btnChangePackage.Click += new System.EventHandler(this.btnChangePackage_Click);
			// 
			// PickingEnterQuantityLotForm
			// 
			this.AcceptButton = this.BtnOk;
			this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BtnCancel;
			this.ClientSize = new System.Drawing.Size(534, 600);
			this.Controls.Add(this.announcedItemsGrid);
			this.Controls.Add(this.otherAddressEdit);
			this.Controls.Add(this.addressEdit);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.QuantityLeftEdit);
			this.Controls.Add(this.QuantityCountedEdit);
			this.Controls.Add(this.QuantityDocumentEdit);
			this.Controls.Add(this.ArticleDesctiption);
			this.Controls.Add(this.ArticleCode);
			this.Controls.Add(this.labelTite);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.btnChangePackage);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.BtnOk);
			this.Controls.Add(this.QuantityEdit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PickingEnterQuantityLotForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scan barcode";
			this.Load += new System.EventHandler(this.EnterQuantityForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pickingControlBlockAnnouncedItemsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.otherAddressEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.announcedItemsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.announcedItemsView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private SimpleButton BtnOk;
		private SimpleButton BtnCancel;
		private LabelControl labelControl1;
		private LabelControl labelTite;
		private LabelControl ArticleCode;
		private LabelControl ArticleDesctiption;
		private CalcEdit QuantityEdit;
		private LabelControl QuantityDocumentEdit;
		private LabelControl QuantityCountedEdit;
		private LabelControl QuantityLeftEdit;
		private SimpleButton btnStorno;
		private BindingSource pickingControlBlockAnnouncedItemsBindingSource;
		private CheckEdit otherAddressEdit;
		private TextEdit addressEdit;
		private LabelControl labelControl3;
		private GridControl announcedItemsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView announcedItemsView;
		private GridColumn colLocationString;
		private GridColumn colQuantityDocument;
		private GridColumn colQuantityCounted;
		private GridColumn colLot;
		private GridColumn colQuantityLeft;
		private SimpleButton btnChangePackage;
	}
}
