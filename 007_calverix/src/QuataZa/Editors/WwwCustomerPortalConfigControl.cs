/*
 * Edits one role's customer web portal profile and its Web API settings, and manages the logins
 * tied to that role. A host builds the control with the main form, the acting role and an optional
 * message receiver. It then calls LoadLookups and LoadConfiguration, and RefillLogins for the
 * logins tab. Each fetch opens its own service client, reports failures through the main form's
 * logger and returns early. Edits on the portal and API pages go through WebConfigChanged or
 * ApiConfigChanged, which compare the live objects with hashes kept from load time and tell the
 * host to enable or disable Save. SaveConfiguration sends only the parts whose dirty flag is set,
 * then re-hashes them and clears the flag.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using welnerio;
using welnerio.Utils;
using calverix.Editors;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid.Rows;

namespace calverix.QuataZa.Editors
{
    public partial class WwwCustomerPortalConfigControl : XtraUserControl
    {
        /// <summary>
        /// Builds only the designer layout. mainForm, role and messageReceiver stay null, so every
        /// method that calls the service needs the three-argument constructor instead.
        /// </summary>
        public WwwCustomerPortalConfigControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the session key and the logger for every service call made here.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Acting role, whose key goes out as RoleKey on requests. The role being edited is
        /// roleKey, sent as AsRoleKey or RequestedRoleKey.
        /// </summary>
        enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Optional channel to the host. Every notification is guarded by a null check, so the
        /// control still works without one.
        /// </summary>
        IMessageReceiver messageReceiver;
        /// <summary>
        /// Portal configuration of the edited role. It is the same object the binding sources show,
        /// so grid edits land in what SetWebProtalMainRoleConfig sends.
        /// </summary>
        WebProtalMainRoleConfig configuration;
        /// <summary>
        /// Key of the role being edited. LoadConfiguration and RefillLogins(string) set it, and
        /// EditLogin compares it with the role chosen in the dialog.
        /// </summary>
        string roleKey;
        /// <summary>
        /// Role list handed to the login editor dialog. Only SetRoles assigns it, so it is null
        /// until the host calls that.
        /// </summary>
        List<enolasoapclient.AldedorSvc.RoleContainer> roles;
        /// <summary>
        /// API configuration of the edited role. Its ConfigWms part feeds the warehouse pages and
        /// is rebuilt when the warehouse group changes.
        /// </summary>
        WebApiRoleConfig webApiRoleConfig;
        /// <summary>
        /// Dirty flag for the portal part. WebConfigChanged sets it and a successful save clears
        /// it; SaveConfiguration skips the portal request while it is false.
        /// </summary>
        bool isWebConfigChanged = false;
        /// <summary>
        /// Dirty flag for the API part, kept by ApiConfigChanged and SaveConfiguration the same
        /// way.
        /// </summary>
        bool isApiConfigChanged = false;
        /// <summary>
        /// Hash of webApiRoleConfig as loaded or last saved, the reference ApiConfigChanged
        /// compares against.
        /// </summary>
        string apiConfigHash;
        /// <summary>
        /// Hash of configuration as loaded or last saved, the reference WebConfigChanged compares
        /// against.
        /// </summary>
        string webConfigHash;

        public WwwCustomerPortalConfigControl(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
            // Hiding the outer tab strip leaves the selected first page as the only visible
            // content; the second outer page holds no controls.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        public void SetTitleVisible(bool Visible)
        {
            titlePanel.Visible = Visible;
        }

        public void SetTitle(string Title)
        {
            titleLabel.Text = Title;
            // DoEvents pumps pending window messages so the new title paints at once, even when a
            // long call on the UI thread follows.
            Application.DoEvents();
        }

        /// <summary>
        /// Fills the two lookup lists: the home page catalog for homeUrlEdit and the warehouse
        /// groups for the group picker. A null response or a logged error returns from the whole
        /// method, so a failure in the first call also skips the second.
        /// </summary>
        public void LoadLookups()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_MdoControlResponse resp3 = client.COM_MdoControl(new COM_MdoControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.GetWebProtalMainRoleConfigHomePageCatalog });
                if (resp3 == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - сървъра не върна резултат (1)"), true);
                    return;
                }
                // A positive return from LogAldedorResponse is treated as failure: the log has
                // already been shown and nothing is bound.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните", resp3.Log, true) > 0) return;

                // homeUrlEdit shows HomePageName but stores HomePageUrl, so the HomeUrl field of
                // the configuration receives the URL.
                webProtalHomePageLookupBindingSource.DataSource = resp3.WebProtalMainRoleConfigHomePageCatalog.HomePages;
            }

            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_WarehouseControlResponse resp3 = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WarehouseControlCommandTypes.GetWarehouseGoupList });
                if (resp3 == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - сървъра не върна резултат (1)"), true);
                    return;
                }
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните", resp3.Log, true) > 0) return;

                // The group picker stores WarehouseGroupId from these items into
                // ConfigWms.WarehouseGroupId and shows their Name.
                warehouseGroupsBindingSource.DataSource = resp3.WarehouseGroupItems;
            }
        }

        /// <summary>
        /// Loads both configurations for RoleKey in two try blocks. A null or error response in the
        /// portal part returns from the whole method, so the API part is then not loaded. An
        /// exception in the portal part is only logged, and the API part still runs.
        /// </summary>
        public void LoadConfiguration(string RoleKey)
        {
            try
            {
                // roleKey is stored before any call, so it holds the new key even when loading
                // fails.
                roleKey = RoleKey;
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MdoControlResponse resp3 = client.COM_MdoControl(new COM_MdoControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.GetWebProtalMainRoleConfig, AsRoleKey = roleKey });
                    if (resp3 == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните", resp3.Log, true) > 0) return;

                    if (resp3.WebProtalMainRoleConfig == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The hash is taken of the object exactly as the server returned it. Later
                    // change checks compare against this snapshot.
                    webConfigHash = Misc.GetObjectHash(resp3.WebProtalMainRoleConfig);

                    configuration = resp3.WebProtalMainRoleConfig;
                    // The edited role's key is written into the object itself, so a later save
                    // carries it.
                    configuration.RoleKey = RoleKey;
                    webProtalMainRoleConfigBindingSource.DataSource = resp3.WebProtalMainRoleConfig;
                    // The subject grid is bound straight to the Subjects list.
                    // DeleteCurrentSubject casts the data source back to that list, and AddSubject
                    // appends to it.
                    subjectsBindingSource.DataSource = resp3.WebProtalMainRoleConfig.Subjects;

                    // A freshly loaded portal configuration starts with Save disabled.
                    if (messageReceiver != null) messageReceiver.ProcessMessage("Save_Disable", null, this);

                    // The vertical permissions grid is bound here, not in the designer, so its
                    // rows show this record only once it exists.
                    permissionsGrid.DataSource = webProtalMainRoleConfigBindingSource;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (WwwCustomerPortalConfig.): {0}", ex, true);
            }

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MdoControlResponse resp3 = client.COM_MdoControl(new COM_MdoControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.GetWebApiRoleConfig, AsRoleKey = roleKey });
                    if (resp3 == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (resp3.WebApiRoleConfig == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    apiConfigHash = Misc.GetObjectHash(resp3.WebApiRoleConfig);

                    webApiRoleConfig = resp3.WebApiRoleConfig;
                    webApiRoleConfigBindingSource.DataSource = webApiRoleConfig;
                    // ConfigWms feeds the header editors (enabled flag, warehouse group). Through
                    // DataMember Warehouses it also feeds the warehouse list and the property grid
                    // that edits the selected warehouse.
                    webApiRoleConfigWmsBindingSource.DataSource = webApiRoleConfig.ConfigWms;

                    // Save is disabled once both configurations are freshly loaded. The dirty
                    // flags are not reset here; they change only through WebConfigChanged,
                    // ApiConfigChanged and a successful save.
                    if (messageReceiver != null) messageReceiver.ProcessMessage("Save_Disable", null, this);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (WwwCustomerPortalConfig.): {0}", ex, true);
            }
        }

        /// <summary>
        /// Removes the focused company from the extra-companies list after a Yes/No confirmation;
        /// nothing happens without a focused row.
        /// </summary>
        private void DeleteCurrentSubject()
        {
            WebProtalMainRoleConfigCompanyItem cur = subjectsBindingSource.Current as WebProtalMainRoleConfigCompanyItem;

            if (cur == null) return;

            if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от списъка с фирми. Моля потвърдете.", cur.SubjectName), "Изтриване на фирма", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            ((List<WebProtalMainRoleConfigCompanyItem>)subjectsBindingSource.DataSource).Remove(cur);
            // The list was changed behind the binding source, so ResetBindings is needed for the
            // grid to reread it.
            subjectsBindingSource.ResetBindings(false);

            // Removal is re-checked against the hash. Deleting a company that was added after
            // loading can bring the state back to unchanged.
            WebConfigChanged();
        }

        /// <summary>
        /// Saves the portal part and then the API part, each only when its flag is set. A null or
        /// error response in the portal part returns from the whole method, so the API part is not
        /// sent in that call. An exception is only logged, and the next part still runs.
        /// </summary>
        public void SaveConfiguration()
        {
            try
            {
                if (isWebConfigChanged)
                {
                    // Pending edits in the binding source and in the open grid cell are pushed
                    // into configuration before it is sent.
                    webProtalMainRoleConfigBindingSource.EndEdit();
                    permissionsGrid.CloseEditor();
                    permissionsGrid.UpdateFocusedRecord();

                    using (IenolasvcClient client = new IenolasvcClient())
                    {
                        // The whole configuration object goes out as Container, including Subjects
                        // and the RoleKey set at load.
                        COM_MdoControlResponse resp = client.COM_MdoControl(new COM_MdoControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.SetWebProtalMainRoleConfig, Container = configuration });
                        if (resp == null)
                        {
                            mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - сървъра не върна резултат (1)"), true);
                            return;
                        }
                        if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните", resp.Log, true) > 0) return;
                    }

                    // After a successful save the stored hash and the dirty flag follow the saved
                    // values, so the next change detection compares against what was sent.
                    webConfigHash = Misc.GetObjectHash(configuration);
                    isWebConfigChanged = false;
                    if (messageReceiver != null) messageReceiver.ProcessMessage("Save_Disable", null, this);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (WwwCustomerPortalConfig.): {0}", ex, true);
            }

            try
            {
                if (isApiConfigChanged)
                {
                    using (IenolasvcClient client = new IenolasvcClient())
                    {
                        COM_MdoControlResponse resp = client.COM_MdoControl(new COM_MdoControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.SetWebApiRoleConfig, WebApiRoleConfig = webApiRoleConfig });
                        if (resp == null)
                        {
                            mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - сървъра не върна резултат (1)"), true);
                            return;
                        }
                        if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните", resp.Log, true) > 0) return;
                    }

                    // Same bookkeeping as the portal part: the hash follows what was sent and the
                    // flag is cleared.
                    apiConfigHash = Misc.GetObjectHash(webApiRoleConfig);
                    isApiConfigChanged = false;
                    if (messageReceiver != null) messageReceiver.ProcessMessage("Save_Disable", null, this);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (WwwCustomerPortalConfig.): {0}", ex, true);
            }
        }

        /// <summary>
        /// Appends a company to the extra-companies list unless one with the same SubjectId is
        /// already there; a duplicate only logs an error. LoadConfiguration must have set
        /// configuration first, since it is used directly.
        /// </summary>
        public void AddSubject(CRMAccountBrowserContainer Subject)
        {
            if (configuration.Subjects.Where(w => w.SubjectId == Subject.SubjectId).Count() > 0)
            {
                mainForm.GetLogger().LogError(string.Format("Фирма {0} вече е добавена във списъка.", Subject.SubjectName), true);
                return;
            }

            // Only the id, CRM account id and name are copied from the browser row.
            configuration.Subjects.Add(new WebProtalMainRoleConfigCompanyItem() { SubjectId = Subject.SubjectId, CRMAccountId = Subject.CRMAccountId, SubjectName = Subject.SubjectName });
            subjectsBindingSource.ResetBindings(false);

            WebConfigChanged();
        }

        /// <summary>
        /// Switches the edited role and reloads its login list.
        /// </summary>
        public void RefillLogins(string RoleKey)
        {
            roleKey = RoleKey;
            RefillLogins();
        }

        /// <summary>
        /// Asks the service for the whitelisted logins of roleKey. On any failure the grid keeps
        /// its previous list and the error is logged.
        /// </summary>
        private void RefillLogins()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_LoginControlResponse response3 = client.COM_LoginControl(new COM_LoginControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = LoginControlActions.Browse, ListType = LoginListType.WhitelistedRoleLogins, RequestType = GetLoginsRequestTypes.GetLoginsForRole, RequestedRoleKey = roleKey });
                    if (response3 == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.RefillUsersInRole) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", response3.Log, true) > 0) return;
                    if (response3.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.RefillUsersInRole) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    loginsBindingSource.DataSource = response3.Items;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.RefillUsersInRole) - {0}", ex.ToString()), true);
            }
        }

        public void SetRoles(List<enolasoapclient.AldedorSvc.RoleContainer> Roles)
        {
            roles = Roles;
        }

        /// <summary>
        /// Edit login details
        /// </summary>
        private void EditLogin()
        {
            // Opens the login editor for the focused login and sends the result. If the dialog
            // picks another role, it also moves the login between roles.
            LoginContainer cur = loginsBindingSource.Current as LoginContainer;
            if (cur == null) return;

            try
            {
                // A login without Person data gets empty email and mobile in the model rather than
                // null.
                WebLoginModel current = new WebLoginModel()
                {
                    Email = cur.Person == null ? "" : cur.Person.Email,
                    Language = cur.Language,
                    Mobile = cur.Person == null ? "" : cur.Person.Telephone,
                    LoginName = cur.Name,
                    Name = cur.Description,
                    RoleString = roleKey
                };

                using (LoginEditorForm4 form = new LoginEditorForm4(roles, current))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {

                        using (IenolasvcClient client = new IenolasvcClient())
                        {
                            // The edited values go out as a fresh LoginContainer with every status
                            // flag false and LoginType Person. The request uses CreateNew, not the
                            // row object.
                            LoginContainer saver = new LoginContainer()
                            {
                                Description = form.GetLogin().Name,
                                IsDisabled = false,
                                IsInArchive = false,
                                IsLocked = false,
                                IsSelected = false,
                                IsWindowsIntegrated = false,
                                LoginType = LoginTypes.Person,
                                Language = form.GetLogin().Language,
                                Name = form.GetLogin().LoginName,
                                Password = form.GetLogin().Password,
                                Person = new PersonContainer()
                                {
                                    Email = form.GetLogin().Email,
                                    Telephone = form.GetLogin().Mobile
                                }
                            };

                            COM_LoginControlResponse resp = client.COM_LoginControl(new COM_LoginControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = LoginControlActions.CreateNew, Container = saver, Person = saver.Person });
                            if (resp == null)
                            {
                                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                                return;
                            }
                            if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0) return;

                            // The role move runs only when the role chosen in the dialog differs
                            // from roleKey. Removal from the old role comes first; if it fails,
                            // the add is skipped and the list is not refreshed.
                            if(roleKey != form.GetRole().Key)
                            {
                                COM_RoleControlResponse resp3 = client.COM_RoleControl(new COM_RoleControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = RoleControlActions.RemoveLogin, Container = new enolasoapclient.AldedorSvc.RoleContainer() { Key = roleKey }, Login = form.GetLogin().LoginName });
                                if (resp3 == null)
                                {
                                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                                    return;
                                }
                                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp3.Log, true) > 0) return;

                                COM_RoleControlResponse resp4 = client.COM_RoleControl(new COM_RoleControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = RoleControlActions.AddLogin, Container = form.GetRole(), Login = form.GetLogin().LoginName });
                                if (resp4 == null)
                                {
                                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
                                    return;
                                }
                                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp4.Log, true) > 0) return;
                            }
                        }

                        // The grid is reloaded only after the dialog closed with OK and every
                        // request succeeded.
                        RefillLogins();
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Deactivates the focused login after confirmation and reloads the list. The request
        /// carries an empty RoleKey and sends the row object as the container.
        /// </summary>
        private void DeactivateLogin()
        {
            try
            {
                LoginContainer cur = loginsBindingSource.Current as LoginContainer;
                if (cur == null) return;

                if (XtraMessageBox.Show(string.Format("Потребител {0} {1} ще бъде деактивиран. Моля потвърдете.", cur.Name, cur.Description), "Деактивиране на потребител", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_LoginControlResponse response3 = client.COM_LoginControl(new COM_LoginControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = "", Command = LoginControlActions.Deactivate, Container = cur });
                    if (response3 == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginsBrowser.TryDeactivateLogin) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Деактивиране на потребител", response3.Log, true) > 0) return;
                    RefillLogins();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (WwwCustomerPortalConfigControl.DeactivateLogin)", ex, true);
            }
        }

        /// <summary>
        /// Same flow as DeactivateLogin with the Activate command. Here the confirmation runs
        /// outside the try block.
        /// </summary>
        private void ActivateLogin()
        {
            LoginContainer cur = loginsBindingSource.Current as LoginContainer;
            if (cur == null) return;

            if (XtraMessageBox.Show(string.Format("Потребител {0} {1} ще бъде активиран. Моля потвърдете.", cur.Name, cur.Description), "Активиране на потребител", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_LoginControlResponse response3 = client.COM_LoginControl(new COM_LoginControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = "", Command = LoginControlActions.Activate, Container = cur });
                    if (response3 == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginsBrowser.TryActivateRole) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на потребител", response3.Log, true) > 0) return;

                    RefillLogins();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginsBrowser.TryActivateRole) - {0}", ex.ToString()), true);
            }
        }

        /// <summary>
        /// Opens the password dialog on the focused login. After OK it sends that same object, so
        /// any change the dialog made to it is what the request carries. The list is not reloaded
        /// afterwards.
        /// </summary>
        private void ChangePassword()
        {
            LoginContainer cur = loginsBindingSource.Current as LoginContainer;
            if (cur == null) return;

            try
            {
                using (LoginEditorForm5 form = new LoginEditorForm5(cur))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {

                        using (IenolasvcClient client = new IenolasvcClient())
                        {
                            COM_LoginControlResponse resp = client.COM_LoginControl(new COM_LoginControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = LoginControlActions.ChangePassword, Container = cur });
                            if (resp == null)
                            {
                                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                                return;
                            }
                            if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0) return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (CustomersWwwConfig.AddLogin)", ex, true);
            }
        }

        /// <summary>
        /// Replaces the warehouse list of ConfigWms with the warehouses of WarehouseGroupId and
        /// creates any missing containers first. Example: moving to a group with three warehouses
        /// leaves three items with empty codes and no filters; settings made for the previous list
        /// are dropped.
        /// </summary>
        private void ReloadWebApiConfigWmsWarehouses(int WarehouseGroupId)
        {
            if(webApiRoleConfig == null) return;
            if(webApiRoleConfig.ConfigWms == null) webApiRoleConfig.ConfigWms = new WebApiRoleConfigWms();
            if(webApiRoleConfig.ConfigWms.Warehouses == null) webApiRoleConfig.ConfigWms.Warehouses = new List<WebApiRoleConfigWmsWarehouseItem>();

            // The list is cleared before the request, so a failed call leaves it empty rather than
            // holding the old warehouses.
            webApiRoleConfig.ConfigWms.Warehouses.Clear();

            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_WarehouseControlResponse resp3 = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WarehouseControlCommandTypes.GetWarehousesForWarehouseGroup, WarehouseGroupId = WarehouseGroupId });
                if (resp3 == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - сървъра не върна резултат (1)"), true);
                    return;
                }
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните", resp3.Log, true) > 0) return;

                if (resp3.WarehouseItems == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RolesBrowser.DeactivateRole) - сървъра не върна резултат (2)"), true);
                    return;
                }

                foreach(WarehouseContainer itm in resp3.WarehouseItems)
                {
                    webApiRoleConfig.ConfigWms.Warehouses.Add(new WebApiRoleConfigWmsWarehouseItem()
                    {
                        WarehouseId = itm.WarehouseId,
                        WarehouseName = itm.Name,
                        WarehouseCode = ""
                    });
                }

                // The binding source is pointed at ConfigWms again and reset, so the header, the
                // warehouse list and the property grid all reread the rebuilt list.
                webApiRoleConfigWmsBindingSource.DataSource = webApiRoleConfig.ConfigWms;
                webApiRoleConfigWmsBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Lets the user pick a delivery order import filter for the focused warehouse. A cancelled
        /// dialog or no selection changes nothing.
        /// </summary>
        private void AddDoFilter()
        {
            WebApiRoleConfigWmsWarehouseItem cur = warehousesBindingSource.Current as WebApiRoleConfigWmsWarehouseItem;
            if(cur == null) return;

            using (Browsers.ImportExportFilterSelect form = new Browsers.ImportExportFilterSelect(mainForm, role, ImportExportFilterTypes.IEF_WarehouseImportDo))
            {
                if (form.ShowDialog() != DialogResult.OK) return;

                ImportExportFilter selected = form.GetSelected();
                if(selected == null) return;

                // Only a catalog reference is stored: ClientId1 becomes FilterId, FilterType
                // becomes TypeId, and Title becomes TypeName.
                cur.DeliveryOrderPrimaryFilter = new ImportExportFilterCatalogItem()
                {
                    FilterId = selected.ClientId1,
                    Name = selected.Name,
                    TypeId = selected.FilterType,
                    TypeName = selected.Title
                };

                warehousesBindingSource.ResetBindings(false);
                // Clearing and reassigning the data source rebuilds the vertical grid, so the
                // unbound row that shows the filter name (or the placeholder when none is set) is
                // recomputed.
                warehousePropsGrid.DataSource = null;
                warehousePropsGrid.DataSource = warehousesBindingSource;

                // The new filter counts as a change only if the object now differs from the stored
                // hash.
                ApiConfigChanged();
            }
        }

        /// <summary>
        /// Same flow as AddDoFilter for the delivery document import filter type; it sets
        /// DeliveryDocumentPrimaryFilter.
        /// </summary>
        private void AddDdFilter()
        {
            WebApiRoleConfigWmsWarehouseItem cur = warehousesBindingSource.Current as WebApiRoleConfigWmsWarehouseItem;
            if (cur == null) return;

            using (Browsers.ImportExportFilterSelect form = new Browsers.ImportExportFilterSelect(mainForm, role, ImportExportFilterTypes.IEF_WarehouseImportDd))
            {
                if (form.ShowDialog() != DialogResult.OK) return;

                ImportExportFilter selected = form.GetSelected();
                if (selected == null) return;

                cur.DeliveryDocumentPrimaryFilter = new ImportExportFilterCatalogItem()
                {
                    FilterId = selected.ClientId1,
                    Name = selected.Name,
                    TypeId = selected.FilterType,
                    TypeName = selected.Title
                };

                warehousesBindingSource.ResetBindings(false);
                warehousePropsGrid.DataSource = null;
                warehousePropsGrid.DataSource = warehousesBindingSource;

                ApiConfigChanged();
            }
        }

        /// <summary>
        /// Same flow as AddDoFilter for the article (SKU) import filter type; it sets
        /// SkuPrimaryFilter.
        /// </summary>
        private void AddSkuFilter()
        {
            WebApiRoleConfigWmsWarehouseItem cur = warehousesBindingSource.Current as WebApiRoleConfigWmsWarehouseItem;
            if (cur == null) return;

            using (Browsers.ImportExportFilterSelect form = new Browsers.ImportExportFilterSelect(mainForm, role, ImportExportFilterTypes.IEF_WarehouseImportSku))
            {
                if (form.ShowDialog() != DialogResult.OK) return;

                ImportExportFilter selected = form.GetSelected();
                if (selected == null) return;

                cur.SkuPrimaryFilter = new ImportExportFilterCatalogItem()
                {
                    FilterId = selected.ClientId1,
                    Name = selected.Name,
                    TypeId = selected.FilterType,
                    TypeName = selected.Title
                };

                warehousesBindingSource.ResetBindings(false);
                warehousePropsGrid.DataSource = null;
                warehousePropsGrid.DataSource = warehousesBindingSource;

                ApiConfigChanged();
            }
        }
        
        /// <summary>
        /// Same flow as AddDoFilter for the picking order import filter type; it sets
        /// PickingOrderPrimaryFilter.
        /// </summary>
        private void AddPoFilter()
        {
            WebApiRoleConfigWmsWarehouseItem cur = warehousesBindingSource.Current as WebApiRoleConfigWmsWarehouseItem;
            if (cur == null) return;

            using (Browsers.ImportExportFilterSelect form = new Browsers.ImportExportFilterSelect(mainForm, role, ImportExportFilterTypes.IEF_WarehouseImportPo))
            {
                if (form.ShowDialog() != DialogResult.OK) return;

                ImportExportFilter selected = form.GetSelected();
                if (selected == null) return;

                cur.PickingOrderPrimaryFilter = new ImportExportFilterCatalogItem()
                {
                    FilterId = selected.ClientId1,
                    Name = selected.Name,
                    TypeId = selected.FilterType,
                    TypeName = selected.Title
                };

                warehousesBindingSource.ResetBindings(false);
                warehousePropsGrid.DataSource = null;
                warehousePropsGrid.DataSource = warehousesBindingSource;

                ApiConfigChanged();
            }
        }
        
        /// <summary>
        /// Same flow as AddDoFilter for the picking document import filter type; it sets
        /// PickingDocumentPrimaryFilter.
        /// </summary>
        private void AddPdFilter()
        {
            WebApiRoleConfigWmsWarehouseItem cur = warehousesBindingSource.Current as WebApiRoleConfigWmsWarehouseItem;
            if (cur == null) return;

            using (Browsers.ImportExportFilterSelect form = new Browsers.ImportExportFilterSelect(mainForm, role, ImportExportFilterTypes.IEF_WarehouseImportPd))
            {
                if (form.ShowDialog() != DialogResult.OK) return;

                ImportExportFilter selected = form.GetSelected();
                if (selected == null) return;

                cur.PickingDocumentPrimaryFilter = new ImportExportFilterCatalogItem()
                {
                    FilterId = selected.ClientId1,
                    Name = selected.Name,
                    TypeId = selected.FilterType,
                    TypeName = selected.Title
                };

                warehousesBindingSource.ResetBindings(false);
                warehousePropsGrid.DataSource = null;
                warehousePropsGrid.DataSource = warehousesBindingSource;

                ApiConfigChanged();
            }
        }

        /// <summary>
        /// Recomputes the portal dirty flag and reports it to the host. Save is enabled while
        /// either flag is set, so a clean portal part does not disable Save when the API part is
        /// still dirty.
        /// </summary>
        private void WebConfigChanged()
        {
            // Open edits are committed first so the comparison sees the value the user just
            // entered.
            webProtalMainRoleConfigBindingSource.EndEdit();
            permissionsGrid.CloseEditor();
            permissionsGrid.UpdateFocusedRecord();

            // The flag comes from checking the object against the stored hash, not from the event.
            // An edit that restores the loaded value clears the flag again.
            isWebConfigChanged = !Misc.CompareObjects(configuration, webConfigHash);
            
            if (messageReceiver != null)
            {
                if (isWebConfigChanged == true)
                {
                    messageReceiver.ProcessMessage("isWebConfigChangedStatusSet", "WEB конфигурацията е променена", this);
                }
                else
                {
                    messageReceiver.ProcessMessage("isWebConfigChangedStatusSet", "", this);
                }

                if (isApiConfigChanged == true || isWebConfigChanged == true)
                    messageReceiver.ProcessMessage("Save_Enable", null, this);
                else
                    messageReceiver.ProcessMessage("Save_Disable", null, this);
            }
        }
        
        /// <summary>
        /// API counterpart of WebConfigChanged: it commits open edits, checks webApiRoleConfig
        /// against apiConfigHash, sets the status text and updates Save from both flags.
        /// </summary>
        private void ApiConfigChanged()
        {
            webApiRoleConfigBindingSource.EndEdit();
            warehousePropsGrid.CloseEditor();
            warehousePropsGrid.UpdateFocusedRecord();

            isApiConfigChanged = !Misc.CompareObjects(webApiRoleConfig, apiConfigHash);

            if (messageReceiver != null)
            {
                if (isApiConfigChanged == true)
                {
                    messageReceiver.ProcessMessage("isApiConfigChangedStatusSet", "API конфигурацията е променена", this);
                }
                else
                {
                    messageReceiver.ProcessMessage("isApiConfigChangedStatusSet", "", this);
                }

                if (isApiConfigChanged == true || isWebConfigChanged == true)
                    messageReceiver.ProcessMessage("Save_Enable", null, this);
                else
                    messageReceiver.ProcessMessage("Save_Disable", null, this);
            }
        }

        private void homeUrlEdit_EditValueChanged(object sender, EventArgs e)
        {
            WebConfigChanged();
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DeleteCurrentSubject();
        }

        /// <summary>
        /// Shared by the three module check boxes of the permissions grid.
        /// </summary>
        private void UseAdmModuleEdit_CheckStateChanged(object sender, EventArgs e)
        {
            WebConfigChanged();
        }

        private void loginProcessEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button cell of each login row opens the same menu as a right click on the login
            // grid.
            processPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Shows the host's add-login button only on the logins page and its add-company button
        /// only on the extra-companies page. Selecting the Web API page sends nothing, so both
        /// buttons keep their last state.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPage3 && messageReceiver != null)
            {
                messageReceiver.ProcessMessage("BtnAddLogin_Visible", DevExpress.XtraBars.BarItemVisibility.Never, null);
                messageReceiver.ProcessMessage("BtnAddAccount_Visible", DevExpress.XtraBars.BarItemVisibility.Never, null);
            }
            if (e.Page == xtraTabPage4 && messageReceiver != null)
            {
                messageReceiver.ProcessMessage("BtnAddLogin_Visible", DevExpress.XtraBars.BarItemVisibility.Always, null);
                messageReceiver.ProcessMessage("BtnAddAccount_Visible", DevExpress.XtraBars.BarItemVisibility.Never, null);
            }
            if (e.Page == xtraTabPage5 && messageReceiver != null)
            {
                messageReceiver.ProcessMessage("BtnAddLogin_Visible", DevExpress.XtraBars.BarItemVisibility.Never, null);
                messageReceiver.ProcessMessage("BtnAddAccount_Visible", DevExpress.XtraBars.BarItemVisibility.Always, null);
            }
        }

        private void btnEditLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditLogin();
        }

        private void btnDeactivateLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeactivateLogin();
        }

        private void btnActivateLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActivateLogin();
        }

        /// <summary>
        /// Fits the menu to the focused login. An archived login offers only activation; any other
        /// login offers editing and deactivation. The password item stays visible in both cases.
        /// Without a focused login the items keep their last visibility.
        /// </summary>
        private void processPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            LoginContainer cur = loginsBindingSource.Current as LoginContainer;
            if (cur == null) return;

            if (cur.IsInArchive)
            {
                btnActivateLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDeactivateLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnEditLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                btnActivateLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnDeactivateLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnEditLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        private void loginsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                processPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangePassword();
        }

        private void BrirenexShowCustomerRefEdit_CheckStateChanged(object sender, EventArgs e)
        {
            WebConfigChanged();
        }

        private void BrirenexShowPartnerRefEdit_CheckStateChanged(object sender, EventArgs e)
        {
            WebConfigChanged();
        }

        private void BrirenexShowStatusEdit_CheckStateChanged(object sender, EventArgs e)
        {
            WebConfigChanged();
        }

        private void WarehouseGroupIdSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Reacts to a picked warehouse group. Null, "0" and any text that does not parse to a
        /// nonzero int are ignored. Example: a value of 12 parses to 12, is accepted, and reloads
        /// the warehouses of group 12.
        /// </summary>
        private void WarehouseGroupIdSpinEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if(e.Value == null) return;
            if(e.Value.ToString() == "0") return;

            int GroupId = 0;
            int.TryParse(e.Value.ToString(), out GroupId);
            if(GroupId == 0) return;

            e.AcceptValue = true;

            // The new group id is committed to ConfigWms before the list is rebuilt. The new
            // group and its warehouses are then compared with apiConfigHash like any other API
            // change.
            webApiRoleConfigWmsBindingSource.EndEdit();
            ReloadWebApiConfigWmsWarehouses(GroupId);
            ApiConfigChanged();
        }

        /// <summary>
        /// Each of the five filter buttons opens the selection dialog for its own filter type.
        /// </summary>
        private void DeliveryOrderPrimaryFilterEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AddDoFilter();
        }

        private void DeliveryDocumentPrimaryFilterEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AddDdFilter();
        }

        private void SkuPrimaryFilterEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AddSkuFilter();
        }
        
        private void PickingOrderPrimaryFilterEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AddPoFilter();
        }
        
        private void PickingDocumentPrimaryFilterEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AddPdFilter();
        }

        private void AuthorizedCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }

        /// <summary>
        /// Also wired to the enabled box on the warehouse page, which is bound to
        /// ConfigWms.IsApiEnabled rather than the top-level flag.
        /// </summary>
        private void IsApiEnabledCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }

        /// <summary>
        /// Shared by eight warehouse check boxes: the six import and report permissions and the two
        /// save-as-order options.
        /// </summary>
        private void SkuImportPermittedEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }

        /// <summary>
        /// The code is re-checked only when the editor loses focus, so typing alone does not enable
        /// Save.
        /// </summary>
        private void WarehouseCodeEdit_Leave(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }

        private void ddUniqueByUsrFieldEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }

        /// <summary>
        /// Re-checks the API state whenever the field number editor's value changes, not only on
        /// leaving it.
        /// </summary>
        private void ddUniqueUsrFieldIndexEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }

        private void pdUniqueByUsrFieldEdit_CheckedChanged(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }

        private void pdUniqueUsrFieldIndexEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApiConfigChanged();
        }
    }
}
