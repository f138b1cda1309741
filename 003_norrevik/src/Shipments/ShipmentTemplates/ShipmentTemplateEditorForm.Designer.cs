using welnerio.CaseConversion;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentTemplates
{
	partial class ShipmentTemplateEditorForm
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
			if (disposing && components != null) {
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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentTemplateEditorForm));
			ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			btnSave = new DevExpress.XtraBars.BarButtonItem();
			btnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
			shipmentReferenceLabel = new DevExpress.XtraBars.BarStaticItem();
			editorStateLabel = new DevExpress.XtraBars.BarStaticItem();
			btnExit = new DevExpress.XtraBars.BarButtonItem();
			btnHelp = new DevExpress.XtraBars.BarButtonItem();
			ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			contentPanel = new DevExpress.XtraEditors.PanelControl();
			init = new System.Windows.Forms.Timer(components);
			infoPanel = new DevExpress.XtraEditors.PanelControl();
			infoLabel = new DevExpress.XtraEditors.LabelControl();
			dm = new DevExpress.XtraBars.Docking.DockManager(components);
			dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			groupControl1 = new DevExpress.XtraEditors.GroupControl();
			groupControl2 = new DevExpress.XtraEditors.GroupControl();
			groupControl3 = new DevExpress.XtraEditors.GroupControl();
			groupControl4 = new DevExpress.XtraEditors.GroupControl();
			UIRestrictionsTugsEdit = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			UIRestrictionsMainEdit = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			btnCreateUIRestrictionsMain = new DevExpress.XtraBars.BarButtonItem();
			btnCreateUIRestrictionsLp = new DevExpress.XtraBars.BarButtonItem();
			btnCreateUIRestrictionsUp = new DevExpress.XtraBars.BarButtonItem();
			btnCreateUIRestrictionsTugs = new DevExpress.XtraBars.BarButtonItem();
			UIRestrictionsUpEdit = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			UIRestrictionsLpEdit = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)contentPanel).BeginInit();
			((System.ComponentModel.ISupportInitialize)infoPanel).BeginInit();
			infoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dm).BeginInit();
			dockPanel1.SuspendLayout();
			dockPanel1_Container.SuspendLayout();
			xtraScrollableControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
			groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
			groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
			groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)UIRestrictionsTugsEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)UIRestrictionsMainEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)UIRestrictionsUpEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)UIRestrictionsLpEdit).BeginInit();
			SuspendLayout();
			// 
			// ribbon
			// 
			ribbon.ExpandCollapseItem.Id = 0;
			ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnSave, btnSaveAndExit, shipmentReferenceLabel, editorStateLabel, btnExit, btnHelp, btnCreateUIRestrictionsMain, btnCreateUIRestrictionsLp, btnCreateUIRestrictionsUp, btnCreateUIRestrictionsTugs });
			ribbon.Location = new System.Drawing.Point(0, 0);
			ribbon.MaxItemId = 14;
			ribbon.Name = "ribbon";
			ribbon.PageHeaderItemLinks.Add(btnHelp);
			ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
			ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
			ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
			ribbon.Size = new System.Drawing.Size(1692, 144);
			ribbon.StatusBar = ribbonStatusBar;
			ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnSave
			// 
			btnSave.Caption = "Запис";
			btnSave.Id = 1;
			btnSave.LargeGlyph = Images.Save_52;
			btnSave.Name = "btnSave";
			btnSave.ItemClick += btnSave_ItemClick;
			// 
			// btnSaveAndExit
			// 
			btnSaveAndExit.Caption = "Запис и изход";
			btnSaveAndExit.Id = 2;
			btnSaveAndExit.LargeGlyph = Images.Save_52;
			btnSaveAndExit.Name = "btnSaveAndExit";
			btnSaveAndExit.ItemClick += btnSaveAndExit_ItemClick;
			// 
			// shipmentReferenceLabel
			// 
			shipmentReferenceLabel.Caption = "Пратка реф. №";
			shipmentReferenceLabel.Id = 3;
			shipmentReferenceLabel.Name = "shipmentReferenceLabel";
			shipmentReferenceLabel.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// editorStateLabel
			// 
			editorStateLabel.Caption = "...";
			editorStateLabel.Id = 4;
			editorStateLabel.Name = "editorStateLabel";
			editorStateLabel.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// btnExit
			// 
			btnExit.Caption = "Изход";
			btnExit.Id = 7;
			btnExit.LargeGlyph = Images.Exit_Sign_Filled_50;
			btnExit.Name = "btnExit";
			btnExit.ItemClick += btnExit_ItemClick;
			// 
			// btnHelp
			// 
			btnHelp.Caption = "Помощ";
			btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			btnHelp.Glyph = Images.helpBrirenex16;
			btnHelp.Id = 8;
			btnHelp.Name = "btnHelp";
			btnHelp.ItemClick += btnHelp_ItemClick;
			// 
			// ribbonPage1
			// 
			ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
			ribbonPage1.Name = "ribbonPage1";
			ribbonPage1.Text = "Действия";
			// 
			// ribbonPageGroup1
			// 
			ribbonPageGroup1.ItemLinks.Add(btnSave);
			ribbonPageGroup1.ItemLinks.Add(btnSaveAndExit);
			ribbonPageGroup1.ItemLinks.Add(btnExit, true);
			ribbonPageGroup1.Name = "ribbonPageGroup1";
			ribbonPageGroup1.Text = " ";
			// 
			// ribbonStatusBar
			// 
			ribbonStatusBar.ItemLinks.Add(shipmentReferenceLabel);
			ribbonStatusBar.ItemLinks.Add(editorStateLabel, true);
			ribbonStatusBar.Location = new System.Drawing.Point(0, 992);
			ribbonStatusBar.Name = "ribbonStatusBar";
			ribbonStatusBar.Ribbon = ribbon;
			ribbonStatusBar.Size = new System.Drawing.Size(1692, 31);
			// 
			// emptySpaceItem3
			// 
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			emptySpaceItem3.Location = new System.Drawing.Point(268, 96);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new System.Drawing.Size(227, 24);
			emptySpaceItem3.Text = "emptySpaceItem3";
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// contentPanel
			// 
			contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			contentPanel.Dock = DockStyle.Fill;
			contentPanel.Location = new System.Drawing.Point(0, 164);
			contentPanel.Name = "contentPanel";
			contentPanel.Size = new System.Drawing.Size(1295, 828);
			contentPanel.TabIndex = 8;
			// 
			// init
			// 
			init.Interval = 250;
			init.Tick += init_Tick;
			// 
			// infoPanel
			// 
			infoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			infoPanel.Controls.Add(infoLabel);
			infoPanel.Dock = DockStyle.Top;
			infoPanel.Location = new System.Drawing.Point(0, 144);
			infoPanel.Name = "infoPanel";
			infoPanel.Size = new System.Drawing.Size(1295, 20);
			infoPanel.TabIndex = 11;
			// 
			// infoLabel
			// 
			infoLabel.Appearance.BackColor = System.Drawing.SystemColors.Info;
			infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			infoLabel.Dock = DockStyle.Fill;
			infoLabel.Location = new System.Drawing.Point(0, 0);
			infoLabel.Name = "infoLabel";
			infoLabel.Padding = new Padding(10, 0, 10, 0);
			infoLabel.Size = new System.Drawing.Size(1295, 20);
			infoLabel.TabIndex = 0;
			infoLabel.Text = "Info line ...";
			// 
			// dm
			// 
			dm.Form = this;
			dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockPanel1 });
			dm.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane" });
			// 
			// dockPanel1
			// 
			dockPanel1.Controls.Add(dockPanel1_Container);
			dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			dockPanel1.ID = new System.Guid("6c07222d-fbec-4bd2-b4c2-74800593ab59");
			dockPanel1.Location = new System.Drawing.Point(1295, 144);
			dockPanel1.Name = "dockPanel1";
			dockPanel1.OriginalSize = new System.Drawing.Size(397, 200);
			dockPanel1.Size = new System.Drawing.Size(397, 848);
			dockPanel1.Text = "UI restrictions";
			// 
			// dockPanel1_Container
			// 
			dockPanel1_Container.Controls.Add(xtraScrollableControl1);
			dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			dockPanel1_Container.Name = "dockPanel1_Container";
			dockPanel1_Container.Size = new System.Drawing.Size(389, 821);
			dockPanel1_Container.TabIndex = 0;
			// 
			// xtraScrollableControl1
			// 
			xtraScrollableControl1.Controls.Add(groupControl4);
			xtraScrollableControl1.Controls.Add(groupControl3);
			xtraScrollableControl1.Controls.Add(groupControl2);
			xtraScrollableControl1.Controls.Add(groupControl1);
			xtraScrollableControl1.Controls.Add(panelControl1);
			xtraScrollableControl1.Dock = DockStyle.Fill;
			xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
			xtraScrollableControl1.Name = "xtraScrollableControl1";
			xtraScrollableControl1.Size = new System.Drawing.Size(389, 821);
			xtraScrollableControl1.TabIndex = 0;
			// 
			// panelControl1
			// 
			panelControl1.Dock = DockStyle.Top;
			panelControl1.Location = new System.Drawing.Point(0, 0);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(372, 32);
			panelControl1.TabIndex = 0;
			// 
			// groupControl1
			// 
			groupControl1.Controls.Add(UIRestrictionsMainEdit);
			groupControl1.Dock = DockStyle.Top;
			groupControl1.Location = new System.Drawing.Point(0, 32);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new System.Drawing.Size(372, 163);
			groupControl1.TabIndex = 1;
			groupControl1.Text = "Main";
			// 
			// groupControl2
			// 
			groupControl2.Controls.Add(UIRestrictionsLpEdit);
			groupControl2.Dock = DockStyle.Top;
			groupControl2.Location = new System.Drawing.Point(0, 195);
			groupControl2.Name = "groupControl2";
			groupControl2.Size = new System.Drawing.Size(372, 179);
			groupControl2.TabIndex = 2;
			groupControl2.Text = "Loading point";
			// 
			// groupControl3
			// 
			groupControl3.Controls.Add(UIRestrictionsUpEdit);
			groupControl3.Dock = DockStyle.Top;
			groupControl3.Location = new System.Drawing.Point(0, 374);
			groupControl3.Name = "groupControl3";
			groupControl3.Size = new System.Drawing.Size(372, 227);
			groupControl3.TabIndex = 3;
			groupControl3.Text = "Unloading point";
			// 
			// groupControl4
			// 
			groupControl4.Controls.Add(UIRestrictionsTugsEdit);
			groupControl4.Dock = DockStyle.Top;
			groupControl4.Location = new System.Drawing.Point(0, 601);
			groupControl4.Name = "groupControl4";
			groupControl4.Size = new System.Drawing.Size(372, 454);
			groupControl4.TabIndex = 4;
			groupControl4.Text = "Tugs";
			// 
			// UIRestrictionsTugsEdit
			// 
			UIRestrictionsTugsEdit.Dock = DockStyle.Fill;
			UIRestrictionsTugsEdit.Location = new System.Drawing.Point(2, 21);
			UIRestrictionsTugsEdit.Name = "UIRestrictionsTugsEdit";
			UIRestrictionsTugsEdit.Size = new System.Drawing.Size(368, 431);
			UIRestrictionsTugsEdit.TabIndex = 0;
			// 
			// UIRestrictionsMainEdit
			// 
			UIRestrictionsMainEdit.Dock = DockStyle.Fill;
			UIRestrictionsMainEdit.Location = new System.Drawing.Point(2, 21);
			UIRestrictionsMainEdit.Name = "UIRestrictionsMainEdit";
			UIRestrictionsMainEdit.OptionsView.ShowRootCategories = false;
			UIRestrictionsMainEdit.Size = new System.Drawing.Size(368, 140);
			UIRestrictionsMainEdit.TabIndex = 0;
			// 
			// ribbonPageGroup2
			// 
			ribbonPageGroup2.ItemLinks.Add(btnCreateUIRestrictionsMain);
			ribbonPageGroup2.ItemLinks.Add(btnCreateUIRestrictionsLp);
			ribbonPageGroup2.ItemLinks.Add(btnCreateUIRestrictionsUp);
			ribbonPageGroup2.ItemLinks.Add(btnCreateUIRestrictionsTugs);
			ribbonPageGroup2.Name = "ribbonPageGroup2";
			ribbonPageGroup2.Text = "UI Restrictions";
			// 
			// btnCreateUIRestrictionsMain
			// 
			btnCreateUIRestrictionsMain.Caption = "Main";
			btnCreateUIRestrictionsMain.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			btnCreateUIRestrictionsMain.Id = 10;
			btnCreateUIRestrictionsMain.LargeGlyph = (System.Drawing.Image)resources.GetObject("btnCreateUIRestrictionsMain.LargeGlyph");
			btnCreateUIRestrictionsMain.Name = "btnCreateUIRestrictionsMain";
			btnCreateUIRestrictionsMain.ItemClick += btnCreateUIRestrictionsMain_ItemClick;
			// 
			// btnCreateUIRestrictionsLp
			// 
			btnCreateUIRestrictionsLp.Caption = "Loading point";
			btnCreateUIRestrictionsLp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			btnCreateUIRestrictionsLp.Id = 11;
			btnCreateUIRestrictionsLp.LargeGlyph = (System.Drawing.Image)resources.GetObject("btnCreateUIRestrictionsLp.LargeGlyph");
			btnCreateUIRestrictionsLp.Name = "btnCreateUIRestrictionsLp";
			btnCreateUIRestrictionsLp.ItemClick += btnCreateUIRestrictionsLp_ItemClick;
			// 
			// btnCreateUIRestrictionsUp
			// 
			btnCreateUIRestrictionsUp.Caption = "Unloading point";
			btnCreateUIRestrictionsUp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			btnCreateUIRestrictionsUp.Id = 12;
			btnCreateUIRestrictionsUp.LargeGlyph = (System.Drawing.Image)resources.GetObject("btnCreateUIRestrictionsUp.LargeGlyph");
			btnCreateUIRestrictionsUp.Name = "btnCreateUIRestrictionsUp";
			btnCreateUIRestrictionsUp.ItemClick += btnCreateUIRestrictionsUp_ItemClick;
			// 
			// btnCreateUIRestrictionsTugs
			// 
			btnCreateUIRestrictionsTugs.Caption = "Tugs";
			btnCreateUIRestrictionsTugs.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			btnCreateUIRestrictionsTugs.Id = 13;
			btnCreateUIRestrictionsTugs.LargeGlyph = (System.Drawing.Image)resources.GetObject("btnCreateUIRestrictionsTugs.LargeGlyph");
			btnCreateUIRestrictionsTugs.Name = "btnCreateUIRestrictionsTugs";
			btnCreateUIRestrictionsTugs.ItemClick += btnCreateUIRestrictionsTugs_ItemClick;
			// 
			// UIRestrictionsUpEdit
			// 
			UIRestrictionsUpEdit.Dock = DockStyle.Fill;
			UIRestrictionsUpEdit.Location = new System.Drawing.Point(2, 21);
			UIRestrictionsUpEdit.Name = "UIRestrictionsUpEdit";
			UIRestrictionsUpEdit.Size = new System.Drawing.Size(368, 204);
			UIRestrictionsUpEdit.TabIndex = 0;
			// 
			// UIRestrictionsLpEdit
			// 
			UIRestrictionsLpEdit.Dock = DockStyle.Fill;
			UIRestrictionsLpEdit.Location = new System.Drawing.Point(2, 21);
			UIRestrictionsLpEdit.Name = "UIRestrictionsLpEdit";
			UIRestrictionsLpEdit.Size = new System.Drawing.Size(368, 156);
			UIRestrictionsLpEdit.TabIndex = 0;
			// 
			// ShipmentTemplateEditorForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1692, 1023);
			Controls.Add(contentPanel);
			Controls.Add(infoPanel);
			Controls.Add(dockPanel1);
			Controls.Add(ribbonStatusBar);
			Controls.Add(ribbon);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximumSize = new System.Drawing.Size(1980, 1024);
			MinimumSize = new System.Drawing.Size(1280, 1024);
			Name = "ShipmentTemplateEditorForm";
			Ribbon = ribbon;
			StartPosition = FormStartPosition.CenterScreen;
			StatusBar = ribbonStatusBar;
			Text = "Редактор на шаблон за заявка за пратка";
			FormClosing += ShipmentEditorForm_02_FormClosing;
			Load += ShipmentEditorForm_02_Load;
			((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)contentPanel).EndInit();
			((System.ComponentModel.ISupportInitialize)infoPanel).EndInit();
			infoPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dm).EndInit();
			dockPanel1.ResumeLayout(false);
			dockPanel1_Container.ResumeLayout(false);
			xtraScrollableControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
			groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
			groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
			groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)UIRestrictionsTugsEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)UIRestrictionsMainEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)UIRestrictionsUpEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)UIRestrictionsLpEdit).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraEditors.PanelControl contentPanel;
		private DevExpress.XtraBars.BarButtonItem btnSaveAndExit;
		private System.Windows.Forms.Timer init;
		private DevExpress.XtraEditors.PanelControl infoPanel;
		private DevExpress.XtraEditors.LabelControl infoLabel;
		private DevExpress.XtraBars.BarStaticItem shipmentReferenceLabel;
		private DevExpress.XtraBars.BarStaticItem editorStateLabel;
		private DevExpress.XtraBars.BarButtonItem btnExit;
		private DevExpress.XtraBars.BarButtonItem btnHelp;
		private DevExpress.XtraBars.Docking.DockManager dm;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.BarButtonItem btnCreateUIRestrictionsMain;
		private DevExpress.XtraBars.BarButtonItem btnCreateUIRestrictionsLp;
		private DevExpress.XtraBars.BarButtonItem btnCreateUIRestrictionsUp;
		private DevExpress.XtraBars.BarButtonItem btnCreateUIRestrictionsTugs;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraVerticalGrid.PropertyGridControl UIRestrictionsTugsEdit;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraVerticalGrid.PropertyGridControl UIRestrictionsMainEdit;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraVerticalGrid.PropertyGridControl UIRestrictionsUpEdit;
		private DevExpress.XtraVerticalGrid.PropertyGridControl UIRestrictionsLpEdit;
	}
}
