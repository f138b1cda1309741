/*
 * Shows a browser of logins with two detail tabs below it. The top grid lists logins returned by
 * the service's login list call, filtered by the active/archived check buttons and by the three
 * login-type check buttons. When the focused login changes, a 250 ms timer is restarted, and when
 * it fires, the control refreshes the button states, the login's assigned roles and its UACs.
 * Ribbon and popup actions create, edit, deactivate or reactivate a login, add it to roles or
 * remove it from roles, set its default role, and create, save or delete UACs; each action is
 * followed by the matching refill. Exec must run first, since every call reads the main form's
 * session key and logger, the browsing role, and the security service it creates.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Services;
using calverix.QuataZa.Editors;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using welnerio.Services.Mapper;
using calverix.Selects;

namespace calverix.QuataZa.Inserts.Administrative
{
	public partial class LoginsBrowser : DevExpress.XtraEditors.XtraUserControl, welnerio.IQuataZaInsert
	{
		// Fields

		private IMainForm mainForm;
		/// <summary>
		/// The role passed to Exec. Its Key goes into role and login calls, and its IsGar flag
		/// decides whether IsGar roles are listed.
		/// </summary>
		private RoleContainer role;
		/// <summary>
		/// Holds the login that was focused before the latest refill, so that RefillLogins can
		/// focus it again after the grid is rebound.
		/// </summary>
		private LoginContainer currentLogin = null;
		/// <summary>
		/// Created in Exec from the main form and role; the UAC list, save and delete calls all go
		/// through it.
		/// </summary>
		private SecurityService securityService;

		// Constructor

		public LoginsBrowser()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Reloads the login grid from the server and keeps the focused login when it is still
		/// listed. Replacing the binding source's DataSource raises CurrentChanged, which restarts
		/// the detail timer, so roles and UACs follow.
		/// </summary>
		private void RefillLogins()
		{
			try
			{
                // The focused login is captured before the rebind, because once DataSource is
                // replaced, Current points into the new list.
                currentLogin = loginsBindingSource.Current as LoginContainer;

                // btnShowActiveUsers and btnShowInactiveUsers share check group 1 in the designer,
                // so only the inactive button's state is tested here.
                LoginListType lt = btnShowInactiveUsers.Down ? LoginListType.DeletedLogins : LoginListType.ActiveLogins;
                using (var service = new IenolasvcClient())
				{
					COM_LoginControlResponse resp = service.COM_LoginControl(new COM_LoginControlRequest
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = LoginControlActions.List,

                        ListType = lt,
                        RequestType = GetLoginsRequestTypes.All
                    });
					// A null response leaves the grid unchanged and is logged as an internal
					// error.
					if (resp == null)
					{
						this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryRefillLogins) - сървъра не върна резултат (1)"), true);
						return;
					}

					// A positive result from LogAldedorResponse means the response log was reported
					// with errors. The grid then keeps its previous contents.
					if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на потребителите", resp.Log, true) > 0)
					{
						return;
					}

					// A response that passes the log check but has a null Items list is treated as
					// an internal error as well.
					if (resp.Items == null)
					{
						this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryRefillLogins) - сървъра не върна резултат (2)"), true);
						return;
					}

					// По тип потребитель
                    if (btnFilterByType1.Down)
                    {
                        // btnFilterByType1, btnFilterByType2 and btnFilterByType99 share check
                        // group 2, and all three are wired to btnFilterByType1_ItemClick. With
                        // button 1 down, Web logins are removed; with button 2 down, Local logins
                        // are removed; with button 99 down, nothing is removed, so every type
                        // stays listed.
                        resp.Items.RemoveAll((LoginContainer p) => { return p.LoginType == LoginTypes.Web; });
                    }

                    if (btnFilterByType2.Down)
                    {
                        resp.Items.RemoveAll((LoginContainer p) => { return p.LoginType == LoginTypes.Local; });
                    }

                    loginsBindingSource.DataSource = resp.Items;

                    if (currentLogin != null)
                    {
                        try
                        {
                            // Logins are matched by Name rather than by object, since the
                            // refreshed list holds new instances. A result of int.MinValue means
                            // no row matched, for example when the login was just deactivated and
                            // the list shows active logins only.
                            int locateRowResult = loginView.LocateByValue("Name", currentLogin.Name);
                            if (locateRowResult != int.MinValue)
                            {
                                this.ActiveControl = loginGrid;
                                loginView.FocusedRowHandle = locateRowResult;
                                loginView.MakeRowVisible(locateRowResult);
                                loginView.Focus();
                            }
                        }
                        catch { }
                    }
				}
			}
			catch (Exception ex)
			{
				this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryRefillLogins) - {0}", ex.ToString()), true);
			}
        }
		/// <summary>
		/// Loads only the roles assigned to the focused login and sorts them by Name. It returns
		/// quietly when no login is focused.
		/// </summary>
		public void RefillRolesForUser()
        {
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }

            try 
			{
				using (var service = new IenolasvcClient())
				{
					COM_RoleControlResponse resp = service.COM_RoleControl(new COM_RoleControlRequest
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = RoleControlActions.List,

                        GetScope = GetRolesScopes.OnlyAssigned,
						Login = login.Name
					});
					if (resp == null)
					{
						this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RolesBrowser.RefillRolesForUser) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", resp.Log, true) > 0)
					{
						return;
					}

					if (resp.Items == null)
					{
						this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RolesBrowser.RefillRolesForUser) - сървъра не върна резултат (2)"), true);
						return;
					}

					// An IsGar browsing role sees every assigned role. Any other browsing role
					// gets the IsGar roles filtered out, so a login with roles "B" (IsGar) and "A"
					// shows only "A".
					if (role.IsGar)
					{
						rolesBindingSource.DataSource = resp.Items.OrderBy(o => o.Name).ToList();
                    }
					else
					{						
						rolesBindingSource.DataSource = resp.Items.Where(w=>!w.IsGar).OrderBy(o => o.Name).ToList();
					}
				}
			}
			catch (Exception ex)
			{
				this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RolesBrowser.RefillRolesForUser) - {0}", ex.ToString()), true);
			}
		}
        /// <summary>
        /// Lists the focused login's UACs through securityService. It depends on Exec having
        /// created that service.
        /// </summary>
        public void RefillUacsForUser()
        {
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }
            try
            {
                // Clears the rules grid first. uacsBindingSource_CurrentChanged does not clear it
                // when the new current UAC is null or has no Rules, so without this the previous
                // login's rules could stay on screen.
                uacDescriptionItemsBindingSource.Clear();
                uacsBindingSource.DataSource = securityService.GetUacsForLogin(login.Name);
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RolesBrowser.RefillRolesForUser) - {0}", ex.ToString()), true);
            }
        }
        /// <summary>
        /// Opens the local login editor to create a login, then always reloads the list, whatever
        /// the dialog returned.
        /// </summary>
        private void AddLogin()
        {
            try
            {
                using (LoginEditorForm f = new LoginEditorForm(mainForm, role))
                {
                    f.ShowDialog();
                    this.RefillLogins();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryAddLogin) - {0}", ex.ToString()), true);
            }

        }
        /// <summary>
        /// Same flow as AddLogin, but it opens the second editor form, which the ribbon's new web
        /// user button reaches.
        /// </summary>
        private void AddWebLogin()
        {
            try
            {
                using (LoginEditorForm1 f = new LoginEditorForm1(mainForm, role))
                {
                    f.ShowDialog();
                    RefillLogins();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryAddWebLogin) - {0}", ex.ToString()), true);
            }
        }
        private void EditLogin()
        {
            try
            {
                LoginContainer login = loginsBindingSource.Current as LoginContainer;
                if (login == null) { return; }

                // The editor depends on LoginType: Local uses LoginEditorForm and Web uses
                // LoginEditorForm1. Any other type opens no dialog, but the list is still
                // reloaded.
                if (login.LoginType == LoginTypes.Local)
                {
                    using (LoginEditorForm f = new LoginEditorForm(mainForm, role, login))
                    {
                        f.ShowDialog();
                    }
                }
                if (login.LoginType == LoginTypes.Web)
                {
                    using (LoginEditorForm1 f = new LoginEditorForm1(mainForm, role, login))
                    {
                        f.ShowDialog();
                    }
                }
                
                this.RefillLogins();
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryEditLogin) - {0}", ex.ToString()), true);
            }
        }
		/// <summary>
		/// Asks for confirmation and then sends the Delete command for the focused login. The login
		/// list is reloaded only when the response log reports no errors.
		/// </summary>
		private void DeactivateLogin()
        {
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }

			if (XtraMessageBox.Show(string.Format("Потребител {0} {1} ще бъде деактивиран. Моля потвърдете.", login.Name, login.Description), "Деактивиране на потребител", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}

			try
			{
				using (var service = new IenolasvcClient())
				{
					COM_LoginControlResponse resp = service.COM_LoginControl(new COM_LoginControlRequest
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = "",
						Command = LoginControlActions.Delete,

                        Container = login
                    });
					if (resp == null)
					{
						this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryDeactivateLogin) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (this.mainForm.GetLogger().LogAldedorResponse("Деактивиране на потребител", resp.Log, true) > 0)
					{
						return;
					}

					this.RefillLogins();
				}
			}
			catch (Exception ex)
			{
				this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryDeactivateLogin) - {0}", ex.ToString()), true);
			}
		}
		/// <summary>
		/// Mirror of DeactivateLogin that sends the Undelete command. It is reached from the popup
		/// button that UpdateBtnStatus shows only for archived logins.
		/// </summary>
		private void ActivateLogin()
		{
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }

            if (XtraMessageBox.Show(string.Format("Потребител {0} {1} ще бъде активиран. Моля потвърдете.", login.Name, login.Description), "Активиране на потребител", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    COM_LoginControlResponse resp = service.COM_LoginControl(new COM_LoginControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = "",
                        Command = LoginControlActions.Undelete,

                        Container = login
                    });
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryActivateRole) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на потребител", resp.Log, true) > 0)
                    {
                        return;
                    }
                    RefillLogins();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryActivateRole) - {0}", ex.ToString()), true);
            }
        }
		/// <summary>
		/// Lets the user pick roles the login does not yet have, then adds the login to each one
		/// with its own service call.
		/// </summary>
		private void AddLoginToRole()
		{
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }
            try
			{
				using (RoleSelectForm f = new RoleSelectForm(mainForm, role))
				{
					f.LoadRolesNotForLogin(login.Name);
					if (f.ShowDialog() == DialogResult.OK)
					{
                        foreach (RoleContainer item in f.SelectedRoles) 
						{

						    using (var service = new IenolasvcClient())
						    {
							    var resp = service.COM_RoleControl(new COM_RoleControlRequest
							    {
								    SessionKey = this.mainForm.GetSessionKey(),
								    RoleKey = role.Key,
								    Command = RoleControlActions.AddLoginToRole,

								    Container = item,
							        Login = login.Name
                            });

                            // Each check throws instead of returning. The first failing role ends
                            // the loop: roles handled before it stay added, later ones are not
                            // tried, and the outer catch logs the failure without running
                            // RefillRolesForUser.
                            if (resp == null) throw new ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/AddLoginToRole не върна резултат.");
						    if (resp.Log == null) throw new ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/AddLoginToRole не върна журнал.");
                            if (resp.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("COM_RoleControl/AddLoginToRole", resp.Log, 
                                "Проблем при прибавяне на потребител в роля", "Прибавяне на потребител в роля");

                        }
						}
                        // The roles tab is refreshed once, after every selected role has been
                        // added.
                        this.RefillRolesForUser();
					}
            		}

            }
			catch (Exception ex)
			{
				this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryAddLoginToRole) - {0}", ex.ToString()), true);
			}
		}
		/// <summary>
		/// Same loop as AddLoginToRole, but the dialog is loaded with the roles the login already
		/// has, and each selected role is removed from it.
		/// </summary>
		private void RemoveLoginFromRole()
		{
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }
            try
			{
				using (RoleSelectForm f = new RoleSelectForm(mainForm, role))
				{
					f.LoadRolesForLogin(login.Name);
					if (f.ShowDialog() == DialogResult.OK)
					{
						foreach (RoleContainer item in f.SelectedRoles)
						{

							using (var service = new IenolasvcClient())
							{
								var resp = service.COM_RoleControl(new COM_RoleControlRequest
								{
									SessionKey = this.mainForm.GetSessionKey(),
									RoleKey = role.Key,
									Command = RoleControlActions.RemoveLoginFromRole,

									Container = item,
									Login = login.Name
								});

								// As in AddLoginToRole, the first failure stops the remaining
								// removals and skips the roles refresh.
								if (resp == null) throw new ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/RemoveLoginFromRole не върна резултат.");
								if (resp.Log == null) throw new ServiceCallCompletedWithInternalErrors("", "COM_RoleControl/RemoveLoginFromRole не върна журнал.");
								if (resp.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("COM_RoleControl/RemoveLoginFromRole", resp.Log, 
									"Проблем при изключване на потребител от роля", "Изключване на потребител от роля");

							}
						}
                        this.RefillRolesForUser();
                        
                    }
					
				}
			}
			catch (Exception ex)
			{
				this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TryRemoveLoginFromRole) - {0}", ex.ToString()), true);
			}
		}
		/// <summary>
		/// Runs when a check box in the IsDefault column changes. It sends the roles grid's current
		/// row as the requested default role for the focused login, then reloads the roles so the
		/// IsDefault flags reflect the server's state.
		/// </summary>
		private void SetDefaultRole()
        {
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }
            RoleContainer selectedRoleForLogin = rolesBindingSource.Current as RoleContainer;
            if (selectedRoleForLogin == null) { return; }
            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    COM_LoginControlResponse resp = service.COM_LoginControl(new COM_LoginControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = "",
                        Command = LoginControlActions.SetDefaultRole,

                        Container = login,
                        RequestedRoleKey = selectedRoleForLogin.Key
                    });
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TrySetDefaultRole) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Промяна на основната роля", resp.Log, true) > 0)
                    {
                        return;
                    }

                    this.RefillRolesForUser();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (LoginsBrowser.TrySetDefaultRole) - {0}", ex.ToString()), true);
            }
        }
        /// <summary>
        /// Sets the popup buttons for the focused login. With no login focused it returns, and the
        /// buttons keep their previous state.
        /// </summary>
        private void UpdateBtnStatus()
        {
            LoginContainer login = loginsBindingSource.Current as LoginContainer;
            if (login == null) { return; }

            // An active login shows the deactivate button and may change role membership. An
            // archived login shows only the reactivate button, and the role buttons are disabled.
            if (login.IsInArchive == false)
            {
                btnDeleteLogin.Visibility = BarItemVisibility.Always;
                btnUndeleteLogin.Visibility = BarItemVisibility.Never;
                btnAddLoginToRole.Enabled = true;
                btnRemoveLoginFromRole.Enabled = true;
            }
            else
            {
                btnDeleteLogin.Visibility = BarItemVisibility.Never;
                btnUndeleteLogin.Visibility = BarItemVisibility.Always;
                btnAddLoginToRole.Enabled = false;
                btnRemoveLoginFromRole.Enabled = false;
            }
        }

        #region Actions
        /// <summary>
        /// Entry point from the host. The fields must be set before the security service is built
        /// and before RefillLogins, because both read mainForm and role.
        /// </summary>
        public void Exec(Object Parent, IMainForm MainForm, RoleContainer Role)
		{
			this.mainForm = MainForm;
			this.role = Role;
			this.Parent = (System.Windows.Forms.Control)Parent;
			this.Dock = DockStyle.Fill;
			this.BringToFront();

			this.securityService = new SecurityService(mainForm, role);

			RefillLogins();
		}
		public void Shutdown()
		{
			// Shutdown disposes the control, which also runs the designer's Dispose for the timer
			// and binding sources.
			this.Dispose();
		}
		#endregion

		private void LoginsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Автоматично опресняване на ролите за избран потребител (през 250 м.сек.)
            DetailsRefill.Enabled = false;
            // Turning Enabled off and on again restarts the countdown. When the user steps through
            // several rows less than 250 ms apart, only the row where focus settles triggers a
            // refresh.
            DetailsRefill.Enabled = true;
        }
        private void DetailsRefill_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each selection change causes one refresh, not one
            // every 250 ms.
            DetailsRefill.Enabled = false;
            UpdateBtnStatus();
            RefillRolesForUser();
            RefillUacsForUser();
        }
        private void LoginView_DoubleClick(object sender, EventArgs e)
        {
            EditLogin();
        }
        private void btnNewUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddLogin();
        }
        private void btnShowActiveUsers_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefillLogins();
        }

        private void btnShowInactiveUsers_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefillLogins();
        }

        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefillLogins();
        }

        private void btnEditLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditLogin();
        }

        private void btnDeleteLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeactivateLogin();
        }

        private void btnUndeleteLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            ActivateLogin();
        }

        /// <summary>
        /// Handles the button in the EmployeeId column (processEdit) and opens the same login popup
        /// that the grid's context menu uses.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            loginPopup.ShowPopup(Cursor.Position);
        }

        private void btnAddLoginToRole_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddLoginToRole();
        }

        private void btnRemoveLoginFromRole_ItemClick(object sender, ItemClickEventArgs e)
        {
            RemoveLoginFromRole();
        }

        private void defaultRoleEdit_CheckStateChanged(object sender, EventArgs e)
        {
            SetDefaultRole();
        }

        private void btnNewWebUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddWebLogin();
        }

        private void btnFilterByType1_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefillLogins();
        }

        private void loginView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only row and user-area menus are replaced with the login popup; other grid menus,
            // such as column header menus, keep their default behaviour.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                loginPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Opens the new UAC dialog for the focused login and reloads its UACs afterwards. Any
        /// exception is dropped without logging.
        /// </summary>
        private void btnNewUac_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoginContainer login = loginsBindingSource.Current as LoginContainer;
                if (login == null) { return; }
                using (NewUacForm f = new NewUacForm(mainForm, this.role, login.Name))
                {
                    f.ShowDialog();
                    this.RefillUacsForUser();
                }
            }
            catch { }
        }

        private void uacsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            UacContainer uac = uacsBindingSource.Current as UacContainer;
            if (uac == null) { return; }
            if (uac.Rules == null) { return; }
            // Binds the rules grid to the rules of the selected UAC. btnUacSave_ItemClick then
            // sends the UAC whose rules were edited here.
            uacDescriptionItemsBindingSource.DataSource = uac.Rules.Items;
        }

        private void btnUacSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits an IsGranted check box that is still being edited into its row before
                // the UAC is saved; otherwise the last click would not be included.
                uacDescriptionItemsView.CloseEditor();
                uacDescriptionItemsView.UpdateCurrentRow();
                UacContainer uac = uacsBindingSource.Current as UacContainer;
                if (uac == null) { return; }
                securityService.SaveUac(uac);
                // The UACs are reloaded after saving, which also clears and rebinds the rules
                // grid.
                this.RefillUacsForUser();
            }
            catch { }
        }

        /// <summary>
        /// Handles the delete button shown in each UAC row. After confirmation it deletes the
        /// current UAC by its UacId and reloads the list; any failure is dropped without logging.
        /// </summary>
        private void uacDeleteEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                UacContainer uac = uacsBindingSource.Current as UacContainer;
                if (uac == null) { return; }

                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на UAC {0}. Моля потвърдете.", uac.UacId), "Изтриване на UAC", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                securityService.DeleteUac(uac.UacId);
                this.RefillUacsForUser();
            }
            catch { }
        }
    }
}
