/*
 * Shows a searchable tree of roles and, for the selected one, tabs with its logins, its settings
 * permissions and, for client roles, its startup modules. Exec stores the main form and the
 * session role that every service call uses, so it has to run before anything else; it then loads
 * the role list. Selecting a role restarts the RefillDetails timer, and its single tick reloads
 * the button state and all three tabs from rolesBindingSource.Current. Ribbon buttons refill the
 * list, while the popup menu, opened from the role-type button or the tree's context menu, edits
 * the selected role and its logins. Ticking a permission checkbox or a startup module cell saves
 * that object straight away.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Menu;
using welnerio;

namespace calverix.QuataZa.Inserts.Administrative
{
	public partial class RolesBrowser : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
	{
		/// <summary>
		/// Set in Exec; its session key and logger are used by every service call and every error
		/// path.
		/// </summary>
		private IMainForm mainForm;
		/// <summary>
		/// Role of the current session, set in Exec. Its key goes with each request, and its IsGar
		/// flag decides whether roles flagged IsGar are listed.
		/// </summary>
		private RoleContainer role = null;
		/// <summary>
		/// Permissions object last loaded for the selected role; null after a load failure, which
		/// turns SaveSettingsPermission into a no-op.
		/// </summary>
		private RoleSettingsPermission settingsPermissions = null;
        /// <summary>
        /// Startup configuration of the selected role; stays null unless that role is a client role
        /// and its load succeeded.
        /// </summary>
        private StartupRoleConfiguration startupRoleConfiguration = null;

        #region Constructor & destructor

        public RolesBrowser()
		{
			InitializeComponent();
		}

		#endregion

        #region Refill and open

		/// <summary>
		/// Reloads the role list from the service, applying the ribbon's status toggle, its type
		/// filter and the session role's IsGar rule before binding.
		/// </summary>
		private void TryRefillRoles()
		{
			try
			{
                // btnShowActive and btnShowDeleted share GroupIndex 1, so exactly one is down;
                // active roles are requested when the first one is.
                RoleListType listType = btnShowActive.Down ? RoleListType.ActiveList : RoleListType.ArchiverList;
				using (IenolasvcClient svc = new IenolasvcClient())
				{
                    COM_RoleControlResponse resp = svc.COM_RoleControl(new COM_RoleControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoleControlActions.GetRoles,
                        GetScope = GetRolesScopes.CurrentAndFollowersInCurrentModule,
                        ListType = listType
					});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryRefillRoles) - сървъра не върна резултат (1)"), true);
						return;
					}
					// A positive result from LogAldedorResponse means the server log was reported
					// to the user, and the list is left as it was.
					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", resp.Log, true) > 0) return;
					if (resp.Items == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryRefillRoles) - сървъра не върна резултат (2)"), true);
						return;
					}

                    // btnFilterByType1, 2 and 99 share GroupIndex 2 and one handler. With roles of
                    // types Client, Gar and another type, Type1 keeps only the Client one, Type2
                    // keeps the other two, and Type99 removes none.
                    if (btnFilterByType1.Down)
                        resp.Items.RemoveAll(p => p.RoleType != RoleTypes.Client);

                    if (btnFilterByType2.Down)
                        resp.Items.RemoveAll(p => p.RoleType == RoleTypes.Client);

                    // A session role without IsGar never sees roles flagged IsGar; in both
                    // branches the list is sorted by name before binding.
                    if (!role.IsGar) {
                        rolesBindingSource.DataSource = resp.Items.Where(w => !w.IsGar).OrderBy(w => w.Name).ToList();
                    } else {
                        rolesBindingSource.DataSource = resp.Items.OrderBy(w => w.Name).ToList();
                    }
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryRefillRoles) - {0}", exc.ToString()), true);
			}
		}

		/// <summary>
		/// Asks the service for the logins that belong to the selected role and binds them to the
		/// logins grid; with no selection it does nothing.
		/// </summary>
		public void RefillUsersInRole()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
			if (rc == null) return;

			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// RoleKey identifies the session role making the call, while RequestedRoleKey
					// names the selected role whose members are wanted.
					COM_LoginControlResponse resp = svc.COM_LoginControl(new COM_LoginControlRequest() {
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = LoginControlActions.GetLogins,
						ListType = LoginListType.UsersList,
						RequestType = GetLoginsRequestTypes.LoginsInRole,
						RequestedRoleKey = rc.Key
					});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.RefillUsersInRole) - сървъра не върна резултат (1)"), true);
						return;
					}
					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", resp.Log, true) > 0) return;
					if (resp.Items == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.RefillUsersInRole) - сървъра не върна резултат (2)"), true);
						return;
					}
					loginsBindingSource.DataSource = resp.Items;
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.RefillUsersInRole) - {0}", exc.ToString()), true);
			}
		}

		#endregion

		#region Role actions

		/// <summary>
		/// Opens the role editor with only the session role, which makes it create a role, and
		/// reloads the list however the dialog closes.
		/// </summary>
		private void TryAddRole()
		{
			try
			{
				using (Editors.RoleEditorForm dlg = new Editors.RoleEditorForm(this.mainForm, this.role))
				{
					dlg.ShowDialog();
					this.TryRefillRoles();
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryAddRole) - {0}", exc.ToString()), true);
			}
		}

		/// <summary>
		/// Passing the selected role as a third argument opens the same editor on that role; the
		/// list is refilled whatever the dialog result.
		/// </summary>
		private void TryRenameRole()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
			if (rc == null) return;
			try
			{
				using (Editors.RoleEditorForm dlg = new Editors.RoleEditorForm(this.mainForm, this.role, rc))
				{
					dlg.ShowDialog();
					this.TryRefillRoles();
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryRenameRole) - {0}", exc.ToString()), true);
			}
		}

		/// <summary>
		/// Sends DeactivateRole for the selected role after a yes/no confirmation, then reloads the
		/// list. Bound to the delete button, which UpdateBtnStatus shows only for roles without a
		/// ClosingDate.
		/// </summary>
		private void TryDeactivateRole()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
            if (rc == null) return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Роля {0} ще бъде изтрита. Моля потвърдете.", rc.Name), "Изтриване на роля", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					COM_RoleControlResponse resp = svc.COM_RoleControl(new COM_RoleControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = RoleControlActions.DeactivateRole,
							Container = rc
						}
					);
					if (resp == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - сървъра не върна резултат (1)"), true);
						return;
					}
					if (mainForm.GetLogger().LogAldedorResponse("Изтриване на роля", resp.Log, true) > 0) return;

                    TryRefillRoles();
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - {0}", exc.ToString()), true);
			}
		}

		/// <summary>
		/// Mirror of TryDeactivateRole with ActivateRole; its button is visible only for roles that
		/// have a ClosingDate.
		/// </summary>
		private void TryActivateRole()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
            if (rc == null) return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Роля {0} ще бъде активирана. Моля потвърдете.", rc.Name), "Активиране на роля", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					COM_RoleControlResponse resp = svc.COM_RoleControl(new COM_RoleControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = RoleControlActions.ActivateRole,
							Container = rc
						}
					);
					if (resp == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryActivateRole) - сървъра не върна резултат (1)"), true);
						return;
					}
					if (mainForm.GetLogger().LogAldedorResponse("Активиране на роля", resp.Log, true) > 0) return;

                    TryRefillRoles();
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryActivateRole) - {0}", exc.ToString()), true);
			}
		}

		/// <summary>
		/// Lets the user pick logins that are not yet in the selected role and adds each one to it
		/// with a separate service call.
		/// </summary>
		private void AddLoginToRole()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
			if (rc == null) return;
			try
			{
				using (Selects.LoginSelectForm dlg = new Selects.LoginSelectForm(this.mainForm, this.role))
				{
					// The dialog is filled before ShowDialog so it lists only logins outside the
					// selected role.
					dlg.LoadLoginsNotInRole(rc.Key);
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						// Each selected login is added with its own call. The first failing call
						// throws, so the remaining logins are skipped; the users list is
						// refreshed in either case.
						try
						{
						foreach (LoginContainer lc in dlg.SelectedLogins)
						{
							using (IenolasvcClient svc = new IenolasvcClient())
							{
								COM_RoleControlResponse resp = svc.COM_RoleControl(new COM_RoleControlRequest()
										{
											SessionKey = mainForm.GetSessionKey(),
											RoleKey = role.Key,
											Command = RoleControlActions.AddLoginToRole,
											Container = rc,
											Login = lc.Name
										}
									);
								if (resp == null) 
									throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/AddLoginToRole не върна резултат.");
								if (resp.Log == null) 
									throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/AddLoginToRole не върна журнал.");
								if (resp.Log.ErrorCount > 0) 
									throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors("COM_RoleControl/AddLoginToRole", resp.Log, "Проблем при прибавяне на потребител в роля", "Прибавяне на потребител в роля");
							}
						}
						}
						finally
						{
							this.RefillUsersInRole();
						}
					}
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryAddLoginToRole) - {0}", exc.ToString()), true);
			}
		}

		/// <summary>
		/// Removes the logins picked from the selected role's members, one service call per login.
		/// </summary>
		private void TryRemoveLoginFromRole()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
			if (rc == null) return;
			try
			{
				using (Selects.LoginSelectForm dlg = new Selects.LoginSelectForm(this.mainForm, this.role))
				{
					dlg.LoadLoginsInRole(rc.Key);
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						foreach (LoginContainer lc in dlg.SelectedLogins)
						{
							using (IenolasvcClient svc = new IenolasvcClient())
							{
								COM_RoleControlResponse resp = svc.COM_RoleControl(new COM_RoleControlRequest()
									{
										SessionKey = mainForm.GetSessionKey(),
										RoleKey = role.Key,
										Command = RoleControlActions.RemoveLoginFromRole,
										Container = rc,
										Login = lc.Name
									}
								);
								if (resp == null) 
									throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/RemoveLoginFromRole не върна резултат.");
								if (resp.Log == null) 
									throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/RemoveLoginFromRole не върна журнал.");
								if (resp.Log.ErrorCount > 0) 
									throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors("COM_RoleControl/RemoveLoginFromRole", resp.Log, "Проблем при изключване на потребител от роля", "Изключване на потребител от роля");
							}
						}
						this.RefillUsersInRole();
					}
				}
			}
			catch (Exception exc)
			{
				mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.TryRemoveLoginFromRole) - {0}", exc.ToString()), true);
			}
		}
		#endregion

		/// <summary>
		/// Sets the popup commands from the selected role's ClosingDate: null means active, so
		/// delete shows and membership edits are enabled; a closed role shows activate instead and
		/// blocks membership edits. With no selection the buttons keep their last state.
		/// </summary>
		private void UpdateBtnStatus()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
			if (rc == null)
			{
				return;
			}
			if (rc.ClosingDate == null)
			{
                btnDeleteRole.Visibility = BarItemVisibility.Always;
                btnActivateRole.Visibility = BarItemVisibility.Never;
				btnAddUserToRole.Enabled = true;
				btnRemoveUserToRole.Enabled = true;
			}
			else
			{
                btnDeleteRole.Visibility = BarItemVisibility.Never;
                btnActivateRole.Visibility = BarItemVisibility.Always;
				btnAddUserToRole.Enabled = false;
				btnRemoveUserToRole.Enabled = false;
			}
		}

		#region Permissions

		/// <summary>
		/// Loads the settings permissions of the selected role, creating and saving a default
		/// record when none exists, and binds the result to the permissions tab.
		/// </summary>
		private void GetSettingsPermission()
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
			if (rc == null) return;

			// Key object for the lookup: SystemId 0, ModuleId 1, the selected role's key and all
			// three client ids at 0. LoadMdo fills it by these fields.
			this.settingsPermissions = new RoleSettingsPermission() {
                SystemId = 0, ModuleId = 1, 
                RoleKey = rc.Key, 
                ClientId1 = 0, ClientId2 = 0, ClientId3 = 0,
                Authorized = true };

			try
			{
				welnerio.Utils.MdoUtils mdoUti = new welnerio.Utils.MdoUtils(this.mainForm, this.role);

				settingsPermissions = mdoUti.LoadMdo(this.settingsPermissions, true) as RoleSettingsPermission;

				if (settingsPermissions == null)
				{
					// No record yet: the same key with Authorized true is saved and then read
					// back, so the bound object is the one the server stored.
					this.settingsPermissions = new RoleSettingsPermission() {
                        SystemId = 0, ModuleId = 1, 
                        RoleKey = rc.Key,
						ClientId1 = 0, ClientId2 = 0, ClientId3 = 0, 
						Authorized = true };
					mdoUti.SaveMdo(this.settingsPermissions);
					settingsPermissions = mdoUti.LoadMdo(this.settingsPermissions, true) as RoleSettingsPermission;
				}

				// Still null after the save and reload, so the tab is disabled and emptied rather
				// than bound to an object that was never stored.
				if (settingsPermissions == null)
				{
					roleSettingsPermissionsLayout.Enabled = false;
					this.roleSettingsPermissionBindingSource.Clear();
				}
				else
				{
					roleSettingsPermissionsLayout.Enabled = true;
					roleSettingsPermissionBindingSource.DataSource = this.settingsPermissions;
				}

			}
			catch (Exception exc)
			{
				// Clearing the field here keeps SaveSettingsPermission from writing an object that
				// did not load correctly.
				this.settingsPermissions = null;
				roleSettingsPermissionsLayout.Enabled = false;
				mainForm.GetLogger().LogException("RolesBrowser.GetSettingsPermission", exc, true);
			}
		}

		/// <summary>
		/// Writes the bound permissions object back whole; called after each checkbox change.
		/// </summary>
		private void SaveSettingsPermission()
		{
			if (this.settingsPermissions != null)
			{
				try
				{
					new welnerio.Utils.MdoUtils(this.mainForm, this.role).SaveMdo(this.settingsPermissions);
				}
				catch (Exception exc)
				{
					mainForm.GetLogger().LogException("RolesBrowser.SaveSettingsPermission", exc, true);
				}
			}
		}

		#endregion

        #region Startup

        /// <summary>
        /// Startup modules exist only for client roles. For any other role the grid is cleared and
        /// startupRoleConfiguration is null. Load errors are shown by the service.
        /// </summary>
        private void LoadStartupConfiguration()
        {
            // The grid is cleared first so that a non-client role, or a failed load, never shows
            // the previous role's modules.
            var currRole = rolesBindingSource.Current as RoleContainer;
            if (currRole == null) return;

            this.startupRoleConfiguration = null;
            this.startupInfoBindingSource.DataSource = null;
			if (currRole.RoleType == RoleTypes.Client) {
				try 
				{
					// Any exception in the load or in reading StatupInfo is swallowed, leaving
					// startupRoleConfiguration null or the grid empty, so later saves are skipped.
					this.startupRoleConfiguration = new welnerio.Services.ConfigurationService(mainForm, currRole).LoadStartupRoleConfiguration(currRole.Key);
					this.startupInfoBindingSource.DataSource = this.startupRoleConfiguration.StatupInfo;
				} catch {
				}
			}
        }

        /// <summary>
        /// Saves startupRoleConfiguration as last loaded. The service is built for the currently
        /// selected role, and nothing is saved while no configuration is loaded.
        /// </summary>
        private void SaveStartupConfiguration()
        {
            try {
                var currRole = rolesBindingSource.Current as RoleContainer;
                // Either check failing means there is nothing loaded to save.
                if (currRole == null || startupRoleConfiguration == null) return;

                new welnerio.Services.ConfigurationService(mainForm, currRole).SaveStartupRoleConfiguration(startupRoleConfiguration);
            }
			catch (Exception exc)
			{
				mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на списъка с модули (calverix.QuataZa.Inserts.Administrative.StartupModules.TryLoadStartupConfiguration)", exc, true);
			}
        }
        #endregion

        #region IQuataZaInsert

        /// <summary>
        /// Entry point from the host: stores the context, docks the control to fill the parent
        /// passed in, brings it to the front and loads the roles.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
		{
			this.mainForm = MainForm;
			this.role = Role;
			this.Parent = (Control)Parent;
			this.Dock = DockStyle.Fill;
			this.BringToFront();
			TryRefillRoles();
		}

		/// <summary>
		/// Disposing also disposes the components container, which holds the RefillDetails timer.
		/// </summary>
		public void Shutdown()
		{
			this.Dispose();
		}

		#endregion

		#region Events

		/// <summary>
		/// Turning the timer off and on restarts its interval, so moving quickly through several
		/// roles ends in one detail reload for the last one.
		/// </summary>
		private void rolesBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			this.RefillDetails.Enabled = false;
			this.RefillDetails.Enabled = true;
		}

		private void RefillDetails_Tick(object sender, EventArgs e)
		{
			// Disabled first so the reload runs once per selection rather than every interval.
			this.RefillDetails.Enabled = false;
			// Each step reads rolesBindingSource.Current on its own, so they all act on the role
			// selected when the timer fired.
			this.UpdateBtnStatus();
			this.RefillUsersInRole();
			this.GetSettingsPermission();
            this.LoadStartupConfiguration();
		}

		private void btnNewRole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryAddRole();
		}
		
		private void btnShowActive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryRefillRoles();
		}

		private void btnShowDeleted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryRefillRoles();
		}

		private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryRefillRoles();
		}

		/// <summary>
		/// Button inside the role-type cell of the tree; it opens the same popup as the context
		/// menu, at the mouse position.
		/// </summary>
		private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.rolePopup.ShowPopup(Cursor.Position);
		}

		private void btnRenameRole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryRenameRole();
		}

		private void btnDeleteRole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryDeactivateRole();
		}

		private void btnActivateRole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryActivateRole();
		}

		private void btnAddUserToRole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.AddLoginToRole();
		}

		private void btnRemoveUserToRole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.TryRemoveLoginFromRole();
		}

		private void RolesView_DoubleClick(object sender, EventArgs e)
		{
			this.TryRenameRole();
		}

		/// <summary>
		/// All five permission checkboxes, the admin-mode one included, share this handler.
		/// </summary>
		private void UserPreferences_EnabledCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			// EndEdit pushes the checkbox value into the bound object; without it the save would
			// send the value from before the click.
			this.roleSettingsPermissionBindingSource.EndEdit();
			this.SaveSettingsPermission();
		}

		/// <summary>
		/// Roles of type Gar cannot be renamed, deleted or activated from the popup; adding and
		/// removing users follow UpdateBtnStatus instead.
		/// </summary>
		private void rolePopup_BeforePopup(object sender, CancelEventArgs e)
		{
			RoleContainer rc = this.rolesBindingSource.Current as RoleContainer;
			if (rc == null) return;
			if (rc.RoleType == RoleTypes.Gar)
			{
				btnRenameRole.Enabled = false;
				btnDeleteRole.Enabled = false;
				btnActivateRole.Enabled = false;
			}
			else
			{
				btnRenameRole.Enabled = true;
				btnDeleteRole.Enabled = true;
				btnActivateRole.Enabled = true;
			}
		}

        /// <summary>
        /// Shared by all three type filter buttons; the filter itself is read from their Down
        /// states in TryRefillRoles.
        /// </summary>
        private void btnFilterByType1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.TryRefillRoles();
        }

        private void isEnabledEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Closing the in-cell editor and updating the row commits the new check value to the
            // bound startup row before the whole configuration is saved.
            this.startupInfoView.CloseEditor();
            this.startupInfoView.UpdateCurrentRow();
            SaveStartupConfiguration();
        }

        private void autoStartEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.startupInfoView.CloseEditor();
            this.startupInfoView.UpdateCurrentRow();
            SaveStartupConfiguration();
        }

        /// <summary>
        /// Shows the role popup for both the node menu and the menu on an empty area of the tree.
        /// </summary>
        private void roleList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu.MenuType == TreeListMenuType.Node
                || e.Menu.MenuType == TreeListMenuType.User)
            {
                this.rolePopup.ShowPopup(Cursor.Position);
            }
        }
        #endregion
    }
}
