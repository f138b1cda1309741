/*
 * Collects the settings for the article movement report: the whole period or a date range, plus
 * three display options. The constructor reloads the warehouse config and enables each option only
 * when its matching config flag is set. Ok copies the controls into the settings object and checks
 * the range. Only a valid choice sets the OK result, after which the caller reads the settings
 * through GetReportSettings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using dordania.Controllers;

namespace dordania.Reports
{
	public partial class ArticleMovementReportWizard : XtraForm
	{
		private IMainForm mainForm;
		private RoleContainer role;
		private WmsWarehouseConfig config;
		private WmsWarehouseRoleConfig roleConfig;
		/// <summary>
		/// Created only by the constructor that takes arguments; the parameterless constructor
		/// leaves this and every other field unset.
		/// </summary>
		private ArticleMovementReportSettings articleMovementReportSettings; //Resulted report parameters


		public ArticleMovementReportWizard()
		{
			InitializeComponent();
		}

		public ArticleMovementReportWizard(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
		{
			InitializeComponent();
			this.mainForm = MainForm;
			this.role = Role;
			this.config = Config;

			articleMovementReportSettings = new ArticleMovementReportSettings();

			begDateEdit.Enabled = false;
			endDateEdit.Enabled = false;

			UpdateConrols();

		}

		/// <summary>
		/// Replaces config only when the controller returns a template, and roleConfig only when a
		/// role template's key matches role.Key. Otherwise the values passed in stay.
		/// </summary>
		private void RefillWarehouseConfig()
		{
			WarehouseController warehouseController = new WarehouseController(mainForm, role);
			WarehoseConfigTemplate cfg = warehouseController.GetWarehouseConfig(config.WarehouseId);
			if (cfg != null)
			{
				this.config = cfg.Config;
				WmsWarehouseRoleConfig roleConfig = cfg.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
				if (roleConfig != null)
				{
					this.roleConfig = roleConfig;
				}
			}
		}

		private void UpdateConrols()
		{
			// If the reload or a config flag read throws, the error is swallowed and the option
			// boxes keep their designer state, which is enabled.
			try
			{
				RefillWarehouseConfig();

				showLotExpieryEdit.Enabled = config.WorksWithLot || config.WorksWithExpieryDates;
				showEUEdit.Enabled = config.WorksWithExportInits;
				showSerialsEdit.Enabled = config.WorksWithSerials;
			}
			catch
			{

			}
		}


		public ArticleMovementReportSettings GetReportSettings()
		{
			return articleMovementReportSettings;
		}

		/// <summary>
		/// Both period boxes share radio group 1. This handler does not test Checked, so it clears
		/// and disables the dates whenever this box changes state.
		/// </summary>
		private void chkSetAllPeriodEdit_CheckedChanged(object sender, EventArgs e)
		{
			begDateEdit.EditValue = null;
			endDateEdit.EditValue = null;
			begDateEdit.Enabled = false;
			endDateEdit.Enabled = false;
		}

		private void chkSetFromDateToDateEdit_CheckedChanged(object sender, EventArgs e)
		{
			begDateEdit.Enabled = true;
			endDateEdit.Enabled = true;
			endDateEdit.DateTime = DateTime.Today;

			this.ActiveControl = begDateEdit;
		}

		private void btnSetThisMonth_Click(object sender, EventArgs e)
		{
			// If the box was unchecked, this fires its CheckedChanged handler, which sets the end
			// date to today and focuses the start date. The lines below then overwrite both dates.
			chkSetFromDateToDateEdit.Checked = true;
			begDateEdit.Enabled = true;
			endDateEdit.Enabled = true;
			DateTime today = DateTime.Today;
			begDateEdit.DateTime = new DateTime(today.Year, today.Month, 1);
			// For any day in May, the range is 1 May to 31 May.
			endDateEdit.DateTime = begDateEdit.DateTime.AddMonths(1).AddDays(-1);
		}

		private void btnSetLastMonth_Click(object sender, EventArgs e)
		{
			chkSetFromDateToDateEdit.Checked = true;
			begDateEdit.Enabled = true;
			endDateEdit.Enabled = true;
			DateTime today = DateTime.Today;
			// End is the day before the first of this month; in January this gives 1–31 December
			// of the previous year.
			endDateEdit.DateTime = new DateTime(today.Year, today.Month, 1).AddDays(-1);
			begDateEdit.DateTime = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
		}

		private void btnSetThis3Months_Click(object sender, EventArgs e)
		{
			chkSetFromDateToDateEdit.Checked = true;
			begDateEdit.Enabled = true;
			endDateEdit.Enabled = true;
			DateTime today = DateTime.Today;
			endDateEdit.DateTime = new DateTime(today.Year, today.Month, 1).AddMonths(1).AddDays(-1);
			// Two months back through the end of this month, so three whole months. In May this is
			// 1 March to 31 May.
			begDateEdit.DateTime = new DateTime(today.Year, today.Month, 1).AddMonths(-2);
		}

		private void btnSetThis12Months_Click(object sender, EventArgs e)
		{
			chkSetFromDateToDateEdit.Checked = true;
			begDateEdit.Enabled = true;
			endDateEdit.Enabled = true;
			DateTime today = DateTime.Today;
			endDateEdit.DateTime = new DateTime(today.Year, today.Month, 1).AddMonths(1).AddDays(-1);
			// In May this is 1 June of the previous year to 31 May.
			begDateEdit.DateTime = new DateTime(today.Year, today.Month, 1).AddMonths(-11);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			articleMovementReportSettings.WarehouseId = config.WarehouseId;
			articleMovementReportSettings.DoForAllPeriod = chkSetAllPeriodEdit.Checked;
			articleMovementReportSettings.BegDate = begDateEdit.DateTime;
			articleMovementReportSettings.EndDate = endDateEdit.DateTime;
			articleMovementReportSettings.ShowLotExpiery = showLotExpieryEdit.Checked;
			articleMovementReportSettings.ShowEU = showEUEdit.Checked;
			articleMovementReportSettings.ShowSerials = showSerialsEdit.Checked;

			// An empty date editor reads as DateTime.MinValue. Each failed check logs a message
			// and returns, leaving the dialog open with its result unset.
			if(!articleMovementReportSettings.DoForAllPeriod)
			{
				if(articleMovementReportSettings.BegDate == DateTime.MinValue)
				{
					mainForm.GetLogger().LogError($@"Моля попълнете началната дата на периода.", true);
					return;
				}
				if(articleMovementReportSettings.EndDate == DateTime.MinValue)
				{
					mainForm.GetLogger().LogError($@"Моля попълнете крайната дата на периода.", true);
					return;
				}
				if(articleMovementReportSettings.BegDate > articleMovementReportSettings.EndDate)
				{
					mainForm.GetLogger().LogError($@"Началната дата трябва да е по-ранна от крайната дата.", true);
					return;
				}
			}

			this.DialogResult = DialogResult.OK;
		}


	 }
	}
