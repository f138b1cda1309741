/*
 * Runs a two-page dialog that records collection or delivery of shipments on one courier's
 * schedule. After the form loads, a one-shot timer fetches the shipments assigned to the schedule.
 * Each shipment is labelled by its status under the schedule's collection and delivery index keys,
 * and the ones already taken or arrived are dropped. The rest are grouped by customer into the
 * first page's grid. Picking a customer filters the cached list down to that customer's shipments
 * and hands them to the embedded shipment control on the second page. Tabs switch only through
 * code that raises pageChangeIsAllowed around the switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments;

namespace norrevik.Courier
{
	public class MarkCollectionOrDeliveryForm : XtraForm
	{
		/// <summary>
		/// Placeholder {0} is the courier name and {1} is the customer name; the &lt;br&gt; tags
		/// render because both labels set AllowHtmlString.
		/// </summary>
		private string title1 = "Отразяване на събиране/разнос на пратки по графика на куриер {0}.<br>Моля изберете клиент, за който ще се отразява събиране/разнос.";
		private string title2 = "Отразяване на събиране/разнос на пратки по графика на куриер {0}. <br>Избран клиент {1}.<br>Моля изберете пратки за които ще се отразява събиране/разнос.";
		private IMainForm mainForm;
		private RoleContainer role;
		private BrirenexRoleProfile profile;
		private BrirenexService service;
		private ShipmentsManagerControl2 shipmentsManagerControl2;
		private CourierScheduleContainer schedule;
		/// <summary>
		/// Filled by Rfl1 and read by Exec1; it stays null if the fetch throws before assigning it.
		/// </summary>
		private List<ShipmentContainer> shipments;
		/// <summary>
		/// Read by SelectedPageChanging; it is true only while code switches pages, so clicks on
		/// the tab headers are refused.
		/// </summary>
		private bool pageChangeIsAllowed;

		private IContainer components = null;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		private SimpleButton btnCancel;
		private SimpleButton btnOK;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private PanelControl panelControl5;
		private PanelControl panelControl6;
		private SimpleButton btnCancel1;
		private SimpleButton btnSelectShipments;
		private XtraTabPage xtraTabPage2;
		private PanelControl panelControl3;
		private PanelControl panelControl4;
		private SimpleButton btnBack2;
		private SimpleButton btnCancel2;
		private SimpleButton btnExec;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private DevExpress.XtraGrid.GridControl customersGrid;
		private GridView customersView;
		private GridColumn colCustomerName;
		private GridColumn colShipmentsCount;
		private GridColumn colUnscheduledCustomersMenu;
		private RepositoryItemButtonEdit unscheduledCustomersMenuEdit;
		private PanelControl shipmentsPanel;
		private BindingSource customersBindingSource;
		private Timer init;

		public MarkCollectionOrDeliveryForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The shipment control is created here and docked into shipmentsPanel on the second page;
		/// the first label gets the courier name now.
		/// </summary>
		public MarkCollectionOrDeliveryForm(IMainForm MainForm, RoleContainer Role, CourierScheduleContainer Schedule)
		{
			InitializeComponent();
			mainForm = MainForm;
			role = Role;
			schedule = Schedule;
			service = new BrirenexService(mainForm, role, null);
			shipmentsManagerControl2 = new ShipmentsManagerControl2(new ShipmentsManagerControlConfiguration() {MainForm = mainForm, Role = role, ShowFilters = false, HideDestination = true, ShowIsSelected = true });
			shipmentsManagerControl2.Parent = shipmentsPanel;
			shipmentsManagerControl2.Dock = DockStyle.Fill;
			labelControl1.Text = string.Format(title1, schedule.CourierName);
		}

		/// <summary>
		/// Stores the profile and passes it on to the shipment control; any exception is ignored.
		/// </summary>
		public void ProfileChanged(BrirenexRoleProfile Profile)
		{
			try
			{
				profile = Profile;
				shipmentsManagerControl2.ProfileChanged(profile);
			}
			catch 
			{ 
			}
		}

		/// <summary>
		/// Loads, labels, filters and groups the courier's shipments, then binds one row per
		/// customer to the first page's grid.
		/// </summary>
		private void Rfl1()
		{
			try
			{
				shipments = service.GetShipmentsAssignedToCourier(schedule.CourierScheduleId);
				foreach (ShipmentContainer cntr in shipments)
				{
					IndexProcessor proc = new IndexProcessor(cntr.ShipmentIndex);
					// Unknown status values leave SisF and SisI unchanged. Delivery is checked
					// after collection, so a match there overrides the collection result:
					// collection DEP with delivery PLN ends with SisI "" and the shipment is kept.
					if (proc.HasIndexsExact(schedule.CollectionKey))
					{
						var statuses = proc.GetIndexValue(schedule.CollectionKey);
						switch (statuses)
						{
							case "PLN":
								cntr.SisF = "назначена, събиране";
								cntr.SisI = "";
								break;
							case "DEP":
								cntr.SisF = "взета";
								cntr.SisI = "DEL";
								break;
							case "ARV":
								cntr.SisF = "в терминал";
								cntr.SisI = "DEL";
								break;
						}
					}
					if (proc.HasIndexsExact(schedule.DeliveryKey))
					{
						var statuses = proc.GetIndexValue(schedule.DeliveryKey);
						switch (statuses)
						{
							case "PLN":
								cntr.SisF = "назначена, разнос";
								cntr.SisI = "";
								break;
							case "DEP":
								cntr.SisF = "разнос";
								cntr.SisI = "DEL";
								break;
							case "ARV":
								cntr.SisF = "при клиента";
								cntr.SisI = "DEL";
								break;
						}
					}
				}
				//filter
				shipments.RemoveAll(w => w.SisI == "DEL");
				// Groups on the id and name pair, so three shipments of customer A and one of B
				// give two rows with counts 3 and 1.
				var customers = (from s in shipments
						 group s by new { s.CustomerId, s.CustomerName } into cu
						 select new CourierScheduleCustomerRecord()
						 {
							 CustomerId = cu.Key.CustomerId,
							 CustomerName = cu.Key.CustomerName,
							 ShipmentsCount = cu.Count()
						 }).ToList();
				customersBindingSource.DataSource = customers;
				return;
			}
			catch (ServiceException)
			{
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
			}
		}

		private void Exec1()
		{
			try
			{
				// Current is null when the grid has no rows, and then nothing happens.
				var current = customersBindingSource.Current as CourierScheduleCustomerRecord;
				if (current == null)
				{
					return;
				}
				labelControl2.Text = string.Format(title2, schedule.CourierName, current.CustomerName);
				// Filters the list cached by Rfl1 without calling the service again.
				var shp = shipments.Where(w => w.CustomerId == current.CustomerId).ToList();
				shipmentsManagerControl2.Refill(shp);
				// The flag is raised only for this assignment, so the SelectedPageChanging handler
				// lets this one switch through.
				pageChangeIsAllowed = true;
				xtraTabControl1.SelectedTabPage = xtraTabPage2;
				pageChangeIsAllowed = false;
			}
			catch (ServiceException)
			{
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
			}
		}

		private void MarkCollectionOrDeliveryForm_Load(object sender, EventArgs e)
		{
			// Only starts the timer, so the loading runs after Load has returned.
			init.Enabled = true;
		}
		private void init_Tick(object sender, EventArgs e)
		{
			// Disabled first so the loading runs once per form.
			init.Enabled = false;
			Rfl1();
			// shipments is still null if the first service call threw; the form is then closed.
			if (shipments == null)
			{
				DialogResult = DialogResult.Cancel;
				return;
			}
			// An empty list after the filter also closes the dialog, after telling the user.
			if (shipments.Count == 0)
			{
				XtraMessageBox.Show("Няма пратки с неотразено събиране/разнос", "Отразяване на събиране/разнос", MessageBoxButtons.OK, MessageBoxIcon.Information);
				DialogResult = DialogResult.Cancel;
				return;
			}
		}
		private void btnSelectShipments_Click(object sender, EventArgs e)
		{
			Exec1();
		}
		private void btnBack2_Click(object sender, EventArgs e)
		{
			pageChangeIsAllowed = true;
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			pageChangeIsAllowed = false;
		}
		private void btnExec_Click(object sender, EventArgs e)
		{
			
		}
		private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
		{
			// Cancels every page change not bracketed by the flag.
			e.Cancel = !pageChangeIsAllowed;
		}
		private void customersView_DoubleClick(object sender, EventArgs e)
		{
			Exec1();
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
		/// Builds the layout and wires the handlers: the button and double-click both lead to
		/// Exec1, and Back returns to the first page. Label texts start as raw templates and are
		/// formatted later.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MarkCollectionOrDeliveryForm));
			panelControl1 = new PanelControl();
			panelControl2 = new PanelControl();
			btnCancel = new SimpleButton();
			btnOK = new SimpleButton();
			xtraTabControl1 = new XtraTabControl();
			xtraTabPage1 = new XtraTabPage();
			customersGrid = new DevExpress.XtraGrid.GridControl();
			customersBindingSource = new BindingSource(components);
			customersView = new GridView();
			colCustomerName = new GridColumn();
			colShipmentsCount = new GridColumn();
			colUnscheduledCustomersMenu = new GridColumn();
			unscheduledCustomersMenuEdit = new RepositoryItemButtonEdit();
			labelControl1 = new LabelControl();
			panelControl5 = new PanelControl();
			panelControl6 = new PanelControl();
			btnCancel1 = new SimpleButton();
			btnSelectShipments = new SimpleButton();
			xtraTabPage2 = new XtraTabPage();
			shipmentsPanel = new PanelControl();
			labelControl2 = new LabelControl();
			panelControl3 = new PanelControl();
			panelControl4 = new PanelControl();
			btnBack2 = new SimpleButton();
			btnCancel2 = new SimpleButton();
			btnExec = new SimpleButton();
			init = new Timer(components);
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((ISupportInitialize)xtraTabControl1).BeginInit();
			xtraTabControl1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			((ISupportInitialize)customersGrid).BeginInit();
			((ISupportInitialize)customersBindingSource).BeginInit();
			((ISupportInitialize)customersView).BeginInit();
			((ISupportInitialize)unscheduledCustomersMenuEdit).BeginInit();
			((ISupportInitialize)panelControl5).BeginInit();
			panelControl5.SuspendLayout();
			((ISupportInitialize)panelControl6).BeginInit();
			panelControl6.SuspendLayout();
			xtraTabPage2.SuspendLayout();
			((ISupportInitialize)shipmentsPanel).BeginInit();
			((ISupportInitialize)panelControl3).BeginInit();
			panelControl3.SuspendLayout();
			((ISupportInitialize)panelControl4).BeginInit();
			panelControl4.SuspendLayout();
			SuspendLayout();
			// 
			// panelControl1
			// 
			panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl1.Controls.Add(panelControl2);
			panelControl1.Location = new Point(228, 480);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new Size(318, 36);
			panelControl1.TabIndex = 0;
			// 
			// panelControl2
			// 
			panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl2.Controls.Add(btnCancel);
			panelControl2.Controls.Add(btnOK);
			panelControl2.Dock = DockStyle.Right;
			panelControl2.Location = new Point(102, 0);
			panelControl2.Name = "panelControl2";
			panelControl2.Size = new Size(216, 36);
			panelControl2.TabIndex = 0;
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(133, 7);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "Отказ";
			// 
			// btnOK
			// 
			btnOK.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			btnOK.Appearance.Options.UseFont = true;
			btnOK.Location = new Point(3, 7);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(124, 23);
			btnOK.TabIndex = 0;
			btnOK.Text = "Потвърждаване";
			// 
			// xtraTabControl1
			// 
			xtraTabControl1.Dock = DockStyle.Fill;
			xtraTabControl1.HeaderLocation = TabHeaderLocation.Left;
			xtraTabControl1.HeaderOrientation = TabOrientation.Horizontal;
			xtraTabControl1.Location = new Point(0, 0);
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			xtraTabControl1.Size = new Size(984, 661);
			xtraTabControl1.TabIndex = 1;
			xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
			xtraTabControl1.SelectedPageChanging += new TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
			// 
			// xtraTabPage1
			// 
			xtraTabPage1.Controls.Add(customersGrid);
			xtraTabPage1.Controls.Add(labelControl1);
			xtraTabPage1.Controls.Add(panelControl5);
			xtraTabPage1.Name = "xtraTabPage1";
			xtraTabPage1.Size = new Size(880, 655);
			xtraTabPage1.Text = "Избор на клиент";
			// 
			// customersGrid
			// 
			customersGrid.DataSource = customersBindingSource;
			customersGrid.Dock = DockStyle.Fill;
			customersGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			customersGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			customersGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			customersGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			customersGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			customersGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			customersGrid.Location = new Point(0, 74);
			customersGrid.MainView = customersView;
			customersGrid.Name = "customersGrid";
			customersGrid.RepositoryItems.AddRange(new RepositoryItem[] { unscheduledCustomersMenuEdit });
			customersGrid.Size = new Size(880, 545);
			customersGrid.TabIndex = 2;
			customersGrid.UseEmbeddedNavigator = true;
			customersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { customersView });
			// 
			// customersBindingSource
			// 
			customersBindingSource.DataSource = typeof(CourierScheduleCustomerRecord);
			// 
			// customersView
			// 
			customersView.Columns.AddRange(new GridColumn[] { colCustomerName, colShipmentsCount, colUnscheduledCustomersMenu });
			customersView.GridControl = customersGrid;
			customersView.Name = "customersView";
			customersView.OptionsSelection.EnableAppearanceFocusedCell = false;
			customersView.OptionsView.ShowGroupPanel = false;
			customersView.OptionsView.ShowIndicator = false;
			customersView.DoubleClick += new EventHandler(customersView_DoubleClick);
			// 
			// colCustomerName
			// 
			colCustomerName.Caption = "Клиенти";
			colCustomerName.FieldName = "CustomerName";
			colCustomerName.Name = "colCustomerName";
			colCustomerName.OptionsColumn.AllowEdit = false;
			colCustomerName.OptionsColumn.ReadOnly = true;
			colCustomerName.Visible = true;
			colCustomerName.VisibleIndex = 0;
			colCustomerName.Width = 253;
			// 
			// colShipmentsCount
			// 
			colShipmentsCount.AppearanceCell.BackColor = Color.AntiqueWhite;
			colShipmentsCount.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			colShipmentsCount.AppearanceCell.Options.UseBackColor = true;
			colShipmentsCount.AppearanceCell.Options.UseFont = true;
			colShipmentsCount.Caption = "Бр. пратки";
			colShipmentsCount.FieldName = "ShipmentsCount";
			colShipmentsCount.Name = "colShipmentsCount";
			colShipmentsCount.OptionsColumn.AllowEdit = false;
			colShipmentsCount.OptionsColumn.FixedWidth = true;
			colShipmentsCount.OptionsColumn.ReadOnly = true;
			colShipmentsCount.Visible = true;
			colShipmentsCount.VisibleIndex = 1;
			// 
			// colUnscheduledCustomersMenu
			// 
			colUnscheduledCustomersMenu.Caption = " ";
			colUnscheduledCustomersMenu.ColumnEdit = unscheduledCustomersMenuEdit;
			colUnscheduledCustomersMenu.Name = "colUnscheduledCustomersMenu";
			colUnscheduledCustomersMenu.OptionsColumn.FixedWidth = true;
			colUnscheduledCustomersMenu.Visible = true;
			colUnscheduledCustomersMenu.VisibleIndex = 2;
			colUnscheduledCustomersMenu.Width = 30;
			// 
			// unscheduledCustomersMenuEdit
			// 
			unscheduledCustomersMenuEdit.AutoHeight = false;
			unscheduledCustomersMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true) });
			unscheduledCustomersMenuEdit.Name = "unscheduledCustomersMenuEdit";
			unscheduledCustomersMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// labelControl1
			// 
			labelControl1.AllowHtmlString = true;
			labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl1.Dock = DockStyle.Top;
			labelControl1.Location = new Point(0, 0);
			labelControl1.Name = "labelControl1";
			labelControl1.Padding = new Padding(3);
			labelControl1.Size = new Size(880, 74);
			labelControl1.TabIndex = 1;
			labelControl1.Text = "Отразяване на събиране/разнос на пратки по графика на куриер {0}.<br>Моля изберете клиент, за който ще се отразява събиране/разнос.";
			// 
			// panelControl5
			// 
			panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl5.Controls.Add(panelControl6);
			panelControl5.Dock = DockStyle.Bottom;
			panelControl5.Location = new Point(0, 619);
			panelControl5.Name = "panelControl5";
			panelControl5.Size = new Size(880, 36);
			panelControl5.TabIndex = 0;
			// 
			// panelControl6
			// 
			panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl6.Controls.Add(btnCancel1);
			panelControl6.Controls.Add(btnSelectShipments);
			panelControl6.Dock = DockStyle.Right;
			panelControl6.Location = new Point(627, 0);
			panelControl6.Name = "panelControl6";
			panelControl6.Size = new Size(253, 36);
			panelControl6.TabIndex = 0;
			// 
			// btnCancel1
			// 
			btnCancel1.DialogResult = DialogResult.Cancel;
			btnCancel1.Location = new Point(171, 7);
			btnCancel1.Name = "btnCancel1";
			btnCancel1.Size = new Size(75, 23);
			btnCancel1.TabIndex = 1;
			btnCancel1.Text = "Отказ";
			// 
			// btnSelectShipments
			// 
			btnSelectShipments.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			btnSelectShipments.Appearance.Options.UseFont = true;
			btnSelectShipments.Location = new Point(41, 7);
			btnSelectShipments.Name = "btnSelectShipments";
			btnSelectShipments.Size = new Size(124, 23);
			btnSelectShipments.TabIndex = 0;
			btnSelectShipments.Text = "Избор на пратки";
			btnSelectShipments.Click += new EventHandler(btnSelectShipments_Click);
			// 
			// xtraTabPage2
			// 
			xtraTabPage2.Controls.Add(shipmentsPanel);
			xtraTabPage2.Controls.Add(labelControl2);
			xtraTabPage2.Controls.Add(panelControl3);
			xtraTabPage2.Name = "xtraTabPage2";
			xtraTabPage2.Size = new Size(880, 655);
			xtraTabPage2.Text = "Избор на пратки";
			// 
			// shipmentsPanel
			// 
			shipmentsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			shipmentsPanel.Dock = DockStyle.Fill;
			shipmentsPanel.Location = new Point(0, 74);
			shipmentsPanel.Name = "shipmentsPanel";
			shipmentsPanel.Size = new Size(880, 545);
			shipmentsPanel.TabIndex = 3;
			// 
			// labelControl2
			// 
			labelControl2.AllowHtmlString = true;
			labelControl2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl2.Dock = DockStyle.Top;
			labelControl2.Location = new Point(0, 0);
			labelControl2.Name = "labelControl2";
			labelControl2.Padding = new Padding(3);
			labelControl2.Size = new Size(880, 74);
			labelControl2.TabIndex = 2;
			labelControl2.Text = "Отразяване на събиране/разнос на пратки по графика на куриер {0}. <br>Избран клиент {1}.<br>Моля изберете пратки за които ще се отразява събиране/разнос.";
			// 
			// panelControl3
			// 
			panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl3.Controls.Add(panelControl4);
			panelControl3.Dock = DockStyle.Bottom;
			panelControl3.Location = new Point(0, 619);
			panelControl3.Name = "panelControl3";
			panelControl3.Size = new Size(880, 36);
			panelControl3.TabIndex = 0;
			// 
			// panelControl4
			// 
			panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl4.Controls.Add(btnBack2);
			panelControl4.Controls.Add(btnCancel2);
			panelControl4.Controls.Add(btnExec);
			panelControl4.Dock = DockStyle.Right;
			panelControl4.Location = new Point(547, 0);
			panelControl4.Name = "panelControl4";
			panelControl4.Size = new Size(333, 36);
			panelControl4.TabIndex = 0;
			// 
			// btnBack2
			// 
			btnBack2.Location = new Point(40, 7);
			btnBack2.Name = "btnBack2";
			btnBack2.Size = new Size(75, 23);
			btnBack2.TabIndex = 2;
			btnBack2.Text = "<< Назад";
			btnBack2.Click += new EventHandler(btnBack2_Click);
			// 
			// btnCancel2
			// 
			btnCancel2.DialogResult = DialogResult.Cancel;
			btnCancel2.Location = new Point(251, 7);
			btnCancel2.Name = "btnCancel2";
			btnCancel2.Size = new Size(75, 23);
			btnCancel2.TabIndex = 1;
			btnCancel2.Text = "Отказ";
			// 
			// btnExec
			// 
			btnExec.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			btnExec.Appearance.Options.UseFont = true;
			btnExec.Location = new Point(121, 7);
			btnExec.Name = "btnExec";
			btnExec.Size = new Size(124, 23);
			btnExec.TabIndex = 0;
			btnExec.Text = "Потвърждаване";
			btnExec.Click += new EventHandler(btnExec_Click);
			// 
			// init
			// 
			init.Tick += new EventHandler(init_Tick);
			// 
			// MarkCollectionOrDeliveryForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(984, 661);
			Controls.Add(xtraTabControl1);
			Controls.Add(panelControl1);
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			MinimumSize = new Size(1000, 700);
			Name = "MarkCollectionOrDeliveryForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Отразяване на събиране/разнос на пратки";
			Load += new EventHandler(MarkCollectionOrDeliveryForm_Load);
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			((ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(false);
			((ISupportInitialize)xtraTabControl1).EndInit();
			xtraTabControl1.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			((ISupportInitialize)customersGrid).EndInit();
			((ISupportInitialize)customersBindingSource).EndInit();
			((ISupportInitialize)customersView).EndInit();
			((ISupportInitialize)unscheduledCustomersMenuEdit).EndInit();
			((ISupportInitialize)panelControl5).EndInit();
			panelControl5.ResumeLayout(false);
			((ISupportInitialize)panelControl6).EndInit();
			panelControl6.ResumeLayout(false);
			xtraTabPage2.ResumeLayout(false);
			((ISupportInitialize)shipmentsPanel).EndInit();
			((ISupportInitialize)panelControl3).EndInit();
			panelControl3.ResumeLayout(false);
			((ISupportInitialize)panelControl4).EndInit();
			panelControl4.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
