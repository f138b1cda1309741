/*
 * Shows a report navigator tree docked on the left and a tab area where the chosen reports open.
 * On load, a one-shot timer fetches the role's report configuration and binds its Reports list to
 * navigatorBS, which the tree shows as a hierarchy through the Id and Pid fields. A double-click
 * or the context-menu button calls StartReport, which picks a report panel type from the current
 * item's Descriptor. CreateNewReport places that panel in a new tab and then calls its Init.
 * Changing the selection shows the item's description below the tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace sytaria
{
    public partial class ReportsManagerForm_02 : XtraForm
    {
        public ReportsManagerForm_02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor; the parameterless one leaves mainForm, role and
        /// configurationService null, so the load timer, logging and report panels need this one.
        /// </summary>
        public ReportsManagerForm_02(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            configurationService = new welnerio.Services.ConfigurationService(mainForm, role);
        }

        void StartReport()
        {
            // Current is null when nothing is selected or the list is still empty, and then
            // nothing opens.
            var dwReportDescription = navigatorBS.Current as enolasoapclient.AldedorSvc.DwReportDescription;
            if (dwReportDescription is null)
            {
                return;
            }

            try
            {
                // Upper-casing makes the match ignore case; a Descriptor of
                // "DealObligationsExpencesPivot03" becomes "DEALOBLIGATIONSEXPENCESPIVOT03" and
                // opens DealObligations_03. A descriptor with no case, and FOLDER, open nothing.
                // Each call adds a new tab, so opening a report that is already open gives it a
                // second tab.
                switch (dwReportDescription.Descriptor.ToUpper())
                {
                    // This descriptor opens no panel and only shows the item's description text in
                    // a message box.
                    case "SYREVO3PL_20":
                        {
                            MessageBox.Show(dwReportDescription.Desctiption);
                            break;
                        }

                    case "DEALOBLIGATIONSEXPENCESPIVOT01":
                        {
                            CreateNewReport(new GL.DealObligations_01(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "DEALOBLIGATIONSEXPENCESPIVOT02":
                        {
                            CreateNewReport(new GL.DealObligations_02(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "DEALOBLIGATIONSEXPENCESPIVOT03":
                        {
                            CreateNewReport(new GL.DealObligations_03(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "DEALOBLIGATIONSEXPENCESPIVOT04":
                        {
                            CreateNewReport(new GL.DealObligations_04(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "TMSOBLIGATIONSPIVOT01":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.BrirenexObligations_01(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "TMSOBLIGATIONSPIVOT02":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.BrirenexObligations_02(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "TMSSHIPMENTSWITHOUTOBLIGATIONS":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.BrirenexShipmentsWithoutObligations(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "CRMSHIPMENTREQUESTREPORT01":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.BrirenexShipmentrequestsByCustomer(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "CRMSHIPMENTREQUESTBYCUSTOMERREPORT01":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.BrirenexShipmentrequestsByCustomer02(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "ACTIVITYREPORT01":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.ActivityReport01(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "ACTIVITYREPORT02":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.ActivityReport02(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "ACTIVITYREPORT03":
                        {
                            CreateNewReport(new sytaria.BRIRENEX.ActivityReport03(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "OBLIGARIONSSELECTV1":
                        {
                            CreateNewReport(new sytaria.GL.ObligarionsSelectV1_01(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "OBLIGARIONSSELECTV2":
                        {
                            CreateNewReport(new sytaria.GL.ObligarionsSelectV1_02(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "OBLIGARIONSSELECT_2_V2_1":
                        {
                            CreateNewReport(new sytaria.GL.ObligarionsSelectV2_01_1(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "OBLIGARIONSSELECT_2_V2_2":
                        {
                            CreateNewReport(new sytaria.GL.ObligarionsSelectV2_01_2(mainForm, role, dwReportDescription), dwReportDescription);
                            break;
                        }

                    case "FOLDER":
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors from a panel's constructor or from its Init land here, so a failing
                // report is logged and the form stays open.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        void CreateNewReport(Control Report, enolasoapclient.AldedorSvc.DwReportDescription DwReportDescription)
        {
            var tabPage = new DevExpress.XtraTab.XtraTabPage();
            tabPage.Text = DwReportDescription.Title;
            // The panel is parented and docked before the tab is added, so it fills the page once
            // it appears.
            Report.Parent = tabPage;
            Report.Dock = DockStyle.Fill;
            // Init runs only after the tab is in the control, so the panel is placed before its
            // first load starts. A control that does not implement IReportPanel throws on the
            // cast; when called from StartReport, the catch there logs it.
            xtraTabControl1.TabPages.Add(tabPage);
            ((IReportPanel)Report).Init();
        }

        void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            var page = ((DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs)e).Page;
            xtraTabControl1.TabPages.Remove(page);
            // Removing a page does not free it, so it is disposed here, and WinForms disposes the
            // report panel it holds as well.
            page.Dispose();
        }

        void ReportsManagerForm_Load(object sender, EventArgs e)
        {
            // Load only starts the timer, so the form can show before the configuration call runs.
            init.Enabled = true;
        }

        void init_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick fires once, even when the load below throws.
            init.Enabled = false;
            try
            {
                // If either step throws, navigatorBS keeps no reports and the tree stays empty.
                dwRoleConfig = configurationService.LoadDwRoleConfig();
                navigatorBS.DataSource = dwRoleConfig.Reports;
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        void btnStartReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartReport();
        }

        void navigatorTree_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
        }

        void navigatorTree_DoubleClick(object sender, EventArgs e)
        {
            StartReport();
        }

        void navigatorMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var item = navigatorBS.Current as enolasoapclient.AldedorSvc.DwReportDescription;
            if (item is null)
            {
                // With no current item the menu is cancelled, so a right-click on empty space
                // shows nothing.
                e.Cancel = true;
                return;
            }

            // The button is re-enabled on each popup because the previous popup may have disabled
            // it for a folder.
            btnStartReport.Enabled = true;
            if (item.Descriptor.ToUpper() == "FOLDER")
            {
                btnStartReport.Enabled = false;
            }
        }

        void navigatorBS_CurrentChanged(object sender, EventArgs e)
        {
            var dwReportDescription = navigatorBS.Current as enolasoapclient.AldedorSvc.DwReportDescription;
            if (dwReportDescription is null)
            {
                // With no current item the label keeps the text it last showed.
                return;
            }

            // The label renders HTML strings, so links in the description become clickable and go
            // to the hyperlink handler.
            reportDescriptionLabel.Text = welnerio.Utils.Misc.Normalize(dwReportDescription.Desctiption);
        }

        void reportDescriptionLabel_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Opens the link target with the shell's default handler for it.
            System.Diagnostics.Process.Start(e.Link);
        }

        void navigatorTree_MouseDown(object sender, MouseEventArgs e)
        {
        }

        void navigatorTree_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MousePosition is in screen coordinates, as ShowPopup needs; BeforePopup then
                // decides whether the menu appears and whether its button is enabled.
                navigatorMenu.ShowPopup(Control.MousePosition);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the dock and bar managers, the binding source, the image list, the
            // timer and the popup menu, so disposing it frees them with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree reads its rows from navigatorBS and takes each node's icon from IconIndex as an
        /// index into il1, which holds images 0 to 3.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsManagerForm_02));
            dm = new DevExpress.XtraBars.Docking.DockManager(components);
            bm = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnStartReport = new DevExpress.XtraBars.BarButtonItem();
            navigatorDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            navigatorTree = new DevExpress.XtraTreeList.TreeList();
            colTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            navigatorBS = new System.Windows.Forms.BindingSource(components);
            il1 = new DevExpress.Utils.ImageCollection(components);
            reportDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            init = new System.Windows.Forms.Timer(components);
            navigatorMenu = new DevExpress.XtraBars.PopupMenu(components);
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)dm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bm).BeginInit();
            navigatorDockPanel.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)navigatorTree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)navigatorBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)il1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)navigatorMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            SuspendLayout();
            // 
            // dm
            // 
            dm.Form = this;
            dm.MenuManager = bm;
            dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { navigatorDockPanel });
            dm.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane" });
            // 
            // bm
            // 
            bm.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            bm.DockControls.Add(barDockControlTop);
            bm.DockControls.Add(barDockControlBottom);
            bm.DockControls.Add(barDockControlLeft);
            bm.DockControls.Add(barDockControlRight);
            bm.DockManager = dm;
            bm.Form = this;
            bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnStartReport });
            bm.MaxItemId = 1;
            bm.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Custom 2";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = bm;
            barDockControlTop.Size = new Size(1043, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 760);
            barDockControlBottom.Manager = bm;
            barDockControlBottom.Size = new Size(1043, 20);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = bm;
            barDockControlLeft.Size = new Size(0, 760);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1043, 0);
            barDockControlRight.Manager = bm;
            barDockControlRight.Size = new Size(0, 760);
            // 
            // btnStartReport
            // 
            btnStartReport.Caption = "Стартиране на справката";
            btnStartReport.Id = 0;
            btnStartReport.Name = "btnStartReport";
            btnStartReport.ItemClick += btnStartReport_ItemClick;
            // 
            // navigatorDockPanel
            // 
            navigatorDockPanel.Controls.Add(dockPanel1_Container);
            navigatorDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            navigatorDockPanel.ID = new Guid("a65f6b02-ce8e-4133-a074-abefc72281ba");
            navigatorDockPanel.Location = new Point(0, 0);
            navigatorDockPanel.Name = "navigatorDockPanel";
            navigatorDockPanel.OriginalSize = new Size(256, 200);
            navigatorDockPanel.Size = new Size(256, 760);
            navigatorDockPanel.Text = "Навигатор";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(navigatorTree);
            dockPanel1_Container.Controls.Add(reportDescriptionLabel);
            dockPanel1_Container.Location = new Point(3, 26);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new Size(249, 731);
            dockPanel1_Container.TabIndex = 0;
            // 
            // navigatorTree
            // 
            navigatorTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colTitle });
            navigatorTree.DataSource = navigatorBS;
            navigatorTree.Dock = DockStyle.Fill;
            navigatorTree.ImageIndexFieldName = "IconIndex";
            navigatorTree.KeyFieldName = "Id";
            navigatorTree.Location = new Point(0, 0);
            navigatorTree.Name = "navigatorTree";
            navigatorTree.OptionsBehavior.Editable = false;
            navigatorTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            navigatorTree.OptionsView.ShowColumns = false;
            navigatorTree.OptionsView.ShowHorzLines = false;
            navigatorTree.OptionsView.ShowIndicator = false;
            navigatorTree.OptionsView.ShowVertLines = false;
            navigatorTree.ParentFieldName = "Pid";
            navigatorTree.SelectImageList = il1;
            navigatorTree.Size = new Size(249, 584);
            navigatorTree.TabIndex = 0;
            navigatorTree.PopupMenuShowing += navigatorTree_PopupMenuShowing;
            navigatorTree.DoubleClick += navigatorTree_DoubleClick;
            navigatorTree.MouseDown += new MouseEventHandler(navigatorTree_MouseDown);
            navigatorTree.MouseUp += new MouseEventHandler(navigatorTree_MouseUp);
            // 
            // colTitle
            // 
            colTitle.FieldName = "Title";
            colTitle.MinWidth = 33;
            colTitle.Name = "colTitle";
            colTitle.Visible = true;
            colTitle.VisibleIndex = 0;
            colTitle.Width = 33;
            // 
            // navigatorBS
            // 
            navigatorBS.DataSource = typeof(enolasoapclient.AldedorSvc.DwReportDescription);
            navigatorBS.CurrentChanged += new EventHandler(navigatorBS_CurrentChanged);
            // 
            // il1
            // 
            il1.ImageStream = (ImageCollectionStreamer)resources.GetObject("il1.ImageStream");
            il1.InsertImage(Images.report_tree_report2_16, "report_tree_report2_16", typeof(Images), 0);
            il1.Images.SetKeyName(0, "report_tree_report2_16");
            il1.InsertImage(Images.report_tree_folder_16, "report_tree_folder_16", typeof(Images), 1);
            il1.Images.SetKeyName(1, "report_tree_folder_16");
            il1.InsertImage(Images.report_tree_report3_16, "report_tree_report3_16", typeof(Images), 2);
            il1.Images.SetKeyName(2, "report_tree_report3_16");
            il1.InsertImage(Images.report_tree_report1_16, "report_tree_report1_16", typeof(Images), 3);
            il1.Images.SetKeyName(3, "report_tree_report1_16");
            // 
            // reportDescriptionLabel
            // 
            reportDescriptionLabel.AllowHtmlString = true;
            reportDescriptionLabel.Appearance.Options.UseTextOptions = true;
            reportDescriptionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            reportDescriptionLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            reportDescriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            reportDescriptionLabel.Dock = DockStyle.Bottom;
            reportDescriptionLabel.Location = new Point(0, 584);
            reportDescriptionLabel.Name = "reportDescriptionLabel";
            reportDescriptionLabel.Padding = new Padding(5);
            reportDescriptionLabel.Size = new Size(249, 147);
            reportDescriptionLabel.TabIndex = 0;
            reportDescriptionLabel.Text = " ";
            reportDescriptionLabel.HyperlinkClick += reportDescriptionLabel_HyperlinkClick;
            // 
            // init
            // 
            init.Tick += new EventHandler(init_Tick);
            // 
            // navigatorMenu
            // 
            navigatorMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnStartReport) });
            navigatorMenu.Manager = bm;
            navigatorMenu.Name = "navigatorMenu";
            navigatorMenu.BeforePopup += navigatorMenu_BeforePopup;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.HeaderButtons = DevExpress.XtraTab.TabButtons.Close | DevExpress.XtraTab.TabButtons.Default;
            xtraTabControl1.Location = new Point(256, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.Size = new Size(787, 760);
            xtraTabControl1.TabIndex = 6;
            xtraTabControl1.CloseButtonClick += new EventHandler(xtraTabControl1_CloseButtonClick);
            // 
            // ReportsManagerForm_02
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1043, 780);
            Controls.Add(xtraTabControl1);
            Controls.Add(navigatorDockPanel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.Icon = (Icon)resources.GetObject("ReportsManagerForm_02.IconOptions.Icon");
            Name = "ReportsManagerForm_02";
            Text = "Справки и анализи";
            Load += new EventHandler(ReportsManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)dm).EndInit();
            ((System.ComponentModel.ISupportInitialize)bm).EndInit();
            navigatorDockPanel.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navigatorTree).EndInit();
            ((System.ComponentModel.ISupportInitialize)navigatorBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)il1).EndInit();
            ((System.ComponentModel.ISupportInitialize)navigatorMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Kept after the timer loads it; its Reports list is what navigatorBS shows.
        /// </summary>
        private enolasoapclient.AldedorSvc.DwRoleConfig dwRoleConfig;
        private welnerio.Services.ConfigurationService configurationService;
        private System.ComponentModel.IContainer components;
        private DockManager dm;
        private Timer init;
        private DockPanel navigatorDockPanel;
        private ControlContainer dockPanel1_Container;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager bm;
        private Bar bar1;
        private BindingSource navigatorBS;
        private PopupMenu navigatorMenu;
        private LabelControl reportDescriptionLabel;
        private TreeList navigatorTree;
        private TreeListColumn colTitle;
        private BarButtonItem btnStartReport;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    }
}
