/*
 * Edits one company record in a ribbon form. The main data object is bound through a BindingSource
 * to the name, registration, VAT and legal-address editors. A details browser docked in a panel
 * works on the same company object. After Load, a timer tick loads the country list, and the form
 * closes if that load throws. Saving commits pending edits, sends the whole object to the common
 * service, and rebinds the editors and the browser to the object the service returns.
 */
using System;
using System.Windows.Forms;
using welnerio.Services;
using enolasoapclient.AldedorSvc;

namespace welnerio.Subjects.MivatixForms
{
    public class MivatixCompanyEditor : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CommonService commonService;
        private ConfigurationService configurationService;
        private SubjectsRoleConfiguration subjectsRoleConfiguration;
        private MivatixCompanyDetailsBrowser mivatixCompanyDetailsBrowser;
        /// <summary>
        /// The company being edited. It is replaced by the response's copy after each save that
        /// succeeds, so later saves and GetCompany use that copy.
        /// </summary>
        private Mivatix governor;
        private string uac;
        /// <summary>
        /// Passed unchanged in every save request.
        /// </summary>
        private bool registerAsCrmAccount;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.BindingSource sbpCompanyMainBS;
        private DevExpress.XtraEditors.TextEdit regNumEdit;
        private DevExpress.XtraEditors.TextEdit vatNumEdit;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRegNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVatNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNormalizedName;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndExit;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.BindingSource lAddressCountryBindingSource;
        private System.Windows.Forms.Timer startup;
        private DevExpress.XtraEditors.PanelControl detailsPanel;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.TextEdit laAddressEdit;
        private DevExpress.XtraEditors.TextEdit laPostCodeEdit;
        private DevExpress.XtraEditors.TextEdit laSiteNameEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit laCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.TextEdit laAddressLTEdit;
        private DevExpress.XtraEditors.TextEdit laSiteNameLTEdit;
        private DevExpress.XtraEditors.TextEdit nameLTEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;



        public MivatixCompanyEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The services are created before the details browser. The browser is then given the same
        /// governor, so it and the bound editors share one instance until a save replaces it.
        /// </summary>
        public MivatixCompanyEditor(IMainForm MainForm, RoleContainer Role, Mivatix Governor, string Title, bool RegisterAsCrmAccount)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            Text = Title;
            registerAsCrmAccount = RegisterAsCrmAccount;
            governor = Governor;

            configurationService = new ConfigurationService(mainForm, role);
            commonService = new CommonService(mainForm, role);

            mivatixCompanyDetailsBrowser = new MivatixCompanyDetailsBrowser(mainForm, role, this);
            mivatixCompanyDetailsBrowser.Parent = detailsPanel;
            mivatixCompanyDetailsBrowser.Dock = DockStyle.Fill;
            mivatixCompanyDetailsBrowser.SetMivatix(governor);

            // set company main
            sbpCompanyMainBS.DataSource = governor.Main;
        }

        /// <summary>
        /// Commits the binding source's pending edit to governor.Main, so the last typed value is
        /// in the object sent to the service.
        /// </summary>
        private void PostData()
        {
            sbpCompanyMainBS.EndEdit();
        }

        
        /// <summary>
        /// Returns true for every input, so Save always goes on to the service call.
        /// </summary>
        private bool ValidateData()
        
        {
            return true;
         
        }

        private void Save(bool DoClose)
        {
            try
            {
                PostData();

                if (!ValidateData())
                    return;

               // The request carries the whole governor with SaveAll set. Nothing below this call
               // runs if the service throws, so governor and the bindings keep their old values.
               MivatixSaveRes res = commonService.MivatixSaveCompany(new MivatixSaveReq() { Governor = governor, SaveAll = true, RegisterAsCrmAccount = registerAsCrmAccount });

                   
                // Both the binding source and the details browser are pointed at the returned
                // object. Without this, they would keep editing the copy that was sent.
                governor = res.Governor;
                   sbpCompanyMainBS.DataSource = governor.Main;
                   mivatixCompanyDetailsBrowser.SetMivatix(governor);

                   // A modal form ends by setting DialogResult to OK, so the caller's ShowDialog
                   // returns OK. A modeless form is simply closed.
                   if (DoClose)
                   {
                       if (this.Modal)
                           this.DialogResult = DialogResult.OK;
                       else
                           Close();
                   }


            }
            catch (ServiceException)
            {
            }
            catch (Exception e)
            {
                // Only non-service exceptions are logged. A ServiceException is caught without
                // logging. In both cases the form stays open.
                mainForm.GetLogger().LogException(e.Message, e, true);
            }
        }

        /// <summary>
        /// Asks the service for a fresh copy by SubjectId instead of returning the in-memory
        /// governor, so unsaved edits are not part of the result.
        /// </summary>
        public Mivatix GetCompany()
        {
            MivatixLoadRes response = commonService.MivatixLoadCompany(new MivatixLoadReq() { SubjectId = governor.SubjectId });

            return response.Mivatix;
        }



        /// <summary>
        /// Leaves save-and-exit as the only way to save, and relabels exit with the cancel caption.
        /// </summary>
        public void SetModalMode()
        {
            btnSave.Enabled = false;
            btnExit.Caption = "Отказ";
        }

        /// <summary>
        /// Load only starts the timer, so the country request runs on the first tick, after the
        /// form has loaded.
        /// </summary>
        private void CompanyEditor_Load(object sender, EventArgs e)
        {
            startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // Stopping the timer before the request makes the load run once, even if the call is
            // slow or fails.
            startup.Enabled = false;

            try
            {
                lAddressCountryBindingSource.DataSource = commonService.GetCountries();
            }
            catch
            {
                // A failed country load ends the form with Cancel when it is modal, or closes it
                // when it is not.
                if (this.Modal)
                    this.DialogResult = DialogResult.Cancel;
                else
                    Close();
            }
        }

        private void btnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save(true);
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.Modal)
                this.DialogResult = DialogResult.Cancel;
            else
                Close();
        }

        /// <summary>
        /// Handles only "Set address". ResetBindings(false) makes the editors reread governor.Main,
        /// so values changed on the shared object elsewhere appear. Exceptions here are swallowed.
        /// </summary>
        public void ProcessMessage(string MessageText, Object MessageContent, Object Sender)
        {
            try
            {
                if (MessageText == "Set address")
                { sbpCompanyMainBS.ResetBindings(false); 

                }

            }
            catch
            { }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save(false);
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
        /// Designer setup. The binding source starts with the SbpCompanyMain type as its schema
        /// until the constructor supplies governor.Main. The country lookup stores Code and shows
        /// NameNL. Ctrl+S is bound to save-and-exit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MivatixCompanyEditor));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            btnExit = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            regNumEdit = new DevExpress.XtraEditors.TextEdit();
            sbpCompanyMainBS = new System.Windows.Forms.BindingSource(components);
            vatNumEdit = new DevExpress.XtraEditors.TextEdit();
            nameEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForRegNum = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForVatNum = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForNormalizedName = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lAddressCountryBindingSource = new System.Windows.Forms.BindingSource(components);
            startup = new System.Windows.Forms.Timer(components);
            detailsPanel = new DevExpress.XtraEditors.PanelControl();
            dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            laAddressLTEdit = new DevExpress.XtraEditors.TextEdit();
            laSiteNameLTEdit = new DevExpress.XtraEditors.TextEdit();
            nameLTEdit = new DevExpress.XtraEditors.TextEdit();
            laAddressEdit = new DevExpress.XtraEditors.TextEdit();
            laPostCodeEdit = new DevExpress.XtraEditors.TextEdit();
            laSiteNameEdit = new DevExpress.XtraEditors.TextEdit();
            laCountryCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(regNumEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sbpCompanyMainBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(vatNumEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForRegNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForVatNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForNormalizedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lAddressCountryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(detailsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).BeginInit();
            dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(laAddressLTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(laSiteNameLTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nameLTEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(laAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(laPostCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(laSiteNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(laCountryCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnSaveAndExit, btnExit, btnSave });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 5;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.Size = new System.Drawing.Size(1130, 144);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSaveAndExit
            // 
            btnSaveAndExit.Caption = "Запис и изход";
            btnSaveAndExit.Id = 1;
            btnSaveAndExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            btnSaveAndExit.LargeGlyph = Images.save48;
            btnSaveAndExit.Name = "btnSaveAndExit";
            btnSaveAndExit.ItemClick += btnSaveAndExit_ItemClick;
            // 
            // btnExit
            // 
            btnExit.Caption = "Изход";
            btnExit.Id = 2;
            btnExit.LargeGlyph = Images.exit50;
            btnExit.Name = "btnExit";
            btnExit.ItemClick += btnExit_ItemClick;
            // 
            // btnSave
            // 
            btnSave.Caption = "Запис";
            btnSave.Id = 4;
            btnSave.LargeGlyph = Images.save48;
            btnSave.Name = "btnSave";
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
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
            ribbonStatusBar.Location = new System.Drawing.Point(0, 877);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(1130, 31);
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(regNumEdit);
            dataLayoutControl1.Controls.Add(vatNumEdit);
            dataLayoutControl1.Controls.Add(nameEdit);
            dataLayoutControl1.DataSource = sbpCompanyMainBS;
            dataLayoutControl1.Dock = DockStyle.Top;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 144);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            dataLayoutControl1.OptionsView.UseSkinIndents = false;
            dataLayoutControl1.Root = layoutControlGroup1;
            dataLayoutControl1.Size = new System.Drawing.Size(1130, 62);
            dataLayoutControl1.TabIndex = 2;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // regNumEdit
            // 
            regNumEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "RegNum", true));
            regNumEdit.EditValue = "";
            regNumEdit.Location = new System.Drawing.Point(47, 35);
            regNumEdit.MenuManager = ribbon;
            regNumEdit.Name = "regNumEdit";
            regNumEdit.Size = new System.Drawing.Size(231, 20);
            regNumEdit.StyleController = dataLayoutControl1;
            regNumEdit.TabIndex = 19;
            // 
            // sbpCompanyMainBS
            // 
            sbpCompanyMainBS.DataSource = typeof(SbpCompanyMain);
            // 
            // vatNumEdit
            // 
            vatNumEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "VatNum", true));
            vatNumEdit.EditValue = "";
            vatNumEdit.Location = new System.Drawing.Point(612, 35);
            vatNumEdit.MenuManager = ribbon;
            vatNumEdit.Name = "vatNumEdit";
            vatNumEdit.Size = new System.Drawing.Size(231, 20);
            vatNumEdit.StyleController = dataLayoutControl1;
            vatNumEdit.TabIndex = 20;
            // 
            // nameEdit
            // 
            nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "Name", true));
            nameEdit.Location = new System.Drawing.Point(47, 5);
            nameEdit.MenuManager = ribbon;
            nameEdit.Name = "nameEdit";
            nameEdit.Size = new System.Drawing.Size(1078, 20);
            nameEdit.StyleController = dataLayoutControl1;
            nameEdit.TabIndex = 32;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1130, 62);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForRegNum, ItemForVatNum, ItemForNormalizedName, emptySpaceItem3, emptySpaceItem4 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new System.Drawing.Size(1130, 62);
            layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForRegNum
            // 
            ItemForRegNum.Control = regNumEdit;
            ItemForRegNum.CustomizationFormText = "ЕИК";
            ItemForRegNum.Location = new System.Drawing.Point(0, 30);
            ItemForRegNum.Name = "ItemForRegNum";
            ItemForRegNum.Size = new System.Drawing.Size(283, 32);
            ItemForRegNum.Text = "ЕИК";
            ItemForRegNum.TextSize = new System.Drawing.Size(39, 13);
            // 
            // ItemForVatNum
            // 
            ItemForVatNum.Control = vatNumEdit;
            ItemForVatNum.CustomizationFormText = "Идент. номер по ЗДДС";
            ItemForVatNum.Location = new System.Drawing.Point(565, 30);
            ItemForVatNum.Name = "ItemForVatNum";
            ItemForVatNum.Size = new System.Drawing.Size(283, 32);
            ItemForVatNum.Text = "ДДС №";
            ItemForVatNum.TextSize = new System.Drawing.Size(39, 13);
            // 
            // ItemForNormalizedName
            // 
            ItemForNormalizedName.Control = nameEdit;
            ItemForNormalizedName.CustomizationFormText = "Име";
            ItemForNormalizedName.Location = new System.Drawing.Point(0, 0);
            ItemForNormalizedName.Name = "ItemForNormalizedName";
            ItemForNormalizedName.Size = new System.Drawing.Size(1130, 30);
            ItemForNormalizedName.Text = "Име";
            ItemForNormalizedName.TextSize = new System.Drawing.Size(39, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(283, 30);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(282, 32);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new System.Drawing.Point(848, 30);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(282, 32);
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lAddressCountryBindingSource
            // 
            lAddressCountryBindingSource.DataSource = typeof(CountryContainer);
            // 
            // startup
            // 
            startup.Tick += startup_Tick;
            // 
            // detailsPanel
            // 
            detailsPanel.Dock = DockStyle.Fill;
            detailsPanel.Location = new System.Drawing.Point(0, 292);
            detailsPanel.Name = "detailsPanel";
            detailsPanel.Size = new System.Drawing.Size(1130, 585);
            detailsPanel.TabIndex = 5;
            // 
            // dataLayoutControl2
            // 
            dataLayoutControl2.Controls.Add(laAddressLTEdit);
            dataLayoutControl2.Controls.Add(laSiteNameLTEdit);
            dataLayoutControl2.Controls.Add(nameLTEdit);
            dataLayoutControl2.Controls.Add(laAddressEdit);
            dataLayoutControl2.Controls.Add(laPostCodeEdit);
            dataLayoutControl2.Controls.Add(laSiteNameEdit);
            dataLayoutControl2.Controls.Add(laCountryCodeEdit);
            dataLayoutControl2.Dock = DockStyle.Top;
            dataLayoutControl2.Location = new System.Drawing.Point(0, 206);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            dataLayoutControl2.OptionsView.UseSkinIndents = false;
            dataLayoutControl2.Root = layoutControlGroup4;
            dataLayoutControl2.Size = new System.Drawing.Size(1130, 86);
            dataLayoutControl2.TabIndex = 2;
            dataLayoutControl2.Text = "dataLayoutControl1";
            // 
            // laAddressLTEdit
            // 
            laAddressLTEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "LaAddressLT", true));
            laAddressLTEdit.Location = new System.Drawing.Point(916, 57);
            laAddressLTEdit.MenuManager = ribbon;
            laAddressLTEdit.Name = "laAddressLTEdit";
            laAddressLTEdit.Size = new System.Drawing.Size(206, 20);
            laAddressLTEdit.StyleController = dataLayoutControl2;
            laAddressLTEdit.TabIndex = 19;
            // 
            // laSiteNameLTEdit
            // 
            laSiteNameLTEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "LaSiteNameLT", true));
            laSiteNameLTEdit.Location = new System.Drawing.Point(636, 57);
            laSiteNameLTEdit.MenuManager = ribbon;
            laSiteNameLTEdit.Name = "laSiteNameLTEdit";
            laSiteNameLTEdit.Size = new System.Drawing.Size(207, 20);
            laSiteNameLTEdit.StyleController = dataLayoutControl2;
            laSiteNameLTEdit.TabIndex = 18;
            // 
            // nameLTEdit
            // 
            nameLTEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "NameLT", true));
            nameLTEdit.Location = new System.Drawing.Point(636, 27);
            nameLTEdit.MenuManager = ribbon;
            nameLTEdit.Name = "nameLTEdit";
            nameLTEdit.Size = new System.Drawing.Size(486, 20);
            nameLTEdit.StyleController = dataLayoutControl2;
            nameLTEdit.TabIndex = 17;
            // 
            // laAddressEdit
            // 
            laAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "LaAddress", true));
            laAddressEdit.Location = new System.Drawing.Point(351, 57);
            laAddressEdit.Name = "laAddressEdit";
            laAddressEdit.Size = new System.Drawing.Size(206, 20);
            laAddressEdit.StyleController = dataLayoutControl2;
            laAddressEdit.TabIndex = 4;
            // 
            // laPostCodeEdit
            // 
            laPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "LaPostCode", true));
            laPostCodeEdit.Location = new System.Drawing.Point(351, 27);
            laPostCodeEdit.Name = "laPostCodeEdit";
            laPostCodeEdit.Size = new System.Drawing.Size(85, 20);
            laPostCodeEdit.StyleController = dataLayoutControl2;
            laPostCodeEdit.TabIndex = 14;
            // 
            // laSiteNameEdit
            // 
            laSiteNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "LaSiteName", true));
            laSiteNameEdit.Location = new System.Drawing.Point(71, 57);
            laSiteNameEdit.Name = "laSiteNameEdit";
            laSiteNameEdit.Size = new System.Drawing.Size(207, 20);
            laSiteNameEdit.StyleController = dataLayoutControl2;
            laSiteNameEdit.TabIndex = 16;
            // 
            // laCountryCodeEdit
            // 
            laCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", sbpCompanyMainBS, "LaCountryCode", true));
            laCountryCodeEdit.Location = new System.Drawing.Point(71, 27);
            laCountryCodeEdit.Name = "laCountryCodeEdit";
            laCountryCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            laCountryCodeEdit.Properties.DataSource = lAddressCountryBindingSource;
            laCountryCodeEdit.Properties.DisplayMember = "NameNL";
            laCountryCodeEdit.Properties.NullText = "";
            laCountryCodeEdit.Properties.ValueMember = "Code";
            laCountryCodeEdit.Properties.View = gridView1;
            laCountryCodeEdit.Size = new System.Drawing.Size(207, 20);
            laCountryCodeEdit.StyleController = dataLayoutControl2;
            laCountryCodeEdit.TabIndex = 7;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "Code";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.FieldName = "NameNL";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup5 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup1";
            layoutControlGroup4.Size = new System.Drawing.Size(1130, 86);
            layoutControlGroup4.Text = "layoutControlGroup1";
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.AllowDrawBackground = false;
            layoutControlGroup5.CustomizationFormText = "autoGeneratedGroup0";
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup6, layoutControlGroup3 });
            layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup5.Name = "autoGeneratedGroup0";
            layoutControlGroup5.Size = new System.Drawing.Size(1130, 86);
            layoutControlGroup5.Text = "autoGeneratedGroup0";
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.CustomizationFormText = "Адрес по съдебна регистрация";
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, emptySpaceItem1 });
            layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup6.Name = "layoutControlGroup3";
            layoutControlGroup6.Size = new System.Drawing.Size(565, 86);
            layoutControlGroup6.Text = "Адрес по съдебна регистрация";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = laCountryCodeEdit;
            layoutControlItem4.CustomizationFormText = "Държава";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "ItemForLegalAddressCountryCode";
            layoutControlItem4.Size = new System.Drawing.Size(280, 30);
            layoutControlItem4.Text = "Държава";
            layoutControlItem4.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = laPostCodeEdit;
            layoutControlItem5.CustomizationFormText = "П.К.";
            layoutControlItem5.Location = new System.Drawing.Point(280, 0);
            layoutControlItem5.Name = "ItemForLegalAddressPostCode";
            layoutControlItem5.Size = new System.Drawing.Size(158, 30);
            layoutControlItem5.Text = "П.К.";
            layoutControlItem5.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = laSiteNameEdit;
            layoutControlItem6.CustomizationFormText = "Град";
            layoutControlItem6.Location = new System.Drawing.Point(0, 30);
            layoutControlItem6.Name = "ItemForLegalAddressSiteName";
            layoutControlItem6.Size = new System.Drawing.Size(280, 31);
            layoutControlItem6.Text = "Град";
            layoutControlItem6.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = laAddressEdit;
            layoutControlItem7.CustomizationFormText = "Адрес";
            layoutControlItem7.Location = new System.Drawing.Point(280, 30);
            layoutControlItem7.Name = "ItemForLegalAddressAddressComment";
            layoutControlItem7.Size = new System.Drawing.Size(279, 31);
            layoutControlItem7.Text = "Адрес";
            layoutControlItem7.TextSize = new System.Drawing.Size(60, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem1.Location = new System.Drawing.Point(438, 0);
            emptySpaceItem1.Name = "emptySpaceItem2";
            emptySpaceItem1.Size = new System.Drawing.Size(121, 30);
            emptySpaceItem1.Text = "emptySpaceItem2";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = nameLTEdit;
            layoutControlItem1.CustomizationFormText = "Име (LAT)";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(559, 30);
            layoutControlItem1.Text = "Име (LAT)";
            layoutControlItem1.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = laSiteNameLTEdit;
            layoutControlItem2.CustomizationFormText = "Град (LAT)";
            layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(280, 31);
            layoutControlItem2.Text = "Град (LAT)";
            layoutControlItem2.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = laAddressLTEdit;
            layoutControlItem3.CustomizationFormText = "Адрес (LAT)";
            layoutControlItem3.Location = new System.Drawing.Point(280, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(279, 31);
            layoutControlItem3.Text = "Адрес (LAT)";
            layoutControlItem3.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "Данни по съдебна регистрация (LAT)";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3 });
            layoutControlGroup3.Location = new System.Drawing.Point(565, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup3.Size = new System.Drawing.Size(565, 86);
            layoutControlGroup3.Text = "Данни по съдебна регистрация (LAT)";
            // 
            // MivatixCompanyEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1130, 908);
            Controls.Add(detailsPanel);
            Controls.Add(dataLayoutControl2);
            Controls.Add(dataLayoutControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(1000, 510);
            Name = "MivatixCompanyEditor";
            Ribbon = ribbon;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            StatusBar = ribbonStatusBar;
            Text = "Редактиране на данните за фирма";
            Load += CompanyEditor_Load;
            ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(regNumEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sbpCompanyMainBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(vatNumEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForRegNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForVatNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForNormalizedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lAddressCountryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(detailsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).EndInit();
            dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(laAddressLTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(laSiteNameLTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nameLTEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(laAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(laPostCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(laSiteNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(laCountryCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
