/*
 * Lets the user enter a new branch office or edit an existing one, with each field bound to a
 * BranchOfficeContainer through a binding source. Either data constructor prepares the container
 * and a SubjectService. Load starts a one-shot timer whose tick fills the country lookup, and
 * closes the form if that fetch throws. Save commits pending edits into the container, passes it
 * to the service and closes with OK, while Exit closes with Cancel.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace welnerio.Subjects.Editors
{
    public class BranchOfficeEditor : RibbonForm
    {

        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// When editing, this is the caller's own object, so bound edits are written into it
        /// directly.
        /// </summary>
        private BranchOfficeContainer branchOffice;

        private SubjectService service;

        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnSaveAndExit;
        private BarButtonItem btnExit;
        private DataLayoutControl dataLayoutControl1;
        private TextEdit AddressAddressCommentTextEdit;
        private BindingSource branchOfficeContainerBindingSource;
        private TextEdit AddressPostCodeTextEdit;
        private TextEdit AddressSiteNameTextEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForAddressAddressComment;
        private LayoutControlItem ItemForAddressCountryCode;
        private LayoutControlItem ItemForAddressPostCode;
        private LayoutControlItem ItemForAddressSiteName;
        private EmptySpaceItem emptySpaceItem1;
        private SearchLookUpEdit AddressCountryCodeTextEdit;
        private GridView searchLookUpEdit1View;
        private System.Windows.Forms.Timer startup;
        private BindingSource countryContainerBindingSource;
        private GridColumn colCode;
        private GridColumn colNameNL;
        private TextEdit nameEdit;
        private LayoutControlItem layoutControlItem1;

        public BranchOfficeEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The country is preset to "BG", which matches the lookup's Code value member once the
        /// countries load; CompanyId fills both ParentId and HeadId.
        /// </summary>
        public BranchOfficeEditor(IMainForm MainForm, RoleContainer Role, int CompanyId)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            Text = "Въвеждане на данни за нов регионален офис";
            branchOffice = new BranchOfficeContainer();
            branchOffice.AddressCountryCode = "BG";
            branchOffice.ParentId = CompanyId;
            branchOffice.HeadId = CompanyId;
            branchOfficeContainerBindingSource.DataSource = branchOffice;
            service = new SubjectService(mainForm, role);
        }

        public BranchOfficeEditor(IMainForm MainForm, RoleContainer Role, BranchOfficeContainer BranchOffice)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            Text = "Редактиране на данните за регионален офис";
            branchOffice = BranchOffice;
            branchOfficeContainerBindingSource.DataSource = branchOffice;
            service = new SubjectService(mainForm, role);
        }

        /// <summary>
        /// Returns the bound container, including every edit the bindings have committed.
        /// </summary>
        public BranchOfficeContainer GetHeadOffice()
        {
            return branchOffice;
        }

        private void HeadOfficeEditor_Load(object sender, EventArgs e)
        {
            // Defers the country fetch to the timer's first tick, so it runs after Load has
            // returned.
            startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the body runs only once.
            startup.Enabled = false;
            try
            {
                var common = new CommonService(mainForm, role);
                countryContainerBindingSource.DataSource = common.GetCountries();
            }
            catch
            {
                // On a modal form, setting DialogResult closes it; otherwise Close is needed.
                if (Modal)
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    Close();
                }
                return;
            }
            ActiveControl = nameEdit;
        }

        private void btnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Pushes a value still pending in the focused editor into branchOffice; without
                // this, the last edit could be left out of the save.
                branchOfficeContainerBindingSource.EndEdit();
                service.UsapiSaveSubject(branchOffice);
                // Reached only if the save did not throw; a failure leaves the form open with no
                // result set.
                DialogResult = DialogResult.OK;
            }
            catch { }
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two binding sources and the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(BranchOfficeEditor));
            ribbon = new RibbonControl();
            btnSaveAndExit = new BarButtonItem();
            btnExit = new BarButtonItem();
            ribbonPage1 = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonStatusBar = new RibbonStatusBar();
            dataLayoutControl1 = new DataLayoutControl();
            nameEdit = new TextEdit();
            branchOfficeContainerBindingSource = new BindingSource(components);
            AddressAddressCommentTextEdit = new TextEdit();
            AddressPostCodeTextEdit = new TextEdit();
            AddressSiteNameTextEdit = new TextEdit();
            AddressCountryCodeTextEdit = new SearchLookUpEdit();
            countryContainerBindingSource = new BindingSource(components);
            searchLookUpEdit1View = new GridView();
            colCode = new GridColumn();
            colNameNL = new GridColumn();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            ItemForAddressAddressComment = new LayoutControlItem();
            ItemForAddressCountryCode = new LayoutControlItem();
            ItemForAddressPostCode = new LayoutControlItem();
            ItemForAddressSiteName = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            startup = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)nameEdit.Properties).BeginInit();
            ((ISupportInitialize)branchOfficeContainerBindingSource).BeginInit();
            ((ISupportInitialize)AddressAddressCommentTextEdit.Properties).BeginInit();
            ((ISupportInitialize)AddressPostCodeTextEdit.Properties).BeginInit();
            ((ISupportInitialize)AddressSiteNameTextEdit.Properties).BeginInit();
            ((ISupportInitialize)AddressCountryCodeTextEdit.Properties).BeginInit();
            ((ISupportInitialize)countryContainerBindingSource).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)ItemForAddressAddressComment).BeginInit();
            ((ISupportInitialize)ItemForAddressCountryCode).BeginInit();
            ((ISupportInitialize)ItemForAddressPostCode).BeginInit();
            ((ISupportInitialize)ItemForAddressSiteName).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new BarItem[] { ribbon.ExpandCollapseItem, btnSaveAndExit, btnExit });
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 3;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] { ribbonPage1 });
            ribbon.RibbonStyle = RibbonControlStyle.Office2013;
            ribbon.ShowApplicationButton = DefaultBoolean.False;
            ribbon.Size = new Size(770, 144);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSaveAndExit
            // 
            btnSaveAndExit.Caption = "Запис и изход";
            btnSaveAndExit.Id = 1;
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
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnSaveAndExit);
            ribbonPageGroup1.ItemLinks.Add(btnExit);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 478);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(770, 31);
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.AutoScroll = false;
            dataLayoutControl1.Controls.Add(nameEdit);
            dataLayoutControl1.Controls.Add(AddressAddressCommentTextEdit);
            dataLayoutControl1.Controls.Add(AddressPostCodeTextEdit);
            dataLayoutControl1.Controls.Add(AddressSiteNameTextEdit);
            dataLayoutControl1.Controls.Add(AddressCountryCodeTextEdit);
            dataLayoutControl1.DataSource = branchOfficeContainerBindingSource;
            dataLayoutControl1.Dock = DockStyle.Fill;
            dataLayoutControl1.Location = new Point(0, 144);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = Color.LightGray;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new Font("Tahoma", 10.25F);
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = HorzAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = VertAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
            dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            dataLayoutControl1.OptionsView.UseSkinIndents = false;
            dataLayoutControl1.Root = layoutControlGroup1;
            dataLayoutControl1.Size = new Size(770, 334);
            dataLayoutControl1.TabIndex = 2;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // nameEdit
            // 
            nameEdit.DataBindings.Add(new Binding("EditValue", branchOfficeContainerBindingSource, "Name", true));
            nameEdit.Location = new Point(55, 5);
            nameEdit.MenuManager = ribbon;
            nameEdit.Name = "nameEdit";
            nameEdit.Size = new Size(710, 20);
            nameEdit.StyleController = dataLayoutControl1;
            nameEdit.TabIndex = 26;
            // 
            // branchOfficeContainerBindingSource
            // 
            branchOfficeContainerBindingSource.DataSource = typeof(BranchOfficeContainer);
            // 
            // AddressAddressCommentTextEdit
            // 
            AddressAddressCommentTextEdit.DataBindings.Add(new Binding("EditValue", branchOfficeContainerBindingSource, "AddressAddressComment", true));
            AddressAddressCommentTextEdit.Location = new Point(55, 95);
            AddressAddressCommentTextEdit.MenuManager = ribbon;
            AddressAddressCommentTextEdit.Name = "AddressAddressCommentTextEdit";
            AddressAddressCommentTextEdit.Size = new Size(710, 20);
            AddressAddressCommentTextEdit.StyleController = dataLayoutControl1;
            AddressAddressCommentTextEdit.TabIndex = 4;
            // 
            // AddressPostCodeTextEdit
            // 
            AddressPostCodeTextEdit.DataBindings.Add(new Binding("EditValue", branchOfficeContainerBindingSource, "AddressPostCode", true));
            AddressPostCodeTextEdit.Location = new Point(439, 35);
            AddressPostCodeTextEdit.MenuManager = ribbon;
            AddressPostCodeTextEdit.Name = "AddressPostCodeTextEdit";
            AddressPostCodeTextEdit.Size = new Size(326, 20);
            AddressPostCodeTextEdit.StyleController = dataLayoutControl1;
            AddressPostCodeTextEdit.TabIndex = 8;
            // 
            // AddressSiteNameTextEdit
            // 
            AddressSiteNameTextEdit.DataBindings.Add(new Binding("EditValue", branchOfficeContainerBindingSource, "AddressSiteName", true));
            AddressSiteNameTextEdit.Location = new Point(55, 65);
            AddressSiteNameTextEdit.MenuManager = ribbon;
            AddressSiteNameTextEdit.Name = "AddressSiteNameTextEdit";
            AddressSiteNameTextEdit.Size = new Size(325, 20);
            AddressSiteNameTextEdit.StyleController = dataLayoutControl1;
            AddressSiteNameTextEdit.TabIndex = 9;
            // 
            // AddressCountryCodeTextEdit
            // 
            AddressCountryCodeTextEdit.DataBindings.Add(new Binding("EditValue", branchOfficeContainerBindingSource, "AddressCountryCode", true));
            AddressCountryCodeTextEdit.Location = new Point(55, 35);
            AddressCountryCodeTextEdit.MenuManager = ribbon;
            AddressCountryCodeTextEdit.Name = "AddressCountryCodeTextEdit";
            AddressCountryCodeTextEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            AddressCountryCodeTextEdit.Properties.DataSource = countryContainerBindingSource;
            AddressCountryCodeTextEdit.Properties.DisplayMember = "NameNL";
            AddressCountryCodeTextEdit.Properties.NullText = "";
            AddressCountryCodeTextEdit.Properties.ValueMember = "Code";
            AddressCountryCodeTextEdit.Properties.View = searchLookUpEdit1View;
            AddressCountryCodeTextEdit.Size = new Size(324, 20);
            AddressCountryCodeTextEdit.StyleController = dataLayoutControl1;
            AddressCountryCodeTextEdit.TabIndex = 5;
            // 
            // countryContainerBindingSource
            // 
            countryContainerBindingSource.DataSource = typeof(CountryContainer);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colCode, colNameNL });
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsBehavior.Editable = false;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            colCode.Caption = "Код";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.OptionsColumn.FixedWidth = true;
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            // 
            // colNameNL
            // 
            colNameNL.Caption = "Наименование";
            colNameNL.FieldName = "NameNL";
            colNameNL.Name = "colNameNL";
            colNameNL.Visible = true;
            colNameNL.VisibleIndex = 1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(770, 334);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { ItemForAddressAddressComment, ItemForAddressCountryCode, ItemForAddressPostCode, ItemForAddressSiteName, emptySpaceItem1, layoutControlItem1 });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new Size(770, 334);
            layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForAddressAddressComment
            // 
            ItemForAddressAddressComment.Control = AddressAddressCommentTextEdit;
            ItemForAddressAddressComment.CustomizationFormText = "Адрес";
            ItemForAddressAddressComment.Location = new Point(0, 90);
            ItemForAddressAddressComment.Name = "ItemForAddressAddressComment";
            ItemForAddressAddressComment.Size = new Size(770, 244);
            ItemForAddressAddressComment.Text = "Адрес";
            ItemForAddressAddressComment.TextSize = new Size(47, 13);
            // 
            // ItemForAddressCountryCode
            // 
            ItemForAddressCountryCode.Control = AddressCountryCodeTextEdit;
            ItemForAddressCountryCode.CustomizationFormText = "Държава";
            ItemForAddressCountryCode.Location = new Point(0, 30);
            ItemForAddressCountryCode.Name = "ItemForAddressCountryCode";
            ItemForAddressCountryCode.Size = new Size(384, 30);
            ItemForAddressCountryCode.Text = "Държава";
            ItemForAddressCountryCode.TextSize = new Size(47, 13);
            // 
            // ItemForAddressPostCode
            // 
            ItemForAddressPostCode.Control = AddressPostCodeTextEdit;
            ItemForAddressPostCode.CustomizationFormText = "П.К.";
            ItemForAddressPostCode.Location = new Point(384, 30);
            ItemForAddressPostCode.Name = "ItemForAddressPostCode";
            ItemForAddressPostCode.Size = new Size(386, 30);
            ItemForAddressPostCode.Text = "П.К.";
            ItemForAddressPostCode.TextSize = new Size(47, 13);
            // 
            // ItemForAddressSiteName
            // 
            ItemForAddressSiteName.Control = AddressSiteNameTextEdit;
            ItemForAddressSiteName.CustomizationFormText = "Град";
            ItemForAddressSiteName.Location = new Point(0, 60);
            ItemForAddressSiteName.Name = "ItemForAddressSiteName";
            ItemForAddressSiteName.Size = new Size(385, 30);
            ItemForAddressSiteName.Text = "Град";
            ItemForAddressSiteName.TextSize = new Size(47, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(385, 60);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(385, 30);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = nameEdit;
            layoutControlItem1.CustomizationFormText = "Име";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(770, 30);
            layoutControlItem1.Text = "Име";
            layoutControlItem1.TextSize = new Size(47, 13);
            // 
            // startup
            // 
            startup.Tick += startup_Tick;
            // 
            // BranchOfficeEditor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(770, 509);
            Controls.Add(dataLayoutControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(780, 510);
            Name = "BranchOfficeEditor";
            Ribbon = ribbon;
            StartPosition = FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar;
            Text = "Редактиране на данните за централен офис";
            Load += HeadOfficeEditor_Load;
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)nameEdit.Properties).EndInit();
            ((ISupportInitialize)branchOfficeContainerBindingSource).EndInit();
            ((ISupportInitialize)AddressAddressCommentTextEdit.Properties).EndInit();
            ((ISupportInitialize)AddressPostCodeTextEdit.Properties).EndInit();
            ((ISupportInitialize)AddressSiteNameTextEdit.Properties).EndInit();
            ((ISupportInitialize)AddressCountryCodeTextEdit.Properties).EndInit();
            ((ISupportInitialize)countryContainerBindingSource).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)ItemForAddressAddressComment).EndInit();
            ((ISupportInitialize)ItemForAddressCountryCode).EndInit();
            ((ISupportInitialize)ItemForAddressPostCode).EndInit();
            ((ISupportInitialize)ItemForAddressSiteName).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
