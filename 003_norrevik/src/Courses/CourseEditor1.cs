/*
 * Provides a dialog that creates or edits one road course. The constructor keeps the course object
 * and a hash of its starting state. When the form loads, a one-shot timer fills the driver,
 * vehicle-type, payment-condition and hire-type lists, and only then attaches the course to
 * roadCourseContainerBindingSource so the editors read and write its properties. Each edit raises
 * CurrentItemChanged, which turns the save buttons on or off by comparing the course with the
 * starting hash. A successful SaveRoadCourse call sets IsCourseSaved, which the caller can read
 * once the dialog closes.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.LookupResolvers;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace norrevik.Courses
{
    public class CourseEditor1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Only builds the controls and leaves every member field unset; the four-argument
        /// constructor is the one that prepares the form for editing.
        /// </summary>
        public CourseEditor1()
        {
            InitializeComponent();
        }

        // Member variables

        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Supplies CompanyId, used as the customer when payment conditions are loaded, and the
        /// ShowRoundTrips flag.
        /// </summary>
        BrirenexRoleProfile profile;

        /// <summary>
        /// The course under edit; the bound editors and SelectCarrier write into it directly.
        /// </summary>
        RoadCourseContainer roadCourse;

        BrirenexService brirenexService;
        CommonService commonService;

        /// <summary>
        /// Taken once at construction and never refreshed, so after a save the buttons still
        /// compare against the state the form opened with.
        /// </summary>
        string roadCourseOriginalHash;
        /// <summary>
        /// Becomes true after any SaveRoadCourse call that returns without throwing, and stays true
        /// for the rest of the form's life.
        /// </summary>
        public bool IsCourseSaved { get; set; }

        public CourseEditor1(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, RoadCourseContainer RoadCourse)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.profile = Profile;
            this.roadCourse = RoadCourse;

            // A CourseId of 0 marks a course that is not stored yet, so the title says create
            // rather than edit.
            if (roadCourse.CourseId == 0)
            {
                this.Text = String.Format("Създаване на курс по дестинация {0}", roadCourse.MasterDestination);
            }
            else
            {
                this.Text = String.Format("Редактиране на курс по дестинация {0}", roadCourse.MasterDestination);
            }

            brirenexService = new BrirenexService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);

            // Must be captured before any binding or edit touches the course, because it is the
            // baseline for UpdateSaveButtons.
            roadCourseOriginalHash = roadCourse.CourseHash;

            // The course still matches its fresh hash here, so this normally starts with both save
            // buttons disabled.
            UpdateSaveButtons();

            IsCourseSaved = false;

            // The round-trip checkbox is shown only when the profile's module configuration
            // enables round trips.
            layoutControlItem16.Visibility = profile.UIModuleConfig.ShowRoundTrips
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// When the whole cargo space is hired, the partial weight, volume and loading-meter
        /// editors are disabled; the hire dates stay editable.
        /// </summary>
        private void UpdateHiredFields()
        {
            hiredVolumeEdit.Enabled = !roadCourse.HiredAll;
            hiredLoadingMetersEdit.Enabled = !roadCourse.HiredAll;
            hiredWeight.Enabled = !roadCourse.HiredAll;
        }

        /// <summary>
        /// For example, the form opens and the course matches its hash, so both buttons are
        /// disabled. After the user types a reg plate the course differs and the buttons turn on.
        /// If the user restores the old value, the buttons turn off again.
        /// </summary>
        private void UpdateSaveButtons()
        {
            if (Misc.CompareObjects(roadCourse, roadCourseOriginalHash))
            {
                btnSave.Enabled = false;
                btnSaveAndExit.Enabled = false;
            }
            else
            {
                btnSave.Enabled = true;
                btnSaveAndExit.Enabled = true;
            }
        }

        /// <summary>
        /// EndEdit pushes any value still pending in an editor into the course before it is sent. A
        /// ServiceException is swallowed without logging; any other error is logged, and the form
        /// stays open either way.
        /// </summary>
        private void Save()
        {
            try
            {
                roadCourseContainerBindingSource.EndEdit();

                brirenexService.SaveRoadCourse(roadCourse);

                IsCourseSaved = true;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex2)
            {
                mainForm.GetLogger().LogException(ex2.Message, ex2, true);
            }
        }

        /// <summary>
        /// Closes only after the save returns; any exception is swallowed without logging and
        /// leaves the form open.
        /// </summary>
        private void SaveAndExit()
        {
            try
            {
                roadCourseContainerBindingSource.EndEdit();

                brirenexService.SaveRoadCourse(roadCourse);

                IsCourseSaved = true;

                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Edits already pushed into the course by the bindings remain in that object after
        /// closing.
        /// </summary>
        private void ExitNoSave()
        {
            try
            { 
                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancelling the picker or returning no selection leaves the course unchanged. A carrier
        /// with id 0 updates the name but does not reload the drivers or payment conditions.
        /// </summary>
        private void SelectCarrier()
        {
            using (SelectCompanyForm frm = new SelectCompanyForm(mainForm, role, false))
            {
                if (frm.ShowDialog()!=DialogResult.OK)
                    return;

                if (frm.GetSelected() == null)
                    return;

                roadCourse.CarrierId = frm.GetSelected().SubjectId;
                roadCourse.CarrierName = frm.GetSelected().Name;

                // CarrierId and CarrierName are set in code, not through an editor, so the
                // bindings must be refreshed for carrierEdit to show the new name.
                roadCourseContainerBindingSource.ResetBindings(true);

                if (roadCourse.CarrierId != 0)
                {
                    // Unlike init_Tick, this query filters drivers by the new carrier's id rather
                    // than by the course.
                    driversBS.DataSource = this.brirenexService.CourseDdmDriverGet(new CourseDdmDriverGetReq()
                    {
                        CarrierId = this.roadCourse.CarrierId,
                        SelectByCarrierId = true
                    }).Items;

                    // The previously assigned mobile login belongs to the old carrier's driver
                    // list, so it is cleared.
                    roadCourse.Driver1LoginName = null;

                    LoadPaymentCondition();
                }

            }
        }

        private void LoadPaymentCondition()
        {
            try
            {
                // Payment conditions depend on the customer company and the carrier. They are
                // loaded at init and again whenever a new carrier is picked.
                var resPC = commonService.CompanyPaymentConditionsAsSupplierSelect(new CompanyPaymentConditionsAsSupplierSelectReq()
                {
                    CustomerId = profile.CompanyId,
                    SupplierId = roadCourse.CarrierId
                });

                // Replaces the lookup list for the payment-condition editor; on failure the
                // previous list is kept.
                this.payCondBS.DataSource = resPC.PaymentConditions;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex2)
            {
                mainForm.GetLogger().LogException(ex2.Message, ex2, true);
            }
        }

        /// <summary>
        /// The timer postpones the service calls until after Load returns, so the form is already
        /// shown while they run.
        /// </summary>
        private void CourseEditor_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick body runs only once.
            init.Enabled = false;

            try
            {
                // A course without a carrier gets no driver list; otherwise drivers are fetched
                // for this course id.
                if (roadCourse.CarrierId != 0)
                {
                    driversBS.DataSource = this.brirenexService.CourseDdmDriverGet(new CourseDdmDriverGetReq()
                    {
                        CourseId = this.roadCourse.CourseId,
                        SelectByCarrierId = false
                    }).Items;
                }

                vehicleTypesBindingSource.DataSource = brirenexService.GetRoadVehicleTypes();
                LoadPaymentCondition();
            }
            catch
            {
                // Failing to load drivers or vehicle types closes the dialog with no message.
                // Payment-condition errors never reach this catch, because LoadPaymentCondition
                // handles them itself.
                Close();
                return;
            }

            try
            {
                hireTypesBindingSource.DataSource = RoadCourseHireTypesLookupResolver.GetResolverAsList();
            }
            catch 
            {
                Close();
                return;
            }


            // Attached only after the lookup lists are filled, so the lookup editors already have
            // their lists when the course values arrive.
            roadCourseContainerBindingSource.DataSource = roadCourse;

            // Sets the initial enabled state from the loaded HiredAll value.
            UpdateHiredFields();
        }

        private void roadCourseContainerBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires whenever a bound property changes, so both the hired-field state and the save
        /// buttons follow every edit.
        /// </summary>
        private void roadCourseContainerBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            UpdateHiredFields();
            UpdateSaveButtons();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private void btnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveAndExit();
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExitNoSave();
        }

        /// <summary>
        /// carrierEdit hides its text box, so its button and this picker are the only way to change
        /// the carrier.
        /// </summary>
        private void carrierEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectCarrier();
        }


        // Designer variables and methods

        private System.ComponentModel.IContainer components;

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
        /// Binds each editor to a course property by name. Vehicle type, HiredAll, the reg plates,
        /// hire type and carrier name use OnPropertyChanged, so they update the course (and the
        /// save buttons) as they change. The other editors commit when they are validated.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourseEditor1));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.roadCourseContainerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.driver1LoginNameEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.driversBS = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.adrRequiredEdit = new DevExpress.XtraEditors.CheckEdit();
            this.hiredWeight = new DevExpress.XtraEditors.SpinEdit();
            this.hasGpsEdit = new DevExpress.XtraEditors.CheckEdit();
            this.canConnectWithDriversEdit = new DevExpress.XtraEditors.CheckEdit();
            this.doubleDriversEdit = new DevExpress.XtraEditors.CheckEdit();
            this.driver2ContactsEdit = new DevExpress.XtraEditors.TextEdit();
            this.driver2NameEdit = new DevExpress.XtraEditors.TextEdit();
            this.carrierContactsEdit = new DevExpress.XtraEditors.TextEdit();
            this.carrierContactPersonEdit = new DevExpress.XtraEditors.TextEdit();
            this.roadVehicleTypeIdEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.vehicleTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.driver1ContactsEdit = new DevExpress.XtraEditors.TextEdit();
            this.driver1NameEdit = new DevExpress.XtraEditors.TextEdit();
            this.hiredAllEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HiredBegDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.HiredEndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.hiredLoadingMetersEdit = new DevExpress.XtraEditors.SpinEdit();
            this.hiredVolumeEdit = new DevExpress.XtraEditors.SpinEdit();
            this.regPlate1Edit = new DevExpress.XtraEditors.TextEdit();
            this.regPlate2Edit = new DevExpress.XtraEditors.TextEdit();
            this.hireTypeImageEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.hireTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.carrierEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.паъментЦондитионЦодеЕдит = new DevExpress.XtraEditors.LookUpEdit();
            this.payCondBS = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCarrierId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDriverContacts = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHiredAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHiredVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHiredLoadingMeters = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHireType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHiredBegDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHiredEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRegPlate1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRegPlate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDriverName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.isRoundTripEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCourseContainerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver1LoginNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driversBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrRequiredEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasGpsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canConnectWithDriversEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleDriversEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver2ContactsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver2NameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrierContactsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrierContactPersonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypeIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver1ContactsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver1NameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredAllEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredBegDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredBegDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredEndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredEndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredLoadingMetersEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredVolumeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPlate1Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPlate2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTypeImageEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrierEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.паъментЦондитионЦодеЕдит.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payCondBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarrierId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredLoadingMeters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHireType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredBegDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isRoundTripEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnSave,
            this.btnSaveAndExit,
            this.btnExit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(965, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Запис";
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = global::norrevik.Images.Save_52;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Caption = "Запис и изход";
            this.btnSaveAndExit.Id = 2;
            this.btnSaveAndExit.LargeGlyph = global::norrevik.Images.Save_52;
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndExit_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = global::norrevik.Images.Exit_Sign_Filled_50;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveAndExit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 642);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(965, 31);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.isRoundTripEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.Controls.Add(this.driver1LoginNameEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.memoEdit1);
            this.dataLayoutControl1.Controls.Add(this.adrRequiredEdit);
            this.dataLayoutControl1.Controls.Add(this.hiredWeight);
            this.dataLayoutControl1.Controls.Add(this.hasGpsEdit);
            this.dataLayoutControl1.Controls.Add(this.canConnectWithDriversEdit);
            this.dataLayoutControl1.Controls.Add(this.doubleDriversEdit);
            this.dataLayoutControl1.Controls.Add(this.driver2ContactsEdit);
            this.dataLayoutControl1.Controls.Add(this.driver2NameEdit);
            this.dataLayoutControl1.Controls.Add(this.carrierContactsEdit);
            this.dataLayoutControl1.Controls.Add(this.carrierContactPersonEdit);
            this.dataLayoutControl1.Controls.Add(this.roadVehicleTypeIdEdit);
            this.dataLayoutControl1.Controls.Add(this.driver1ContactsEdit);
            this.dataLayoutControl1.Controls.Add(this.driver1NameEdit);
            this.dataLayoutControl1.Controls.Add(this.hiredAllEdit);
            this.dataLayoutControl1.Controls.Add(this.HiredBegDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.HiredEndDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.hiredLoadingMetersEdit);
            this.dataLayoutControl1.Controls.Add(this.hiredVolumeEdit);
            this.dataLayoutControl1.Controls.Add(this.regPlate1Edit);
            this.dataLayoutControl1.Controls.Add(this.regPlate2Edit);
            this.dataLayoutControl1.Controls.Add(this.hireTypeImageEdit);
            this.dataLayoutControl1.Controls.Add(this.carrierEdit);
            this.dataLayoutControl1.Controls.Add(this.паъментЦондитионЦодеЕдит);
            this.dataLayoutControl1.DataSource = this.roadCourseContainerBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 144);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(965, 498);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "PartnersRef", true));
            this.textEdit2.Location = new System.Drawing.Point(580, 411);
            this.textEdit2.MenuManager = this.ribbon;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(380, 20);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 45;
            // 
            // roadCourseContainerBindingSource
            // 
            this.roadCourseContainerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseContainer);
            this.roadCourseContainerBindingSource.CurrentChanged += new System.EventHandler(this.roadCourseContainerBindingSource_CurrentChanged);
            this.roadCourseContainerBindingSource.CurrentItemChanged += new System.EventHandler(this.roadCourseContainerBindingSource_CurrentItemChanged);
            // 
            // driver1LoginNameEdit
            // 
            this.driver1LoginNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "Driver1LoginName", true));
            this.driver1LoginNameEdit.Location = new System.Drawing.Point(486, 381);
            this.driver1LoginNameEdit.MenuManager = this.ribbon;
            this.driver1LoginNameEdit.Name = "driver1LoginNameEdit";
            this.driver1LoginNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.driver1LoginNameEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LoginName", " ", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.driver1LoginNameEdit.Properties.DataSource = this.driversBS;
            this.driver1LoginNameEdit.Properties.DisplayMember = "LoginName";
            this.driver1LoginNameEdit.Properties.NullText = " ";
            this.driver1LoginNameEdit.Properties.ShowHeader = false;
            this.driver1LoginNameEdit.Properties.ValueMember = "LoginId";
            this.driver1LoginNameEdit.Size = new System.Drawing.Size(474, 20);
            this.driver1LoginNameEdit.StyleController = this.dataLayoutControl1;
            this.driver1LoginNameEdit.TabIndex = 44;
            // 
            // driversBS
            // 
            this.driversBS.DataSource = typeof(enolasoapclient.AldedorSvc.CourseDdmDriverGetResItem);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "CarrierContactEmail", true));
            this.textEdit1.Location = new System.Drawing.Point(795, 183);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(165, 20);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 43;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "AdditionalConditions", true));
            this.memoEdit1.Location = new System.Drawing.Point(5, 381);
            this.memoEdit1.MenuManager = this.ribbon;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(471, 112);
            this.memoEdit1.StyleController = this.dataLayoutControl1;
            this.memoEdit1.TabIndex = 42;
            // 
            // adrRequiredEdit
            // 
            this.adrRequiredEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "AdrRequired", true));
            this.adrRequiredEdit.Location = new System.Drawing.Point(5, 94);
            this.adrRequiredEdit.MenuManager = this.ribbon;
            this.adrRequiredEdit.Name = "adrRequiredEdit";
            this.adrRequiredEdit.Properties.Caption = "Изисква се ADR обурудване";
            this.adrRequiredEdit.Size = new System.Drawing.Size(955, 19);
            this.adrRequiredEdit.StyleController = this.dataLayoutControl1;
            this.adrRequiredEdit.TabIndex = 40;
            // 
            // hiredWeight
            // 
            this.hiredWeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HiredWeight", true));
            this.hiredWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hiredWeight.Location = new System.Drawing.Point(99, 64);
            this.hiredWeight.MenuManager = this.ribbon;
            this.hiredWeight.Name = "hiredWeight";
            this.hiredWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hiredWeight.Size = new System.Drawing.Size(142, 20);
            this.hiredWeight.StyleController = this.dataLayoutControl1;
            this.hiredWeight.TabIndex = 39;
            // 
            // hasGpsEdit
            // 
            this.hasGpsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HasGps", true));
            this.hasGpsEdit.Location = new System.Drawing.Point(5, 303);
            this.hasGpsEdit.MenuManager = this.ribbon;
            this.hasGpsEdit.Name = "hasGpsEdit";
            this.hasGpsEdit.Properties.Caption = "Има GPS данни";
            this.hasGpsEdit.Size = new System.Drawing.Size(471, 19);
            this.hasGpsEdit.StyleController = this.dataLayoutControl1;
            this.hasGpsEdit.TabIndex = 38;
            // 
            // canConnectWithDriversEdit
            // 
            this.canConnectWithDriversEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "CanConnectWithDrivers", true));
            this.canConnectWithDriversEdit.Location = new System.Drawing.Point(5, 273);
            this.canConnectWithDriversEdit.MenuManager = this.ribbon;
            this.canConnectWithDriversEdit.Name = "canConnectWithDriversEdit";
            this.canConnectWithDriversEdit.Properties.Caption = "Разрешен е контакт с шофьорите";
            this.canConnectWithDriversEdit.Size = new System.Drawing.Size(471, 19);
            this.canConnectWithDriversEdit.StyleController = this.dataLayoutControl1;
            this.canConnectWithDriversEdit.TabIndex = 37;
            // 
            // doubleDriversEdit
            // 
            this.doubleDriversEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "DoubleDrivers", true));
            this.doubleDriversEdit.Location = new System.Drawing.Point(5, 243);
            this.doubleDriversEdit.MenuManager = this.ribbon;
            this.doubleDriversEdit.Name = "doubleDriversEdit";
            this.doubleDriversEdit.Properties.Caption = "Двама шофьори";
            this.doubleDriversEdit.Size = new System.Drawing.Size(471, 19);
            this.doubleDriversEdit.StyleController = this.dataLayoutControl1;
            this.doubleDriversEdit.TabIndex = 36;
            // 
            // driver2ContactsEdit
            // 
            this.driver2ContactsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "Driver2Contacts", true));
            this.driver2ContactsEdit.Location = new System.Drawing.Point(580, 333);
            this.driver2ContactsEdit.MenuManager = this.ribbon;
            this.driver2ContactsEdit.Name = "driver2ContactsEdit";
            this.driver2ContactsEdit.Size = new System.Drawing.Size(380, 20);
            this.driver2ContactsEdit.StyleController = this.dataLayoutControl1;
            this.driver2ContactsEdit.TabIndex = 35;
            // 
            // driver2NameEdit
            // 
            this.driver2NameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "Driver2Name", true));
            this.driver2NameEdit.Location = new System.Drawing.Point(580, 303);
            this.driver2NameEdit.MenuManager = this.ribbon;
            this.driver2NameEdit.Name = "driver2NameEdit";
            this.driver2NameEdit.Size = new System.Drawing.Size(380, 20);
            this.driver2NameEdit.StyleController = this.dataLayoutControl1;
            this.driver2NameEdit.TabIndex = 34;
            // 
            // carrierContactsEdit
            // 
            this.carrierContactsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "CarrierContactPhone", true));
            this.carrierContactsEdit.Location = new System.Drawing.Point(580, 183);
            this.carrierContactsEdit.MenuManager = this.ribbon;
            this.carrierContactsEdit.Name = "carrierContactsEdit";
            this.carrierContactsEdit.Size = new System.Drawing.Size(172, 20);
            this.carrierContactsEdit.StyleController = this.dataLayoutControl1;
            this.carrierContactsEdit.TabIndex = 33;
            // 
            // carrierContactPersonEdit
            // 
            this.carrierContactPersonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "CarrierContactPerson", true));
            this.carrierContactPersonEdit.Location = new System.Drawing.Point(99, 183);
            this.carrierContactPersonEdit.MenuManager = this.ribbon;
            this.carrierContactPersonEdit.Name = "carrierContactPersonEdit";
            this.carrierContactPersonEdit.Size = new System.Drawing.Size(377, 20);
            this.carrierContactPersonEdit.StyleController = this.dataLayoutControl1;
            this.carrierContactPersonEdit.TabIndex = 32;
            // 
            // roadVehicleTypeIdEdit
            // 
            this.roadVehicleTypeIdEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "RoadVehicleTypeId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.roadVehicleTypeIdEdit.Location = new System.Drawing.Point(99, 5);
            this.roadVehicleTypeIdEdit.MenuManager = this.ribbon;
            this.roadVehicleTypeIdEdit.Name = "roadVehicleTypeIdEdit";
            this.roadVehicleTypeIdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.roadVehicleTypeIdEdit.Properties.DataSource = this.vehicleTypesBindingSource;
            this.roadVehicleTypeIdEdit.Properties.DisplayMember = "Name";
            this.roadVehicleTypeIdEdit.Properties.NullText = " ";
            this.roadVehicleTypeIdEdit.Properties.ValueMember = "RoadVehicleTypeId";
            this.roadVehicleTypeIdEdit.Properties.View = this.searchLookUpEdit1View;
            this.roadVehicleTypeIdEdit.Size = new System.Drawing.Size(377, 20);
            this.roadVehicleTypeIdEdit.StyleController = this.dataLayoutControl1;
            this.roadVehicleTypeIdEdit.TabIndex = 31;
            // 
            // vehicleTypesBindingSource
            // 
            this.vehicleTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadVehicleTypeContainer);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colWeight,
            this.colVolume,
            this.colLoadingMeters});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 44;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Макс. тегло";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 1;
            this.colWeight.Width = 110;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Макс. обем";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            this.colVolume.Width = 110;
            // 
            // colLoadingMeters
            // 
            this.colLoadingMeters.Caption = "Макс. тов. метри";
            this.colLoadingMeters.FieldName = "LoadingMeters";
            this.colLoadingMeters.Name = "colLoadingMeters";
            this.colLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colLoadingMeters.Visible = true;
            this.colLoadingMeters.VisibleIndex = 3;
            this.colLoadingMeters.Width = 110;
            // 
            // driver1ContactsEdit
            // 
            this.driver1ContactsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "Driver1Contacts", true));
            this.driver1ContactsEdit.Location = new System.Drawing.Point(580, 273);
            this.driver1ContactsEdit.MenuManager = this.ribbon;
            this.driver1ContactsEdit.Name = "driver1ContactsEdit";
            this.driver1ContactsEdit.Size = new System.Drawing.Size(380, 20);
            this.driver1ContactsEdit.StyleController = this.dataLayoutControl1;
            this.driver1ContactsEdit.TabIndex = 10;
            // 
            // driver1NameEdit
            // 
            this.driver1NameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "Driver1Name", true));
            this.driver1NameEdit.Location = new System.Drawing.Point(580, 243);
            this.driver1NameEdit.MenuManager = this.ribbon;
            this.driver1NameEdit.Name = "driver1NameEdit";
            this.driver1NameEdit.Size = new System.Drawing.Size(380, 20);
            this.driver1NameEdit.StyleController = this.dataLayoutControl1;
            this.driver1NameEdit.TabIndex = 11;
            // 
            // hiredAllEdit
            // 
            this.hiredAllEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HiredAll", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hiredAllEdit.Location = new System.Drawing.Point(5, 35);
            this.hiredAllEdit.MenuManager = this.ribbon;
            this.hiredAllEdit.Name = "hiredAllEdit";
            this.hiredAllEdit.Properties.Caption = "За курса е наето цялото товарно помещение";
            this.hiredAllEdit.Size = new System.Drawing.Size(472, 19);
            this.hiredAllEdit.StyleController = this.dataLayoutControl1;
            this.hiredAllEdit.TabIndex = 13;
            // 
            // HiredBegDateDateEdit
            // 
            this.HiredBegDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HiredBegDate", true));
            this.HiredBegDateDateEdit.EditValue = null;
            this.HiredBegDateDateEdit.Location = new System.Drawing.Point(99, 123);
            this.HiredBegDateDateEdit.MenuManager = this.ribbon;
            this.HiredBegDateDateEdit.Name = "HiredBegDateDateEdit";
            this.HiredBegDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HiredBegDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HiredBegDateDateEdit.Size = new System.Drawing.Size(377, 20);
            this.HiredBegDateDateEdit.StyleController = this.dataLayoutControl1;
            this.HiredBegDateDateEdit.TabIndex = 14;
            // 
            // HiredEndDateDateEdit
            // 
            this.HiredEndDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HiredEndDate", true));
            this.HiredEndDateDateEdit.EditValue = null;
            this.HiredEndDateDateEdit.Location = new System.Drawing.Point(580, 123);
            this.HiredEndDateDateEdit.MenuManager = this.ribbon;
            this.HiredEndDateDateEdit.Name = "HiredEndDateDateEdit";
            this.HiredEndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HiredEndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HiredEndDateDateEdit.Size = new System.Drawing.Size(380, 20);
            this.HiredEndDateDateEdit.StyleController = this.dataLayoutControl1;
            this.HiredEndDateDateEdit.TabIndex = 15;
            // 
            // hiredLoadingMetersEdit
            // 
            this.hiredLoadingMetersEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HiredLoadingMeters", true));
            this.hiredLoadingMetersEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hiredLoadingMetersEdit.Location = new System.Drawing.Point(582, 64);
            this.hiredLoadingMetersEdit.MenuManager = this.ribbon;
            this.hiredLoadingMetersEdit.Name = "hiredLoadingMetersEdit";
            this.hiredLoadingMetersEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hiredLoadingMetersEdit.Size = new System.Drawing.Size(176, 20);
            this.hiredLoadingMetersEdit.StyleController = this.dataLayoutControl1;
            this.hiredLoadingMetersEdit.TabIndex = 18;
            // 
            // hiredVolumeEdit
            // 
            this.hiredVolumeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HiredVolume", true));
            this.hiredVolumeEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hiredVolumeEdit.Location = new System.Drawing.Point(345, 64);
            this.hiredVolumeEdit.MenuManager = this.ribbon;
            this.hiredVolumeEdit.Name = "hiredVolumeEdit";
            this.hiredVolumeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hiredVolumeEdit.Size = new System.Drawing.Size(133, 20);
            this.hiredVolumeEdit.StyleController = this.dataLayoutControl1;
            this.hiredVolumeEdit.TabIndex = 19;
            // 
            // regPlate1Edit
            // 
            this.regPlate1Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "RegPlate1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.regPlate1Edit.Location = new System.Drawing.Point(99, 213);
            this.regPlate1Edit.MenuManager = this.ribbon;
            this.regPlate1Edit.Name = "regPlate1Edit";
            this.regPlate1Edit.Size = new System.Drawing.Size(377, 20);
            this.regPlate1Edit.StyleController = this.dataLayoutControl1;
            this.regPlate1Edit.TabIndex = 29;
            // 
            // regPlate2Edit
            // 
            this.regPlate2Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "RegPlate2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.regPlate2Edit.Location = new System.Drawing.Point(580, 213);
            this.regPlate2Edit.MenuManager = this.ribbon;
            this.regPlate2Edit.Name = "regPlate2Edit";
            this.regPlate2Edit.Size = new System.Drawing.Size(380, 20);
            this.regPlate2Edit.StyleController = this.dataLayoutControl1;
            this.regPlate2Edit.TabIndex = 30;
            // 
            // hireTypeImageEdit
            // 
            this.hireTypeImageEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "HireType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hireTypeImageEdit.Location = new System.Drawing.Point(580, 5);
            this.hireTypeImageEdit.MenuManager = this.ribbon;
            this.hireTypeImageEdit.Name = "hireTypeImageEdit";
            this.hireTypeImageEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hireTypeImageEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.hireTypeImageEdit.Properties.DataSource = this.hireTypesBindingSource;
            this.hireTypeImageEdit.Properties.DisplayMember = "Name";
            this.hireTypeImageEdit.Properties.NullText = "";
            this.hireTypeImageEdit.Properties.PopupSizeable = false;
            this.hireTypeImageEdit.Properties.ShowHeader = false;
            this.hireTypeImageEdit.Properties.ValueMember = "Code";
            this.hireTypeImageEdit.Size = new System.Drawing.Size(380, 20);
            this.hireTypeImageEdit.StyleController = this.dataLayoutControl1;
            this.hireTypeImageEdit.TabIndex = 12;
            // 
            // hireTypesBindingSource
            // 
            this.hireTypesBindingSource.DataSource = typeof(welnerio.LookupResolvers.RoadCourseHireTypesLookupResolver);
            // 
            // carrierEdit
            // 
            this.carrierEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "CarrierName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.carrierEdit.EditValue = "";
            this.carrierEdit.Location = new System.Drawing.Point(99, 153);
            this.carrierEdit.MenuManager = this.ribbon;
            this.carrierEdit.Name = "carrierEdit";
            this.carrierEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.carrierEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.carrierEdit.Size = new System.Drawing.Size(861, 20);
            this.carrierEdit.StyleController = this.dataLayoutControl1;
            this.carrierEdit.TabIndex = 4;
            this.carrierEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.carrierEdit_ButtonClick);
            // 
            // паъментЦондитионЦодеЕдит
            // 
            this.паъментЦондитионЦодеЕдит.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "PaymentConditionCode", true));
            this.паъментЦондитионЦодеЕдит.Location = new System.Drawing.Point(99, 333);
            this.паъментЦондитионЦодеЕдит.MenuManager = this.ribbon;
            this.паъментЦондитионЦодеЕдит.Name = "паъментЦондитионЦодеЕдит";
            this.паъментЦондитионЦодеЕдит.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.паъментЦондитионЦодеЕдит.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.паъментЦондитионЦодеЕдит.Properties.DataSource = this.payCondBS;
            this.паъментЦондитионЦодеЕдит.Properties.DisplayMember = "Name";
            this.паъментЦондитионЦодеЕдит.Properties.NullText = "";
            this.паъментЦондитионЦодеЕдит.Properties.ShowHeader = false;
            this.паъментЦондитионЦодеЕдит.Properties.ValueMember = "Code";
            this.паъментЦондитионЦодеЕдит.Size = new System.Drawing.Size(377, 20);
            this.паъментЦондитионЦодеЕдит.StyleController = this.dataLayoutControl1;
            this.паъментЦондитионЦодеЕдит.TabIndex = 41;
            // 
            // payCondBS
            // 
            this.payCondBS.DataSource = typeof(enolasoapclient.AldedorSvc.TransportPaymentCondition);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(965, 498);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCarrierId,
            this.ItemForDriverContacts,
            this.ItemForHiredAll,
            this.ItemForHiredVolume,
            this.ItemForHiredLoadingMeters,
            this.ItemForHireType,
            this.ItemForHiredBegDate,
            this.ItemForHiredEndDate,
            this.ItemForRegPlate1,
            this.ItemForRegPlate2,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.ItemForDriverName,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(965, 498);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForCarrierId
            // 
            this.ItemForCarrierId.Control = this.carrierEdit;
            this.ItemForCarrierId.CustomizationFormText = "Превозвач";
            this.ItemForCarrierId.Location = new System.Drawing.Point(0, 148);
            this.ItemForCarrierId.Name = "ItemForCarrierId";
            this.ItemForCarrierId.Size = new System.Drawing.Size(965, 30);
            this.ItemForCarrierId.Text = "Превозвач";
            this.ItemForCarrierId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForDriverContacts
            // 
            this.ItemForDriverContacts.Control = this.driver1ContactsEdit;
            this.ItemForDriverContacts.CustomizationFormText = "Контакти";
            this.ItemForDriverContacts.Location = new System.Drawing.Point(481, 268);
            this.ItemForDriverContacts.Name = "ItemForDriverContacts";
            this.ItemForDriverContacts.Size = new System.Drawing.Size(484, 30);
            this.ItemForDriverContacts.Text = "Контакти 1";
            this.ItemForDriverContacts.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForHiredAll
            // 
            this.ItemForHiredAll.Control = this.hiredAllEdit;
            this.ItemForHiredAll.CustomizationFormText = "За курса е наето цялото товарно помещение";
            this.ItemForHiredAll.Location = new System.Drawing.Point(0, 30);
            this.ItemForHiredAll.Name = "ItemForHiredAll";
            this.ItemForHiredAll.Size = new System.Drawing.Size(482, 29);
            this.ItemForHiredAll.Text = "За курса е наето цялото товарно помещение";
            this.ItemForHiredAll.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHiredAll.TextVisible = false;
            // 
            // ItemForHiredVolume
            // 
            this.ItemForHiredVolume.Control = this.hiredVolumeEdit;
            this.ItemForHiredVolume.CustomizationFormText = "Нает обем";
            this.ItemForHiredVolume.Location = new System.Drawing.Point(246, 59);
            this.ItemForHiredVolume.Name = "ItemForHiredVolume";
            this.ItemForHiredVolume.Size = new System.Drawing.Size(237, 30);
            this.ItemForHiredVolume.Text = "Нает обем";
            this.ItemForHiredVolume.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForHiredLoadingMeters
            // 
            this.ItemForHiredLoadingMeters.Control = this.hiredLoadingMetersEdit;
            this.ItemForHiredLoadingMeters.CustomizationFormText = "Наети тов. метри";
            this.ItemForHiredLoadingMeters.Location = new System.Drawing.Point(483, 59);
            this.ItemForHiredLoadingMeters.Name = "ItemForHiredLoadingMeters";
            this.ItemForHiredLoadingMeters.Size = new System.Drawing.Size(280, 30);
            this.ItemForHiredLoadingMeters.Text = "Наети тов. метри";
            this.ItemForHiredLoadingMeters.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForHireType
            // 
            this.ItemForHireType.Control = this.hireTypeImageEdit;
            this.ItemForHireType.CustomizationFormText = "Собствен / нает";
            this.ItemForHireType.Location = new System.Drawing.Point(481, 0);
            this.ItemForHireType.Name = "ItemForHireType";
            this.ItemForHireType.Size = new System.Drawing.Size(484, 30);
            this.ItemForHireType.Text = "Собствен / нает";
            this.ItemForHireType.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForHiredBegDate
            // 
            this.ItemForHiredBegDate.Control = this.HiredBegDateDateEdit;
            this.ItemForHiredBegDate.CustomizationFormText = "Нает от";
            this.ItemForHiredBegDate.Location = new System.Drawing.Point(0, 118);
            this.ItemForHiredBegDate.Name = "ItemForHiredBegDate";
            this.ItemForHiredBegDate.Size = new System.Drawing.Size(481, 30);
            this.ItemForHiredBegDate.Text = "Нает от";
            this.ItemForHiredBegDate.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForHiredEndDate
            // 
            this.ItemForHiredEndDate.Control = this.HiredEndDateDateEdit;
            this.ItemForHiredEndDate.CustomizationFormText = "Нает до";
            this.ItemForHiredEndDate.Location = new System.Drawing.Point(481, 118);
            this.ItemForHiredEndDate.Name = "ItemForHiredEndDate";
            this.ItemForHiredEndDate.Size = new System.Drawing.Size(484, 30);
            this.ItemForHiredEndDate.Text = "Нает до";
            this.ItemForHiredEndDate.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForRegPlate1
            // 
            this.ItemForRegPlate1.Control = this.regPlate1Edit;
            this.ItemForRegPlate1.CustomizationFormText = "Рег. влекач";
            this.ItemForRegPlate1.Location = new System.Drawing.Point(0, 208);
            this.ItemForRegPlate1.Name = "ItemForRegPlate1";
            this.ItemForRegPlate1.Size = new System.Drawing.Size(481, 30);
            this.ItemForRegPlate1.Text = "Рег. влекач";
            this.ItemForRegPlate1.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForRegPlate2
            // 
            this.ItemForRegPlate2.Control = this.regPlate2Edit;
            this.ItemForRegPlate2.CustomizationFormText = "Рег. ремарке";
            this.ItemForRegPlate2.Location = new System.Drawing.Point(481, 208);
            this.ItemForRegPlate2.Name = "ItemForRegPlate2";
            this.ItemForRegPlate2.Size = new System.Drawing.Size(484, 30);
            this.ItemForRegPlate2.Text = "Рег. ремарке";
            this.ItemForRegPlate2.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.roadVehicleTypeIdEdit;
            this.layoutControlItem1.CustomizationFormText = "Вид";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(481, 30);
            this.layoutControlItem1.Text = "Вид";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(89, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(763, 59);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(202, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.carrierContactPersonEdit;
            this.layoutControlItem2.CustomizationFormText = "Лице за контакт";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(481, 30);
            this.layoutControlItem2.Text = "Лице за контакт";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.carrierContactsEdit;
            this.layoutControlItem3.CustomizationFormText = "Контакти";
            this.layoutControlItem3.Location = new System.Drawing.Point(481, 178);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(276, 30);
            this.layoutControlItem3.Text = "Телефон";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForDriverName
            // 
            this.ItemForDriverName.Control = this.driver1NameEdit;
            this.ItemForDriverName.CustomizationFormText = "Шофьор";
            this.ItemForDriverName.Location = new System.Drawing.Point(481, 238);
            this.ItemForDriverName.Name = "ItemForDriverName";
            this.ItemForDriverName.Size = new System.Drawing.Size(484, 30);
            this.ItemForDriverName.Text = "Шофьор 1";
            this.ItemForDriverName.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.driver2NameEdit;
            this.layoutControlItem4.CustomizationFormText = "Шофьор 2";
            this.layoutControlItem4.Location = new System.Drawing.Point(481, 298);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(484, 30);
            this.layoutControlItem4.Text = "Шофьор 2";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.driver2ContactsEdit;
            this.layoutControlItem5.CustomizationFormText = "Контакти 2";
            this.layoutControlItem5.Location = new System.Drawing.Point(481, 328);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(484, 30);
            this.layoutControlItem5.Text = "Контакти 2";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.doubleDriversEdit;
            this.layoutControlItem6.CustomizationFormText = "Разрешен е контакт в водачите";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(481, 30);
            this.layoutControlItem6.Text = "Разрешен е контакт в водачите";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.canConnectWithDriversEdit;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 268);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(481, 30);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.hasGpsEdit;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(481, 30);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.hiredWeight;
            this.layoutControlItem9.CustomizationFormText = "Наето тегло";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(246, 30);
            this.layoutControlItem9.Text = "Наето тегло";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.adrRequiredEdit;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(965, 29);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.паъментЦондитионЦодеЕдит;
            this.layoutControlItem11.CustomizationFormText = "Срок на плащане";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 328);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(481, 30);
            this.layoutControlItem11.Text = "Срок на плащане";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.memoEdit1;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 358);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(481, 140);
            this.layoutControlItem12.Text = "Други условия към превозвача";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(159, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit1;
            this.layoutControlItem13.CustomizationFormText = "e-mail";
            this.layoutControlItem13.Location = new System.Drawing.Point(757, 178);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(208, 30);
            this.layoutControlItem13.Text = "e-mail";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(28, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.driver1LoginNameEdit;
            this.layoutControlItem14.CustomizationFormText = "Възложено на мобилно устройство на";
            this.layoutControlItem14.Location = new System.Drawing.Point(481, 358);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(484, 48);
            this.layoutControlItem14.Text = "Възложено на мобилно устройство на";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(192, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit2;
            this.layoutControlItem15.CustomizationFormText = "Реф. партньор";
            this.layoutControlItem15.Location = new System.Drawing.Point(481, 406);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(484, 92);
            this.layoutControlItem15.Text = "Реф. партньор";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(89, 13);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // isRoundTripEdit
            // 
            this.isRoundTripEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roadCourseContainerBindingSource, "IsRoundTrip", true));
            this.isRoundTripEdit.Location = new System.Drawing.Point(487, 35);
            this.isRoundTripEdit.MenuManager = this.ribbon;
            this.isRoundTripEdit.Name = "isRoundTripEdit";
            this.isRoundTripEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.isRoundTripEdit.Properties.Appearance.Options.UseFont = true;
            this.isRoundTripEdit.Properties.Caption = "Кръгов курс";
            this.isRoundTripEdit.Size = new System.Drawing.Size(473, 19);
            this.isRoundTripEdit.StyleController = this.dataLayoutControl1;
            this.isRoundTripEdit.TabIndex = 46;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.isRoundTripEdit;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(482, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(483, 29);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // CourseEditor1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 673);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CourseEditor1";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Редактиране на данните за курс";
            this.Load += new System.EventHandler(this.CourseEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCourseContainerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver1LoginNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driversBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrRequiredEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasGpsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canConnectWithDriversEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleDriversEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver2ContactsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver2NameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrierContactsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrierContactPersonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypeIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver1ContactsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driver1NameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredAllEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredBegDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredBegDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredEndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiredEndDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredLoadingMetersEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiredVolumeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPlate1Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPlate2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTypeImageEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrierEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.паъментЦондитионЦодеЕдит.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payCondBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarrierId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredLoadingMeters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHireType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredBegDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHiredEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isRoundTripEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        /// <summary>
        /// The single binding source behind every course editor; its DataSource becomes the course
        /// object in init_Tick.
        /// </summary>
        private System.Windows.Forms.BindingSource roadCourseContainerBindingSource;
        private DevExpress.XtraEditors.TextEdit driver1ContactsEdit;
        private DevExpress.XtraEditors.TextEdit driver1NameEdit;
        private DevExpress.XtraEditors.CheckEdit hiredAllEdit;
        private DevExpress.XtraEditors.DateEdit HiredBegDateDateEdit;
        private DevExpress.XtraEditors.DateEdit HiredEndDateDateEdit;
        private DevExpress.XtraEditors.SpinEdit hiredLoadingMetersEdit;
        private DevExpress.XtraEditors.SpinEdit hiredVolumeEdit;
        private DevExpress.XtraEditors.TextEdit regPlate1Edit;
        private DevExpress.XtraEditors.TextEdit regPlate2Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCarrierId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDriverContacts;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDriverName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHiredAll;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHiredVolume;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHiredLoadingMeters;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHireType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHiredBegDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHiredEndDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRegPlate1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRegPlate2;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndExit;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraEditors.SearchLookUpEdit roadVehicleTypeIdEdit;
        /// <summary>
        /// Filled in init_Tick with the road vehicle types; rows are keyed by RoadVehicleTypeId and
        /// shown by Name.
        /// </summary>
        private System.Windows.Forms.BindingSource vehicleTypesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Enabled in CourseEditor_Load and disabled on its first tick.
        /// </summary>
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraEditors.LookUpEdit hireTypeImageEdit;
        /// <summary>
        /// Filled in init_Tick from RoadCourseHireTypesLookupResolver; rows are keyed by Code.
        /// </summary>
        private System.Windows.Forms.BindingSource hireTypesBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ButtonEdit carrierEdit;
        private DevExpress.XtraEditors.CheckEdit hasGpsEdit;
        private DevExpress.XtraEditors.CheckEdit canConnectWithDriversEdit;
        private DevExpress.XtraEditors.CheckEdit doubleDriversEdit;
        private DevExpress.XtraEditors.TextEdit driver2ContactsEdit;
        private DevExpress.XtraEditors.TextEdit driver2NameEdit;
        private DevExpress.XtraEditors.TextEdit carrierContactsEdit;
        private DevExpress.XtraEditors.TextEdit carrierContactPersonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SpinEdit hiredWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit adrRequiredEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LookUpEdit driver1LoginNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Supplies driver1LoginNameEdit, whose ValueMember is LoginId while its bound property is
        /// Driver1LoginName.
        /// </summary>
        private System.Windows.Forms.BindingSource driversBS;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Bound to PaymentConditionCode and keyed by Code from the rows in payCondBS.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit паъментЦондитионЦодеЕдит;
        /// <summary>
        /// Filled by LoadPaymentCondition, both at init and after each carrier change.
        /// </summary>
        private System.Windows.Forms.BindingSource payCondBS;
        private DevExpress.XtraEditors.CheckEdit isRoundTripEdit;
        /// <summary>
        /// Holds the round-trip checkbox; its visibility is set in the constructor from the
        /// profile.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
