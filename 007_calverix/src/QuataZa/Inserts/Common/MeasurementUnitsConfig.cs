/*
 * A WinForms panel that lets the user manage measurement units, groups of units, and which units
 * belong to which group. Every server operation goes through the same COM_MeasurementUnitControl
 * request, and the Command field selects the action. Each operation creates a client, sends the
 * session key and role key, and checks the reply in three steps: a null response, logged server
 * problems, then missing data. After any change, it reloads the affected list. The host must call
 * Exec before anything else, because every request reads mainForm and role, which only Exec sets.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.QuataZa.Editors;
using System.Drawing;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Plugged into the host through IQuataZaInsert. The host calls Exec to attach and fill the
    /// control, and Shutdown to release it.
    /// </summary>
    public class MeasurementUnitsConfig : DevExpress.XtraEditors.XtraUserControl, welnerio.IQuataZaInsert
    {
        //------------------
        private IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every request as RoleKey, and it is passed to the unit and group edit
        /// forms.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer role;

        /// <summary>
        /// Owns the three binding sources created with it, so Dispose releases them through this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds three columns. The left column is 50% and shows all units. The middle column is a
        /// fixed 42 pixels and holds the two transfer buttons. The right column is 50% and splits
        /// into groups above and the current group's units below.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Labelled "&lt;". It removes the unit focused in the in-group grid from the focused
        /// group.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRemoveUnitFromGroup;
        /// <summary>
        /// Labelled "&gt;". It adds the unit focused in the left grid to the focused group.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAddUnitToGroup;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAddMeasurementUnit;
        private DevExpress.XtraBars.BarButtonItem btnAddMeasurementUnitGroup;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl measurementUnitsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView measurementUnitsView;
        /// <summary>
        /// Its Current is the focused row of the left grid, which Edit, Delete and
        /// AddMeasurementUnitToGroup read.
        /// </summary>
        private System.Windows.Forms.BindingSource measurementUnitsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl measurementUnitsGroupsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView measurementUnitsGroupsView;
        /// <summary>
        /// Its Current is the focused group, which all group operations read.
        /// </summary>
        private System.Windows.Forms.BindingSource measurementUnitGroupsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnitGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.GridControl measurementUnitsInGroupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView measurementUnitsInGroupView;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnitId1;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        /// <summary>
        /// The EditCommand and DeleteCommand columns show hyperlink editors. Their Click handlers
        /// act on the binding source's Current row, not on the cell that was clicked.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colEditCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit measurementUnitEditCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit measurementUnitDeleteCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colEditCommand1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit measurementUnitGroupEditCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit measurementUnitGroupDeleteCommand;
        /// <summary>
        /// Bound to measurementUnitGroupsBindingSource with DataMember "Items", so it lists the
        /// Items of whichever group is current. It needs no request of its own and changes whenever
        /// the group selection moves.
        /// </summary>
        private System.Windows.Forms.BindingSource measurementUnitsInGroupBindingSource;

        //------------------
        public MeasurementUnitsConfig()
        {
            // Only builds the controls. No server call happens until Exec.
            InitializeComponent();
        }

        //------------------
        private void RefillMeasurementUnits()
        {
            // Any exception from creating the client or making the call is logged in the catch,
            // and the grid keeps its previous data.
            try
            {
                // A new client is created for each call and disposed when the block ends, so no
                // connection outlives a single operation.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MeasurementUnitControlResponse response = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MeasurementUnitControlCommandTypes.COMMAND_GET_MESUREMENT_UNITS_LIST,

                    });
                    // A null reply is logged as an internal error with marker (1), and the bound
                    // list is left as it was.
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    // LogAldedorResponse returns the number of problems it logged from the
                    // server's log. Any count above zero ends the refill without touching the
                    // binding.
                    if (this.mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    // A reply with no list gets marker (2). This keeps an empty grid caused by a
                    // server fault from looking like a real empty result.
                    if (response.MeasurementUnits == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"),
                            true);
                        return;
                    }
                    // Попълни полетата с данните върнати от сървъра
                    measurementUnitsBindingSource.DataSource = response.MeasurementUnits;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged with the third argument true, the same as every other
                // error call in this control.
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void RefillMeasurementUnitsGroups()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Uses the same checks as RefillMeasurementUnits, but for the group list.
                    COM_MeasurementUnitControlResponse response = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MeasurementUnitControlCommandTypes.COMMAND_GET_MESUREMENT_UNITS_GROUPS_LIST,
                        IncludeItems = true
                    });
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    if (response.MeasurementUnitGroups == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"),
                            true);
                        return;
                    }
                    // Попълни полетата с данните върнати от сървъра
                    measurementUnitGroupsBindingSource.DataSource = response.MeasurementUnitGroups;
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void RefillMeasurementUnitsGroupItems()
        {
        }

        //------------------
        private void AddMeasurementUnit()
        {
            try
            {
                // A form built without a unit argument is used for a new unit. EditMeasurementUnit
                // passes the focused unit instead.
                using (MeasurementUnitForm form = new MeasurementUnitForm(this.mainForm, role))
                {
                    // The list is reloaded once the dialog closes, whatever its result, so a
                    // cancelled dialog still causes one round trip.
                    form.ShowDialog();
                    RefillMeasurementUnits();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void EditMeasurementUnit()
        {
            // Current is null when the grid has no rows or the object is not a unit, and then
            // nothing happens.
            MeasurementUnitContainer mu = measurementUnitsBindingSource.Current as MeasurementUnitContainer;
            if (mu == null) return;

            try
            {
                // Passing mu opens the same form for the existing unit rather than a new one.
                using (MeasurementUnitForm form = new MeasurementUnitForm(this.mainForm, role, mu))
                {
                    form.ShowDialog();
                    RefillMeasurementUnits();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void DeleteMeasurementUnit()
        {
            MeasurementUnitContainer mu = measurementUnitsBindingSource.Current as MeasurementUnitContainer;
            if (mu == null) return;

            try
            {
                // The prompt shows the unit's id and name. Any answer other than Yes returns
                // before a client is created.
                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на мерна единица {0} - {1}. Моля потвърдете.", mu.MeasurementUnitId, mu.Name), "Изтриване на мерна единица", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The whole unit container is sent, not only its id, unlike the add-to-group
                    // and remove-from-group requests.
                    COM_MeasurementUnitControlResponse response = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MeasurementUnitControlCommandTypes.COMMAND_DELETE_MEASUREMENT_UNIT,
                        MeasurementUnit = mu
                    });
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    // Only the unit list is reloaded. Group Items already fetched are not
                    // refreshed here, so a deleted unit can still appear inside a group until the
                    // next group refresh.
                    RefillMeasurementUnits();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void AddMeasurementUnitGroup()
        {
            try
            {
                // Works like AddMeasurementUnit, but opens MeasurementUnitGroupForm and reloads
                // the group list.
                using (MeasurementUnitGroupForm form = new MeasurementUnitGroupForm(this.mainForm, role))
                {
                    form.ShowDialog();
                    RefillMeasurementUnitsGroups();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void EditMeasurementUnitGroup()
        {
            // A null Current here means there is no focused group, so the edit is skipped.
            MeasurementUnitGroupContainer mug = measurementUnitGroupsBindingSource.Current as MeasurementUnitGroupContainer;
            if (mug == null) return;

            try
            {
                // The focused group is passed in, so the form edits that group instead of creating
                // one.
                using (MeasurementUnitGroupForm form = new MeasurementUnitGroupForm(this.mainForm, role, mug))
                {
                    form.ShowDialog();
                    RefillMeasurementUnitsGroups();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void DeleteMeasurementUnitGroup()
        {
            MeasurementUnitGroupContainer mug = measurementUnitGroupsBindingSource.Current as MeasurementUnitGroupContainer;
            if (mug == null) return;

            try
            {
                // The confirmation shows the group id and name. Anything but Yes cancels before
                // any server call.
                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на група мерни единици единица {0} - {1}. Моля потвърдете.", mug.MeasurementUnitGroupId, mug.Name), "Изтриване на група мерни единица", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The whole group container is sent with
                    // COMMAND_DELETE_MEASUREMENT_UNIT_GROUP.
                    COM_MeasurementUnitControlResponse response = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MeasurementUnitControlCommandTypes.COMMAND_DELETE_MEASUREMENT_UNIT_GROUP,
                        MeasurementUnitGroup = mug
                    });
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    // Reloading the groups also replaces the in-group grid, because it is bound to
                    // the groups' Items.
                    RefillMeasurementUnitsGroups();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void AddMeasurementUnitToGroup()
        {
            // A unit must be focused in the left grid, which lists all units, and a group must be
            // focused. If either is missing, the method returns silently.
            MeasurementUnitContainer mu = measurementUnitsBindingSource.Current as MeasurementUnitContainer;
            if (mu == null) return;
            MeasurementUnitGroupContainer mug = measurementUnitGroupsBindingSource.Current as MeasurementUnitGroupContainer;
            if (mug == null) return;

            try
            {
                // The prompt names both the unit (id and name) and the target group (id and name)
                // before the change is sent.
                if (XtraMessageBox.Show(String.Format("Избрахте прибавяне на мерна единица {0} - {1} към група {2} - {3}. Моля потвърдете.", mu.MeasurementUnitId, mu.Name, mug.MeasurementUnitGroupId, mug.Name), "Прибавяне на мерна единиця към група", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Only the two ids are sent. Duplicate membership, if any, is left for the
                    // server to report through response.Log.
                    COM_MeasurementUnitControlResponse response = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MeasurementUnitControlCommandTypes.COMMAND_ADD_MEASUREMENT_UNIT_TO_GROUP,
                        MeasurementUnitId = mu.MeasurementUnitId,
                        MeasurementUnitGroupId = mug.MeasurementUnitGroupId
                    });
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    // Group membership reaches the screen through each group's Items, so the
                    // groups are reloaded rather than the unit list.
                    RefillMeasurementUnitsGroups();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        private void DeleteMeasurementUnitFromGroup()
        {
            // The unit comes from the in-group grid, not the left grid. It is therefore always one
            // of the current group's Items when that grid has a focused row.
            MeasurementUnitContainer mu = measurementUnitsInGroupBindingSource.Current as MeasurementUnitContainer;
            if (mu == null) return;
            MeasurementUnitGroupContainer mug = measurementUnitGroupsBindingSource.Current as MeasurementUnitGroupContainer;
            if (mug == null) return;

            try
            {
                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на мерна единица {0} - {1} от група {2} - {3}. Моля потвърдете.", mu.MeasurementUnitId, mu.Name, mug.MeasurementUnitGroupId, mug.Name), "Изтриване на мерна единиця към група", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MeasurementUnitControlResponse response = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MeasurementUnitControlCommandTypes.COMMAND_DELETE_MEASUREMENT_UNIT_FROM_GROUP,
                        MeasurementUnitId = mu.MeasurementUnitId,
                        MeasurementUnitGroupId = mug.MeasurementUnitGroupId
                    });
                    // Uses the same three-step reply handling as the other commands, except there
                    // is no data check because nothing is returned to bind.
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    // Reloads the groups so the removed unit disappears from the in-group grid.
                    RefillMeasurementUnitsGroups();
                }
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        //------------------
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            // Both fields must be set before the refills below, because every request reads them.
            this.mainForm = MainForm;
            this.role = Role;

            // The cast throws if Parent is not a Control. Setting Parent adds this control to that
            // container, and Fill with BringToFront lets it cover the host area.
            this.Parent = (System.Windows.Forms.Control)Parent;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BringToFront();

            // The two loads are independent. If the units load fails, the groups are still
            // attempted.
            RefillMeasurementUnits();
            RefillMeasurementUnitsGroups();
        }

        //------------------
        public void Shutdown()
        {
            // Disposing releases the component container, including the binding sources, through
            // the Dispose override.
            this.Dispose();
        }

        //------------------
        private void btnAddMeasurementUnit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ribbon button that creates a new unit through the dialog.
            AddMeasurementUnit();
        }

        //------------------
        private void btnAddMeasurementUnitGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ribbon button that creates a new group through the dialog.
            AddMeasurementUnitGroup();
        }

        //------------------
        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads both server lists, just like Exec does after attaching.
            RefillMeasurementUnits();
            RefillMeasurementUnitsGroups();
        }

        //------------------
        private void measurementUnitEditCommand_Click(object sender, EventArgs e)
        {
            // Hyperlink click in the units grid. The row acted on is the binding source's Current.
            EditMeasurementUnit();
        }

        //------------------
        private void measurementUnitDeleteCommand_Click(object sender, EventArgs e)
        {
            // Hyperlink click in the units grid. It asks for confirmation before deleting.
            DeleteMeasurementUnit();
        }

        //------------------
        private void measurementUnitGroupEditCommand_Click(object sender, EventArgs e)
        {
            // Hyperlink click in the groups grid. It edits the focused group.
            EditMeasurementUnitGroup();
        }

        //------------------
        private void measurementUnitGroupDeleteCommand_Click(object sender, EventArgs e)
        {
            // Hyperlink click in the groups grid. It deletes the focused group after confirmation.
            DeleteMeasurementUnitGroup();
        }

        //------------------
        private void btnAddUnitToGroup_Click(object sender, EventArgs e)
        {
            // Middle ">" button.
            AddMeasurementUnitToGroup();
        }

        //------------------
        private void btnRemoveUnitFromGroup_Click(object sender, EventArgs e)
        {
            // Middle "<" button.
            DeleteMeasurementUnitFromGroup();
        }

        //------------------
        private void measurementUnitGroupsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        //------------------
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization, and only when the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.measurementUnitsGrid = new DevExpress.XtraGrid.GridControl();
            this.measurementUnitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.measurementUnitsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMeasurementUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measurementUnitEditCommand = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDeleteCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measurementUnitDeleteCommand = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddMeasurementUnit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddMeasurementUnitGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveUnitFromGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddUnitToGroup = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.measurementUnitsGroupsGrid = new DevExpress.XtraGrid.GridControl();
            this.measurementUnitGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.measurementUnitsGroupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMeasurementUnitGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditCommand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measurementUnitGroupEditCommand = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDeleteCommand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measurementUnitGroupDeleteCommand = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.measurementUnitsInGroupGrid = new DevExpress.XtraGrid.GridControl();
            this.measurementUnitsInGroupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMeasurementUnitId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measurementUnitsInGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitEditCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitDeleteCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsGroupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsGroupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitGroupEditCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitGroupDeleteCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsInGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsInGroupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsInGroupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.measurementUnitsGrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 117);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1028, 705);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // measurementUnitsGrid
            // 
            this.measurementUnitsGrid.DataSource = this.measurementUnitsBindingSource;
            this.measurementUnitsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measurementUnitsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.measurementUnitsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.measurementUnitsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.measurementUnitsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.measurementUnitsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.measurementUnitsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.measurementUnitsGrid.Location = new System.Drawing.Point(3, 3);
            this.measurementUnitsGrid.MainView = this.measurementUnitsView;
            this.measurementUnitsGrid.MenuManager = this.ribbonControl1;
            this.measurementUnitsGrid.Name = "measurementUnitsGrid";
            this.measurementUnitsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.measurementUnitEditCommand,
            this.measurementUnitDeleteCommand});
            this.measurementUnitsGrid.Size = new System.Drawing.Size(487, 699);
            this.measurementUnitsGrid.TabIndex = 1;
            this.measurementUnitsGrid.UseEmbeddedNavigator = true;
            this.measurementUnitsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.measurementUnitsView});
            // 
            // measurementUnitsBindingSource
            // 
            this.measurementUnitsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.MeasurementUnitContainer);
            // 
            // measurementUnitsView
            // 
            this.measurementUnitsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMeasurementUnitId,
            this.colCode,
            this.colName,
            this.colEditCommand,
            this.colDeleteCommand});
            this.measurementUnitsView.GridControl = this.measurementUnitsGrid;
            this.measurementUnitsView.Name = "measurementUnitsView";
            this.measurementUnitsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.measurementUnitsView.OptionsView.EnableAppearanceEvenRow = true;
            this.measurementUnitsView.OptionsView.EnableAppearanceOddRow = true;
            this.measurementUnitsView.OptionsView.ShowGroupPanel = false;
            this.measurementUnitsView.OptionsView.ShowIndicator = false;
            // 
            // colMeasurementUnitId
            // 
            this.colMeasurementUnitId.Caption = "Код";
            this.colMeasurementUnitId.FieldName = "MeasurementUnitId";
            this.colMeasurementUnitId.Name = "colMeasurementUnitId";
            this.colMeasurementUnitId.OptionsColumn.AllowEdit = false;
            this.colMeasurementUnitId.OptionsColumn.FixedWidth = true;
            this.colMeasurementUnitId.OptionsColumn.ReadOnly = true;
            this.colMeasurementUnitId.Visible = true;
            this.colMeasurementUnitId.VisibleIndex = 0;
            // 
            // colCode
            // 
            this.colCode.Caption = "Кратко име";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "Име";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colEditCommand
            // 
            this.colEditCommand.Caption = " ";
            this.colEditCommand.ColumnEdit = this.measurementUnitEditCommand;
            this.colEditCommand.FieldName = "EditCommand";
            this.colEditCommand.Name = "colEditCommand";
            this.colEditCommand.OptionsColumn.FixedWidth = true;
            this.colEditCommand.Visible = true;
            this.colEditCommand.VisibleIndex = 3;
            // 
            // measurementUnitEditCommand
            // 
            this.measurementUnitEditCommand.AutoHeight = false;
            this.measurementUnitEditCommand.Name = "measurementUnitEditCommand";
            this.measurementUnitEditCommand.Click += new System.EventHandler(this.measurementUnitEditCommand_Click);
            // 
            // colDeleteCommand
            // 
            this.colDeleteCommand.Caption = " ";
            this.colDeleteCommand.ColumnEdit = this.measurementUnitDeleteCommand;
            this.colDeleteCommand.FieldName = "DeleteCommand";
            this.colDeleteCommand.Name = "colDeleteCommand";
            this.colDeleteCommand.OptionsColumn.FixedWidth = true;
            this.colDeleteCommand.Visible = true;
            this.colDeleteCommand.VisibleIndex = 4;
            // 
            // measurementUnitDeleteCommand
            // 
            this.measurementUnitDeleteCommand.AutoHeight = false;
            this.measurementUnitDeleteCommand.Name = "measurementUnitDeleteCommand";
            this.measurementUnitDeleteCommand.Click += new System.EventHandler(this.measurementUnitDeleteCommand_Click);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAddMeasurementUnit,
            this.btnAddMeasurementUnitGroup,
            this.btnRefill});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowCategoryInCaption = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1028, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddMeasurementUnit
            // 
            this.btnAddMeasurementUnit.Caption = "Нова мерна единица";
            this.btnAddMeasurementUnit.Id = 1;
            this.btnAddMeasurementUnit.LargeGlyph = Images.Add;
            this.btnAddMeasurementUnit.Name = "btnAddMeasurementUnit";
            this.btnAddMeasurementUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddMeasurementUnit_ItemClick);
            // 
            // btnAddMeasurementUnitGroup
            // 
            this.btnAddMeasurementUnitGroup.Caption = "Нова група";
            this.btnAddMeasurementUnitGroup.Id = 2;
            this.btnAddMeasurementUnitGroup.LargeGlyph = Images.Add;
            this.btnAddMeasurementUnitGroup.Name = "btnAddMeasurementUnitGroup";
            this.btnAddMeasurementUnitGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddMeasurementUnitGroup_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 3;
            this.btnRefill.LargeGlyph = Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Мерни единици";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddMeasurementUnit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddMeasurementUnitGroup);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(496, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(36, 699);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnRemoveUnitFromGroup);
            this.panelControl2.Controls.Add(this.btnAddUnitToGroup);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 517);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(36, 182);
            this.panelControl2.TabIndex = 0;
            // 
            // btnRemoveUnitFromGroup
            // 
            this.btnRemoveUnitFromGroup.Location = new System.Drawing.Point(3, 75);
            this.btnRemoveUnitFromGroup.Name = "btnRemoveUnitFromGroup";
            this.btnRemoveUnitFromGroup.Size = new System.Drawing.Size(29, 66);
            this.btnRemoveUnitFromGroup.TabIndex = 0;
            this.btnRemoveUnitFromGroup.Text = "<";
            this.btnRemoveUnitFromGroup.Click += new System.EventHandler(this.btnRemoveUnitFromGroup_Click);
            // 
            // btnAddUnitToGroup
            // 
            this.btnAddUnitToGroup.Location = new System.Drawing.Point(3, 3);
            this.btnAddUnitToGroup.Name = "btnAddUnitToGroup";
            this.btnAddUnitToGroup.Size = new System.Drawing.Size(29, 66);
            this.btnAddUnitToGroup.TabIndex = 0;
            this.btnAddUnitToGroup.Text = ">";
            this.btnAddUnitToGroup.Click += new System.EventHandler(this.btnAddUnitToGroup_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(538, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.measurementUnitsGroupsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.measurementUnitsInGroupGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(487, 699);
            this.splitContainerControl1.SplitterPosition = 350;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // measurementUnitsGroupsGrid
            // 
            this.measurementUnitsGroupsGrid.DataSource = this.measurementUnitGroupsBindingSource;
            this.measurementUnitsGroupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measurementUnitsGroupsGrid.Location = new System.Drawing.Point(0, 0);
            this.measurementUnitsGroupsGrid.MainView = this.measurementUnitsGroupsView;
            this.measurementUnitsGroupsGrid.MenuManager = this.ribbonControl1;
            this.measurementUnitsGroupsGrid.Name = "measurementUnitsGroupsGrid";
            this.measurementUnitsGroupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.measurementUnitGroupEditCommand,
            this.measurementUnitGroupDeleteCommand});
            this.measurementUnitsGroupsGrid.Size = new System.Drawing.Size(487, 350);
            this.measurementUnitsGroupsGrid.TabIndex = 0;
            this.measurementUnitsGroupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.measurementUnitsGroupsView});
            // 
            // measurementUnitGroupsBindingSource
            // 
            this.measurementUnitGroupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.MeasurementUnitGroupContainer);
            this.measurementUnitGroupsBindingSource.CurrentChanged += new System.EventHandler(this.measurementUnitGroupsBindingSource_CurrentChanged);
            // 
            // measurementUnitsGroupsView
            // 
            this.measurementUnitsGroupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMeasurementUnitGroupId,
            this.colName1,
            this.colEditCommand1,
            this.colDeleteCommand1});
            this.measurementUnitsGroupsView.GridControl = this.measurementUnitsGroupsGrid;
            this.measurementUnitsGroupsView.Name = "measurementUnitsGroupsView";
            this.measurementUnitsGroupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.measurementUnitsGroupsView.OptionsView.EnableAppearanceEvenRow = true;
            this.measurementUnitsGroupsView.OptionsView.EnableAppearanceOddRow = true;
            this.measurementUnitsGroupsView.OptionsView.ShowDetailButtons = false;
            this.measurementUnitsGroupsView.OptionsView.ShowGroupPanel = false;
            this.measurementUnitsGroupsView.OptionsView.ShowIndicator = false;
            // 
            // colMeasurementUnitGroupId
            // 
            this.colMeasurementUnitGroupId.Caption = "Код";
            this.colMeasurementUnitGroupId.FieldName = "MeasurementUnitGroupId";
            this.colMeasurementUnitGroupId.Name = "colMeasurementUnitGroupId";
            this.colMeasurementUnitGroupId.OptionsColumn.AllowEdit = false;
            this.colMeasurementUnitGroupId.OptionsColumn.FixedWidth = true;
            this.colMeasurementUnitGroupId.OptionsColumn.ReadOnly = true;
            this.colMeasurementUnitGroupId.Visible = true;
            this.colMeasurementUnitGroupId.VisibleIndex = 0;
            // 
            // colName1
            // 
            this.colName1.Caption = "Наименование";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.OptionsColumn.ReadOnly = true;
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 1;
            // 
            // colEditCommand1
            // 
            this.colEditCommand1.Caption = " ";
            this.colEditCommand1.ColumnEdit = this.measurementUnitGroupEditCommand;
            this.colEditCommand1.FieldName = "EditCommand";
            this.colEditCommand1.Name = "colEditCommand1";
            this.colEditCommand1.OptionsColumn.FixedWidth = true;
            this.colEditCommand1.Visible = true;
            this.colEditCommand1.VisibleIndex = 2;
            // 
            // measurementUnitGroupEditCommand
            // 
            this.measurementUnitGroupEditCommand.AutoHeight = false;
            this.measurementUnitGroupEditCommand.Name = "measurementUnitGroupEditCommand";
            this.measurementUnitGroupEditCommand.Click += new System.EventHandler(this.measurementUnitGroupEditCommand_Click);
            // 
            // colDeleteCommand1
            // 
            this.colDeleteCommand1.Caption = " ";
            this.colDeleteCommand1.ColumnEdit = this.measurementUnitGroupDeleteCommand;
            this.colDeleteCommand1.FieldName = "DeleteCommand";
            this.colDeleteCommand1.Name = "colDeleteCommand1";
            this.colDeleteCommand1.OptionsColumn.FixedWidth = true;
            this.colDeleteCommand1.Visible = true;
            this.colDeleteCommand1.VisibleIndex = 3;
            // 
            // measurementUnitGroupDeleteCommand
            // 
            this.measurementUnitGroupDeleteCommand.AutoHeight = false;
            this.measurementUnitGroupDeleteCommand.Name = "measurementUnitGroupDeleteCommand";
            this.measurementUnitGroupDeleteCommand.Click += new System.EventHandler(this.measurementUnitGroupDeleteCommand_Click);
            // 
            // measurementUnitsInGroupGrid
            // 
            this.measurementUnitsInGroupGrid.DataSource = this.measurementUnitsInGroupBindingSource;
            this.measurementUnitsInGroupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measurementUnitsInGroupGrid.Location = new System.Drawing.Point(0, 0);
            this.measurementUnitsInGroupGrid.MainView = this.measurementUnitsInGroupView;
            this.measurementUnitsInGroupGrid.MenuManager = this.ribbonControl1;
            this.measurementUnitsInGroupGrid.Name = "measurementUnitsInGroupGrid";
            this.measurementUnitsInGroupGrid.Size = new System.Drawing.Size(487, 344);
            this.measurementUnitsInGroupGrid.TabIndex = 0;
            this.measurementUnitsInGroupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.measurementUnitsInGroupView});
            // 
            // measurementUnitsInGroupView
            // 
            this.measurementUnitsInGroupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMeasurementUnitId1,
            this.colCode1,
            this.colName2});
            this.measurementUnitsInGroupView.GridControl = this.measurementUnitsInGroupGrid;
            this.measurementUnitsInGroupView.Name = "measurementUnitsInGroupView";
            this.measurementUnitsInGroupView.OptionsBehavior.Editable = false;
            this.measurementUnitsInGroupView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.measurementUnitsInGroupView.OptionsView.EnableAppearanceEvenRow = true;
            this.measurementUnitsInGroupView.OptionsView.EnableAppearanceOddRow = true;
            this.measurementUnitsInGroupView.OptionsView.ShowGroupPanel = false;
            this.measurementUnitsInGroupView.OptionsView.ShowIndicator = false;
            // 
            // colMeasurementUnitId1
            // 
            this.colMeasurementUnitId1.Caption = "Код";
            this.colMeasurementUnitId1.FieldName = "MeasurementUnitId";
            this.colMeasurementUnitId1.Name = "colMeasurementUnitId1";
            this.colMeasurementUnitId1.OptionsColumn.FixedWidth = true;
            this.colMeasurementUnitId1.Visible = true;
            this.colMeasurementUnitId1.VisibleIndex = 0;
            // 
            // colCode1
            // 
            this.colCode1.Caption = "Кратко име";
            this.colCode1.FieldName = "Code";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.FixedWidth = true;
            this.colCode1.Visible = true;
            this.colCode1.VisibleIndex = 1;
            // 
            // colName2
            // 
            this.colName2.Caption = "Име";
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 2;
            // 
            // measurementUnitsInGroupBindingSource
            // 
            this.measurementUnitsInGroupBindingSource.DataMember = "Items";
            this.measurementUnitsInGroupBindingSource.DataSource = this.measurementUnitGroupsBindingSource;
            // 
            // MeasurementUnitsConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MeasurementUnitsConfig";
            this.Size = new System.Drawing.Size(1028, 822);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitEditCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitDeleteCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsGroupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsGroupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitGroupEditCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitGroupDeleteCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsInGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsInGroupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitsInGroupBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
