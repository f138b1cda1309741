/*
 * A ribbon dialog edits one RoadCourseContainer bound to the editors through courseBS. The
 * constructor normalizes the course and keeps its CourseHash. The Load event only starts the init
 * timer, whose tick binds the course and loads drivers, vehicle types, payment conditions and hire
 * types. Each change to the bound item runs UpdateHiredFields and UpdateSaveButtons. Saving sends
 * the course through BrirenexService and takes the returned course as the current one. Picking a
 * vehicle type starts the one-second param1 timer, which copies that type's capacity into the
 * course.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio.Forms;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseEditors
{
    public partial class NE_CourseEditor01 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
		private welnerio.NE.StartupContext startupContext;
		private RoadCourseContainer roadCourse;
		private BrirenexService brirenexService;
		private CommonService commonService;
		/// <summary>
		/// Set only in the constructor; UpdateSaveButtons compares the live course against it, so
		/// after a save the buttons still reflect that original value.
		/// </summary>
		private string roadCourseOriginalHash;
		private NE_McoBrirenexLine line;
		private List<RoadVehicleTypeContainer> vehicleTypes;
		/// <summary>
		/// Becomes true once a save call returns without throwing; a later failed save does not
		/// reset it.
		/// </summary>
		public bool IsCourseSaved { get; private set; }
		
		public NE_CourseEditor01()
        {
            InitializeComponent();
        }

		public NE_CourseEditor01(
			welnerio.NE.StartupContext StartupContext,
			NE_McoBrirenexLine Line,
			RoadCourseContainer RoadCourse
			)
		{
			InitializeComponent();
			this.line = Line;
			this.startupContext = StartupContext;
			this.roadCourse = RoadCourse;
			// Normalization runs before CourseHash is read at the hash assignment below.
			NormalizeRoadCourse();

			// A CourseId of 0 marks a new course; the same test also picks the default payment
			// condition, the first vehicle type and the first hire type.
			if(roadCourse.CourseId == 0)
			{
				this.Text = string.Format("Създаване на курс по дестинация {0}", roadCourse.MasterDestination);
			} else {
				this.Text = string.Format("Редактиране на курс по дестинация {0}", roadCourse.MasterDestination);
			}



			brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
			commonService = new CommonService(startupContext.MainForm, startupContext.Role);
			roadCourseOriginalHash = roadCourse.CourseHash;
			UpdateSaveButtons();
			IsCourseSaved = false;

			// The round-trip checkbox is shown only for lines whose WorskWithRoundTripCourses is
			// set.
			layoutControlItem16.Visibility = line.WorskWithRoundTripCourses ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}
		private void UpdateHiredFields()
		{
			// When HiredAll is true, all three capacity editors are disabled.
			hiredVolumeEdit.Enabled = !roadCourse.HiredAll;
			hiredLoadingMetersEdit.Enabled = !roadCourse.HiredAll;
			hiredWeight.Enabled = !roadCourse.HiredAll;
		}
		private void UpdateSaveButtons()
		{
			if (Misc.CompareObjects(roadCourse, roadCourseOriginalHash))
			{
				btnSave.Enabled = false;
				btnSaveAndExit.Enabled = false;
			}
			else {
				btnSave.Enabled = true;
				btnSaveAndExit.Enabled = true;
			}

		}
		private void Save()
		{
			try
			{
				// EndEdit pushes pending editor values into roadCourse before it is sent; any
				// exception is swallowed, leaving IsCourseSaved false and the form open.
				courseBS.EndEdit();
				var resp = brirenexService.NE_RoadCourseSave(new NE_RoadCourseSaveReq()
				{
					RoadCourse = roadCourse,
					LineCode = line.LineCode
				});
				IsCourseSaved = true;
				// Later saves send the course returned by the service, so the editors are bound to it.
				roadCourse = resp.RoadCourse;
				courseBS.DataSource = roadCourse;
			}
			catch
			{

			}
		}
		private void SaveAndExit()
		{
			try
			{
				courseBS.EndEdit();
				var resp = brirenexService.NE_RoadCourseSave(new NE_RoadCourseSaveReq()
				{
					RoadCourse = roadCourse,
					LineCode = line.LineCode
				});
				IsCourseSaved = true;
				// Not rebound because the form closes; GetRoadCourse then returns the service's
				// copy.
				roadCourse = resp.RoadCourse;
				this.Close();
			}
			catch
			{

			}
		}
		private void ExitNoSave()
		{
			try
			{
				this.Close();
			}
			catch
			{

			}
		}
		private void SelectCarrier()
		{

			using (var f = new welnerio.CommonForms.SelectCompanyForm(startupContext.MainForm, startupContext.Role, false))
			{
				if (f.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				if (f.GetSelected() == null)
				{
					return;
				}

				roadCourse.CarrierId = f.GetSelected().SubjectId;
				roadCourse.CarrierName = f.GetSelected().Name;
				// Payment conditions are reloaded for the new CarrierId. ResetBindings is needed
				// because the direct property writes above do not refresh the editors.
				LoadPaymentCondition();
				courseBS.ResetBindings(true);

				// A CarrierId of 0 leaves the driver list as it was; otherwise drivers are fetched
				// by carrier rather than by course.
				if(roadCourse.CarrierId != 0)
				{
					
					driversBS.DataSource = brirenexService.CourseDdmDriverGet(new CourseDdmDriverGetReq() { 
						CarrierId = roadCourse.CarrierId,
						SelectByCarrierId = true
					}).Items;
					//clear driver's logn name
					roadCourse.Driver1LoginName = null;
				}
			}
		}

		private void LoadPaymentCondition()
		{

			try
			{
				var resp = commonService.CompanyPaymentConditionsAsSupplierSelect(new CompanyPaymentConditionsAsSupplierSelectReq() { 
					CustomerId = line.CompanyId,
					SupplierId = roadCourse.CarrierId
				});

				payCondBS.DataSource = resp.PaymentConditions;
				//get the default payment condition when add
				if (roadCourse.CourseId == 0)
				{
					// Only for new courses. If no condition has IsDefault, PaymentConditionCode is
					// left as it was.
					TransportPaymentCondition pc = resp.PaymentConditions.Where(w => w.IsDefault == true).FirstOrDefault();
					if (pc != null)
					{
						roadCourse.PaymentConditionCode = pc.Code;
					}
				}

			}
			catch(ServiceException)
			{
				//do nothing, error is showed from service call
			}
			catch(Exception ex)
			{
				startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void NormalizeRoadCourse()
		{
			// DateTime.MinValue counts as unset. A course with neither date gets today through
			// today plus 14 days.
			if(roadCourse.HiredBegDate == DateTime.MinValue)
			{
				roadCourse.HiredBegDate = DateTime.Today;
			}

			if(roadCourse.HiredEndDate == DateTime.MinValue)
			{
				roadCourse.HiredEndDate = DateTime.Today.AddDays(14); //two weeks
			}

			//two means mco-brirenex
			roadCourse.BrirenexModuleId = 2;
		}

		public RoadCourseContainer GetRoadCourse()
		{
			return roadCourse;
		}

		private void CourseEditor_Load(object sender, EventArgs e)
		{
			// The service calls are deferred to the first tick, so the form appears before any
			// data is loaded.
			init.Enabled = true;
		}

		private void init_Tick(object sender, EventArgs e)
		{
			init.Enabled = false;
			courseBS.DataSource = roadCourse;

			try
			{

				// For an existing course, its drivers are looked up by CourseId with
				// SelectByCarrierId false.
				if(roadCourse.CarrierId != 0)
				{
					//get courser drivers
					driversBS.DataSource = brirenexService.CourseDdmDriverGet(new CourseDdmDriverGetReq()
					{
						CourseId = roadCourse.CourseId,
						SelectByCarrierId = false
					}).Items;
				}

				//vehicle types
				vehicleTypes = brirenexService.GetRoadVehicleTypes();
				vehicleTypesBS.DataSource = vehicleTypes;
				if (vehicleTypes.Count > 0 && roadCourse.CourseId == 0) {
					// Setting EditValue raises EditValueChanged, so param1 then copies this type's
					// capacities into the new course.
					roadVehicleTypeIdEdit.EditValue = vehicleTypes[0].RoadVehicleTypeId;
				}

				//payment condition
				LoadPaymentCondition();

			}
			catch
			{
				// Any failure while loading drivers, vehicle types or payment conditions closes
				// the dialog and skips the hire types.
				this.Close();
				return;
			}

			//populate hire types.
			try
			{
				var hireTypes = welnerio.LookupResolvers.RoadCourseHireTypesLookupResolver.GetResolverAsList();
				hireTypesBS.DataSource = hireTypes;

				// A new course gets the first hire type; an existing course keeps the one it was
				// loaded with.
				if (hireTypes.Count > 0 && roadCourse.CourseId == 0)
				{
					hireTypeImageEdit.EditValue = hireTypes[0].Code;
				}


			}
			catch
			{
				this.Close();
				return;
			}

			// Applies HiredAll to the capacity editors only after the course has been bound.
			UpdateHiredFields();
		}

		private void roadCourseContainerBindingSource_CurrentChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Several editors bind with OnPropertyChanged, so this runs on each such edit, not only
		/// when focus leaves.
		/// </summary>
		private void roadCourseContainerBindingSource_CurrentItemChanged(object sender, EventArgs e)
		{
			UpdateHiredFields();
			UpdateSaveButtons();
		}

		private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			Save();
		}

		private void btnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
		{
			SaveAndExit();
		}

		private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
		{
			ExitNoSave();
		}

		private void carrierEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			SelectCarrier();
		}

		private void roadVehicleTypeIdEdit_EditValueChanged(object sender, EventArgs e)
		{
			//A little tricky but working way to update all other fields.
			param1.Enabled = true;
		}
		private void param1_Tick(object sender, EventArgs e)
		{
			// Disabled first so each selection runs the copy once.
			param1.Enabled = false;
			try
			{

				// A null or non-positive id copies nothing. If no type matches the id, vt is null,
				// and the exception is caught silently.
				if (roadVehicleTypeIdEdit.EditValue != null && (int)roadVehicleTypeIdEdit.EditValue > 0)
				{
					RoadVehicleTypeContainer vt = vehicleTypes.Where(w => w.RoadVehicleTypeId == (int)roadVehicleTypeIdEdit.EditValue).FirstOrDefault();
					roadCourse.HiredWeight = vt.Weight;
					roadCourse.HiredVolume = vt.Volume;
					roadCourse.HiredLoadingMeters = vt.LoadingMeters;
				}

			}
			catch
			{

			}
		}
	}
}
