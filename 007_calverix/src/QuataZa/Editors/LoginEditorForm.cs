/*
 * Edits one login in a dialog, plus three per-employee settings records (XMPP, SMTP/IMAP and
 * application) shown on tabs. A constructor binds the login to the top editors; on Load each
 * TryGet method fetches or creates its record, binds it to its tab and clears that record's
 * changed flag. Edit events set the flags. OK runs ValidateData, then TrySaveLogin, and only if
 * the login was stored does it save each flagged record. The login goes through the
 * COM_LoginControl service call, while the records go through MdoUtils LoadMdo/SaveMdo under the
 * same main form and role.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace calverix.QuataZa.Editors
{
    public partial class LoginEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Host window: supplies the session key for service calls and the logger used for every
        /// error and debug message here.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent with the login save, and it is passed to every MdoUtils and child form
        /// this dialog creates.
        /// </summary>
        private readonly RoleContainer role;
        /// <summary>
        /// The object bound to LoginBindingSource. Its EmployeeId decides whether the settings tabs
        /// can be loaded at all.
        /// </summary>
        private readonly LoginContainer login;
        /// <summary>
        /// True only for the create constructor; it switches on the duplicate-name check in
        /// TrySaveLogin.
        /// </summary>
        private readonly bool newLoginMode;

        /// <summary>
        /// Record bound to the XMPP tab. It stays null if loading never succeeds, and the tab then
        /// stays disabled.
        /// </summary>
        private XmppEmployeeConfig xmppEmployeeConfig;
        /// <summary>
        /// Set by the EditValueChanging handlers of the domain, server, user and password editors,
        /// and cleared after a load. It gates both the XMPP checks in ValidateData and
        /// TrySaveXmppConfig.
        /// </summary>
        private bool xmppEmployeeConfigIsChanged;

        /// <summary>
        /// Record bound to the SMTP/IMAP tab; the signature buttons write into it directly.
        /// </summary>
        private SmtpEmployeeConfig smtpEmployeeConfig;
        /// <summary>
        /// Set whenever the SMTP binding source reports a current-item change, so any bound SMTP or
        /// IMAP field counts.
        /// </summary>
        private bool smtpEmployeeConfigIsChanged;

        /// <summary>
        /// Record bound to the third tab; its spin editor is bound to DebugLevel.
        /// </summary>
        private ApplicationEmployeeConfig applicationEmployeeConfig;
        /// <summary>
        /// Set only by the spin editor's EditValueChanging handler.
        /// </summary>
        private bool applicationEmployeeConfigIsChanged;

        /// <summary>
        /// Only builds the controls; mainForm, role and login stay unset, so each TryGet method
        /// returns at its null-login check.
        /// </summary>
        public LoginEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Create mode: the form works on a fresh login instead of one passed in.
        /// </summary>
        public LoginEditorForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            Text = "Създаване на нов потребител";

            // A new login starts as an empty local container bound to the editors, and it is sent
            // with SaveOrCreateLogin.
            login = new LoginContainer { LoginType = LoginTypes.Local };
            LoginBindingSource.DataSource = login;
            // A new login has EmployeeId 0 until an employee is picked, so on Load all three
            // settings tabs stay disabled.
            newLoginMode = true;
        }

        /// <summary>
        /// Edit mode for an existing login; the name can no longer change and the Windows account
        /// picker is turned off.
        /// </summary>
        public LoginEditorForm(IMainForm MainForm, RoleContainer Role, LoginContainer Login)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            Text = "Редактиране на потребител";

            login = Login;
            LoginBindingSource.DataSource = login;
            // A Windows-integrated login keeps no local password, so both password editors are
            // emptied and locked. Empty equals empty, so the match check in TrySaveLogin passes.
            if (login.IsWindowsIntegrated == true)
            {
                PasswordEdit.Text = "";
                PasswordConformationEdit.Text = "";
                PasswordEdit.Enabled = false;
                PasswordConformationEdit.Enabled = false;
                NameTextEdit.Enabled = false;
            }
            BtnSelectWindowsUser.Enabled = false;
            // Applies to every edited login, not only Windows ones, so the name is fixed once
            // created.
            NameTextEdit.Enabled = false;
            newLoginMode = false;
        }

        /// <summary>
        /// Asks the server for the extended list of all logins and reports whether one has exactly
        /// the current name. The compare is ordinal and case-sensitive, so "Admin" and "admin"
        /// count as different names.
        /// </summary>
        private bool IfExsist()
        {
            using (IenolasvcClient service = new IenolasvcClient())
            {
                var response = service.COM_LoginControl(new COM_LoginControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = "",
                    Command = LoginControlActions.GetLogins,
                    ListType = LoginListType.ExtendedList,
                    RequestType = GetLoginsRequestTypes.GetLogins
                });
                // A missing response, item list or log throws. TrySaveLogin's catch then logs the
                // exception and refuses to save.
                if (response == null)
                    throw new Exception(LocalizedMessages.GeneralException_1);
                if (response.Items == null)
                    throw new Exception(LocalizedMessages.GeneralException_2);
                if (response.Log == null)
                    throw new Exception(LocalizedMessages.GeneralException_3);

                // When the server logs errors, the messages are shown and false is returned,
                // meaning no duplicate was found, so the save continues.
                if (response.Log.ErrorCount > 0)
                {
                    mainForm.ShowProcessMessages(response.Log, LocalizedMessages.LoginsBrowserControl_RefillUsers_ProcedureTitle, LocalizedMessages.LoginsBrowserControl_RefillUsers_ProcedureName);
                    return false;
                }
                return response.Items.Where(p => p.Name == login.Name).Count() > 0;
            }
        }

        /// <summary>
        /// Checks and sends the login, returning true only when the server sent a container back
        /// without logged errors. Any exception is logged and yields false, so BtnOk_Click keeps
        /// the dialog open.
        /// </summary>
        private bool TrySaveLogin()
        {
            try
            {
                // Commits pending editor values into login before its fields are read.
                LoginBindingSource.EndEdit();

                // login name is mandatory
                if (login.Name == null)
                {
                    // Null is turned into an empty string so Trim cannot throw.
                    login.Name = "";
                }
                // The trimmed name is written back into login, so the server receives it without
                // padding, e.g. "  ivan " becomes "ivan".
                login.Name = login.Name.Trim();
                if (login.Name.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Попълването на полето за име на потребител е задължително", login.Name), "Регистриране на потребител", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ActiveControl = NameTextEdit;
                    return false;
                }

                // check for existing login
                if (newLoginMode)
                {
                    // Runs only when creating, because an edited login's name cannot change and
                    // would always match itself.
                    if (IfExsist())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Потребител с име {0} съществува в системата. Потребителското име трябва да е уникално.", login.Name), "Регистриране на потребител", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // password must match with password confirmation
                if (PasswordConformationEdit.Text == null)
                {
                    PasswordConformationEdit.Text = "";
                }
                // Both password texts are trimmed before comparing, so "abc " and "abc" count as
                // equal.
                PasswordConformationEdit.Text = PasswordConformationEdit.Text.Trim();
                if (PasswordEdit.Text == null)
                {
                    PasswordConformationEdit.Text = "";
                }
                PasswordEdit.Text = PasswordEdit.Text.Trim();
                if (PasswordEdit.Text != PasswordConformationEdit.Text)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Проблем при установяване на парола. Паролата и потвърждението и трябва да съвпадат.", new object[] { }), "Запис на потребителко описание", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                // save to server
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    // One call both creates and updates; the role key decides under which role the
                    // login is stored.
                    var response = service.COM_LoginControl(new COM_LoginControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = LoginControlActions.SaveOrCreateLogin,
                        Container = login
                    }
                    );
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginEditorForm.TrySaveLogin) - сървъра не върна резултат (1)", new object[] { }), true);
                        return false;
                    }
                    // The logger reports the number of errors in the response log; any nonzero
                    // count aborts the save.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", response.Log, true) > 0)
                    {
                        return false;
                    }
                    // A null container counts as failure even when the log is clean.
                    if (response.Container == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginEditorForm.TrySaveLogin) - сървъра не върна резултат (2)", new object[] { }), true);
                        return false;
                    }
                    return true;
                }

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (LoginEditorForm.TrySaveLogin) - {0}", E.ToString()), true);
            }
            return false;
        }
        /// <summary>
        /// Loads the XMPP record for the login's employee, creating it first if the server has
        /// none, and binds it to the XMPP tab. The tab is disabled up front and enabled only at the
        /// very end, so any early return or exception leaves it read-only.
        /// </summary>
        private void TryGetXmppConfig()
        {
            xmppDataLayoutControl.Enabled = false;

            if (login == null)
            {
                return;
            }
            // EmployeeId 0 means no employee is linked; the record is keyed on the employee, so
            // there is nothing to load.
            if (login.EmployeeId == 0)
            {
                return;
            }

            // The key used for the lookup. The same SystemId, ModuleId and ClientId1 are repeated
            // in the default record below, so load and create address the same record.
            xmppEmployeeConfig = new XmppEmployeeConfig()
            {
                SystemId = 10,
                ModuleId = 100,
                ClientId1 = login.EmployeeId
            };
            try
            {
                MdoUtils mdoUtils = new MdoUtils(mainForm, role);

                mainForm.GetLogger().LogDebug(string.Format("LoginEditorForm.TryGetXmppConfig: preparing to load xmpp config for login {0}", login.EmployeeId), 3);
                xmppEmployeeConfig = mdoUtils.LoadMdo(xmppEmployeeConfig) as XmppEmployeeConfig;
                if (xmppEmployeeConfig == null)
                {
                    mainForm.GetLogger().LogDebug(string.Format("LoginEditorForm.TryGetXmppConfig: xmpp config for login {0} is null", login.EmployeeId), 3);
                    // No stored record: an authorized one with empty connection fields is saved
                    // and read back, so the bound object is the server's copy.
                    xmppEmployeeConfig = new XmppEmployeeConfig()
                    {
                        Authorized = true,
                        ClientId1 = login.EmployeeId,
                        ClientId2 = 0,
                        ClientId3 = 0,
                        ModuleId = 100,
                        ModuleName = "xmpp configuration",
                        Resource = "aldedor",
                        SystemId = 10,
                        Title = "xmpp configuration",
                        XmppDomain = "",
                        XmppPass = "",
                        XmppServer = "",
                        XmppUsername = "",
                    };
                    mdoUtils.SaveMdo(xmppEmployeeConfig);
                    xmppEmployeeConfig = mdoUtils.LoadMdo(xmppEmployeeConfig) as XmppEmployeeConfig;
                    // If the reload also yields nothing, the method gives up and the tab stays
                    // disabled.
                    if (xmppEmployeeConfig == null)
                    {
                        return;
                    }
                }
                mainForm.GetLogger().LogDebug(string.Format("LoginEditorForm.TryGetXmppConfig: xmpp config dump (employeeId/domain/server/user) - {0}/{1}/{2}/{3}",
                    xmppEmployeeConfig.ClientId1,
                    xmppEmployeeConfig.XmppDomain,
                    xmppEmployeeConfig.XmppServer,
                    xmppEmployeeConfig.XmppUsername
                ), 3);

                xmppEmployeeBindingSource.DataSource = xmppEmployeeConfig;
                xmppDataLayoutControl.Enabled = true;
                // Cleared after binding, so the flag reflects only edits made after the record was
                // shown.
                xmppEmployeeConfigIsChanged = false;
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("LoginEditorForm.TryGetXmppConfig", E, true);
            }
        }

        /// <summary>
        /// Saves the XMPP record only when one of its editors changed. Failures are logged and
        /// never stop BtnOk_Click from closing the form.
        /// </summary>
        private void TrySaveXmppConfig()
        {
            if (!xmppEmployeeConfigIsChanged)
            {
                return;
            }
            try
            {
                // Pushes the editors' pending values into xmppEmployeeConfig before it is sent.
                xmppEmployeeBindingSource.EndEdit();
                new MdoUtils(mainForm, role).SaveMdo(xmppEmployeeConfig);
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("LoginEditorForm.TrySaveXmppConfig", E, true);
            }
        }
        /// <summary>
        /// Applies all-or-nothing rules to the XMPP and SMTP tabs, but only to tabs whose changed
        /// flag is set. Errors go to the logger and make it return false, and then nothing is
        /// saved.
        /// </summary>
        private bool ValidateData()
        {
            if (xmppEmployeeConfigIsChanged)
            {
                // Trimmed values are written back into the editors, so the bound record later
                // receives the trimmed text.
                XmppDomainTextEdit.Text = XmppDomainTextEdit.Text == null ? "" : XmppDomainTextEdit.Text.Trim();
                XmppServerTextEdit.Text = XmppServerTextEdit.Text == null ? "" : XmppServerTextEdit.Text.Trim();
                XmppUsernameTextEdit.Text = XmppUsernameTextEdit.Text == null ? "" : XmppUsernameTextEdit.Text.Trim();
                XmppPassTextEdit.Text = XmppPassTextEdit.Text == null ? "" : XmppPassTextEdit.Text.Trim();
                XmppPassReTextEdit.Text = XmppPassReTextEdit.Text == null ? "" : XmppPassReTextEdit.Text.Trim();

                // If all four XMPP fields are empty the tab passes; if any one is filled, every
                // field becomes required.
                if (XmppDomainTextEdit.Text.Length > 0 ||
                    XmppServerTextEdit.Text.Length > 0 ||
                    XmppUsernameTextEdit.Text.Length > 0 ||
                    XmppPassTextEdit.Text.Length > 0)
                {
                    bool valerrors = false;
                    StringBuilder errors = new StringBuilder();

                    errors.AppendLine(string.Format("Има грешки при попълване на полета от описанието на xmpp сървъра", new object[] { }));
                    errors.AppendLine("");
                    if (XmppDomainTextEdit.Text.Length == 0)
                    {
                        errors.AppendLine(string.Format("Попълването на полето xmpp домейн е задължително.", new object[] { }));
                        valerrors = true;
                    }
                    if (XmppServerTextEdit.Text.Length == 0)
                    {
                        errors.AppendLine(string.Format("Попълването на полето xmpp сървър е задължително.", new object[] { }));
                        valerrors = true;
                    }
                    if (XmppUsernameTextEdit.Text.Length == 0)
                    {
                        errors.AppendLine(string.Format("Попълването на полето xmpp потребител е задължително.", new object[] { }));
                        valerrors = true;
                    }
                    if (XmppPassTextEdit.Text.Length == 0)
                    {
                        errors.AppendLine(string.Format("Попълването на полето xmpp парола е задължително.", new object[] { }));
                        valerrors = true;
                    }
                    // The repeat editor is not bound, so it starts empty. After changing only the
                    // server of a record with a stored password, the mismatch error appears until
                    // the password is typed again.
                    if (XmppPassReTextEdit.Text != XmppPassTextEdit.Text)
                    {
                        errors.AppendLine(string.Format("XMPP паролата и повторението и на съвпадат.", new object[] { }));
                        valerrors = true;
                    }
                    if (valerrors)
                    {
                        mainForm.GetLogger().LogError(errors.ToString(), true);
                        return false;
                    }
                }
            }
            if (smtpEmployeeConfigIsChanged)
            {
                smtpPasswordEdit.Text = smtpPasswordEdit.Text == null ? "" : smtpPasswordEdit.Text.Trim();
                smtpServerAddressEdit.Text = smtpServerAddressEdit.Text == null ? "" : smtpServerAddressEdit.Text.Trim();
                smtpServerPortEdit.Text = smtpServerPortEdit.Text == null ? "" : smtpServerPortEdit.Text.Trim();
                smtpUserNameEdit.Text = smtpUserNameEdit.Text == null ? "" : smtpUserNameEdit.Text.Trim();

                // Port counts toward the "any field filled" trigger but is not itself required;
                // server, user and password are. For example, a port alone yields three errors.
                if (smtpPasswordEdit.Text.Length > 0 ||
                    smtpServerAddressEdit.Text.Length > 0 ||
                    smtpServerPortEdit.Text.Length > 0 ||
                    smtpUserNameEdit.Text.Length > 0)
                {
                    bool valerrors = false;
                    StringBuilder errors = new StringBuilder();

                    errors.AppendLine(string.Format("Има грешки при попълване на полета от описанието на smtp сървъра", new object[] { }));
                    errors.AppendLine("");
                    if (smtpServerAddressEdit.Text.Length == 0)
                    {
                        errors.AppendLine(string.Format("Попълването на полето smtp сървър е задължително.", new object[] { }));
                        valerrors = true;
                    }
                    if (smtpUserNameEdit.Text.Length == 0)
                    {
                        errors.AppendLine(string.Format("Попълването на полето smtp потребител е задължително.", new object[] { }));
                        valerrors = true;
                    }
                    if (smtpPasswordEdit.Text.Length == 0)
                    {
                        errors.AppendLine(string.Format("Попълването на полето smtp парола е задължително.", new object[] { }));
                        valerrors = true;
                    }
                    if (valerrors)
                    {
                        mainForm.GetLogger().LogError(errors.ToString(), true);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Same load-or-create flow as TryGetXmppConfig, for the SMTP/IMAP record under its own
        /// ModuleId, without debug logging.
        /// </summary>
        private void TryGetSmtpConfig()
        {
            smtpDataLayoutControl.Enabled = false;

            if (login == null)
            {
                return;
            }
            if (login.EmployeeId == 0)
            {
                return;
            }

            smtpEmployeeConfig = new SmtpEmployeeConfig()
            {
                SystemId = 10,
                ModuleId = 101,
                ClientId1 = login.EmployeeId
            };
            try
            {
                MdoUtils mdoUtils = new MdoUtils(mainForm, role);

                smtpEmployeeConfig = mdoUtils.LoadMdo(smtpEmployeeConfig) as SmtpEmployeeConfig;
                if (smtpEmployeeConfig == null)
                {
                    smtpEmployeeConfig = new SmtpEmployeeConfig()
                    {
                        Authorized = true,
                        ClientId1 = login.EmployeeId,
                        ClientId2 = 0,
                        ClientId3 = 0,
                        ModuleId = 101,
                        ModuleName = "smtp configuration",
                        SystemId = 10,
                        Title = "smtp configuration",
                        SmtpPassword = "",
                        SmtpServerAddress = "",
                        SmtpServerPort = "",
                        SmtpUserName = ""
                    };
                    mdoUtils.SaveMdo(smtpEmployeeConfig);
                    smtpEmployeeConfig = mdoUtils.LoadMdo(smtpEmployeeConfig) as SmtpEmployeeConfig;
                    if (smtpEmployeeConfig == null)
                    {
                        return;
                    }
                }
                smtpEmployeeBindingSource.DataSource = smtpEmployeeConfig;
                smtpDataLayoutControl.Enabled = true;
                // Cleared after binding, since setting the DataSource can itself raise
                // CurrentItemChanged and would otherwise mark an untouched record as changed.
                smtpEmployeeConfigIsChanged = false;
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("LoginEditorForm.TryGetSmtpConfig", E, true);
            }
        }

        /// <summary>
        /// Saves the SMTP record only if its flag is set; exceptions are logged and swallowed.
        /// </summary>
        private void TrySaveSmtpConfig()
        {
            if (!smtpEmployeeConfigIsChanged)
            {
                return;
            }
            try
            {
                smtpEmployeeBindingSource.EndEdit();
                new MdoUtils(mainForm, role).SaveMdo(smtpEmployeeConfig);
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("LoginEditorForm.TrySaveXmppConfig", E, true);
            }
        }
        /// <summary>
        /// Same load-or-create flow for the application record; its default has DebugLevel 0.
        /// </summary>
        private void TryGetApplicationConfig()
        {
            applicationDataLayoutControl.Enabled = false;

            if (login == null)
            {
                return;
            }
            if (login.EmployeeId == 0)
            {
                return;
            }

            applicationEmployeeConfig = new ApplicationEmployeeConfig()
            {
                SystemId = 10,
                ModuleId = 102,
                ClientId1 = login.EmployeeId
            };
            try
            {
                MdoUtils mdoUtils = new MdoUtils(mainForm, role);

                mainForm.GetLogger().LogDebug(string.Format("LoginEditorForm.TryGetApplicationConfig: preparing to load application config for login {0}", login.EmployeeId), 3);
                applicationEmployeeConfig = mdoUtils.LoadMdo(applicationEmployeeConfig) as ApplicationEmployeeConfig;
                if (applicationEmployeeConfig == null)
                {
                    mainForm.GetLogger().LogDebug(string.Format("LoginEditorForm.TryGetApplicationConfig: application config for login {0} is null", login.EmployeeId), 3);
                    applicationEmployeeConfig = new ApplicationEmployeeConfig()
                    {
                        Authorized = true,
                        ClientId1 = login.EmployeeId,
                        ClientId2 = 0,
                        ClientId3 = 0,
                        ModuleId = 102,
                        ModuleName = "application configuration",
                        SystemId = 10,
                        Title = "application configuration",
                        DebugLevel = 0
                    };
                    mdoUtils.SaveMdo(applicationEmployeeConfig);

                    applicationEmployeeConfig = mdoUtils.LoadMdo(applicationEmployeeConfig) as ApplicationEmployeeConfig;
                    if (applicationEmployeeConfig == null)
                    {
                        return;
                    }
                }
                applicationEmployeeConfigBindingSource.DataSource = applicationEmployeeConfig;
                applicationDataLayoutControl.Enabled = true;
                applicationEmployeeConfigIsChanged = false;
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("LoginEditorForm.TryGetApplicationConfig", E, true);
            }
        }
        /// <summary>
        /// Saves the application record only if the spin editor changed; exceptions are logged and
        /// swallowed.
        /// </summary>
        private void TrySaveApplicationConfig()
        {
            if (!applicationEmployeeConfigIsChanged)
            {
                return;
            }
            try
            {
                applicationEmployeeConfigBindingSource.EndEdit();
                new MdoUtils(mainForm, role).SaveMdo(applicationEmployeeConfig);
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("LoginEditorForm.TrySaveApplicationConfig", E, true);
            }
        }
        /// <summary>
        /// Validation runs before any server call, so a failed check sends nothing. The settings
        /// records are saved only after the login itself was stored. Their own failures are only
        /// logged, and the form still closes.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (!ValidateData())
            {
                return;
            }
            if (!TrySaveLogin())
            {
                return;
            }
            TrySaveXmppConfig();
            TrySaveSmtpConfig();
            TrySaveApplicationConfig();
            Close();
        }

        /// <summary>
        /// The three tabs are filled before the dialog is shown, each independently, so one failing
        /// tab does not stop the others.
        /// </summary>
        private void LoginEditorForm_Load(object sender, EventArgs e)
        {
            TryGetXmppConfig();
            TryGetSmtpConfig();
            TryGetApplicationConfig();

            ActiveControl = NameTextEdit;
        }
        /// <summary>
        /// Lets the user pick a directory object and turns the login into a Windows-integrated one
        /// named after it. Errors from the picker are shown in a message box rather than logged.
        /// </summary>
        private void BtnSelectWindowsUser_Click(object sender, EventArgs e)
        {
            try
            {
                Tulpep.ActiveDirectoryObjectPicker.DirectoryObjectPickerDialog picker = new Tulpep.ActiveDirectoryObjectPicker.DirectoryObjectPickerDialog()
                {
                    AllowedObjectTypes = Tulpep.ActiveDirectoryObjectPicker.ObjectTypes.All,
                    DefaultObjectTypes = Tulpep.ActiveDirectoryObjectPicker.ObjectTypes.Users,
                    AllowedLocations = Tulpep.ActiveDirectoryObjectPicker.Locations.All,
                    DefaultLocations = Tulpep.ActiveDirectoryObjectPicker.Locations.All,
                    MultiSelect = false,
                    ShowAdvancedView = true
                };
                if (picker.ShowDialog() == DialogResult.OK)
                {
                    char[] delimiters = new char[] { '/' };
                    string[] parts = picker.SelectedObject.Path.Split(delimiters);
                    if (parts.Length == 5)
                    {
                        login.Name = string.Format("{0}\\{1}", parts[3], parts[4]);
                    }
                    else
                    {
                        login.Name = picker.SelectedObject.Path;
                    }
                    // The name was set on the object, not the editor, so the bindings are
                    // refreshed to show it.
                    LoginBindingSource.ResetBindings(false);
                    PasswordEdit.Text = "";
                    PasswordConformationEdit.Text = "";
                    PasswordEdit.Enabled = false;
                    PasswordConformationEdit.Enabled = false;
                    login.IsWindowsIntegrated = true;
                    NameTextEdit.Enabled = false;

                }
            }
            catch (Exception E)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(E)), "Проблем при избор на потребител", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This handler and the next three mark the XMPP record as edited; the password repeat
        /// editor has none and does not set the flag.
        /// </summary>
        private void XmppDomainTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            xmppEmployeeConfigIsChanged = true;
        }

        private void XmppServerTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            xmppEmployeeConfigIsChanged = true;
        }

        private void XmppUsernameTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            xmppEmployeeConfigIsChanged = true;
        }

        private void XmppPassTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            xmppEmployeeConfigIsChanged = true;
        }

        /// <summary>
        /// Double-clicking the button panel saves a fixed print-server record through MdoUtils,
        /// then shows the login's employee id and name.
        /// </summary>
        private void buttonPanel_DoubleClick(object sender, EventArgs e)
        {
            PrintServers servers = new PrintServers()
            {
                Authorized = true,
                ModuleId = 1,
            };
            servers.Servers = new System.Collections.Generic.List<PrintServerConfiguration>()
            {
                new PrintServerConfiguration()
                {
                    ServerName = "Първи етаж",
                    ConfigurationItems = new System.Collections.Generic.List<PrintServerConfigurationItem>
                    {
                        new PrintServerConfigurationItem()
                        {
                            DocumentType = "WMS стокови разписки",
                            PrinterName = "Canon 2014"
                        },
                        new PrintServerConfigurationItem
                        {
                            DocumentType = "WMS предавателни протоколи",
                            PrinterName = "Canon 2014"
                        }
                    }
                }
            };

            new MdoUtils(mainForm, role).SaveMdo(servers);

            if (login != null)
            {
                MessageBox.Show(string.Format("employeeId: {0}, employeeName: {1}", login.EmployeeId, login.Employee == null ? "" : login.Employee.PersonName), "Служебна информация");
            }
        }

        /// <summary>
        /// Marks the application record as edited when the spin value is about to change.
        /// </summary>
        private void SystemIdSpinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            applicationEmployeeConfigIsChanged = true;
        }

        /// <summary>
        /// Fires for any change to the bound SMTP record, including those made by the signature
        /// buttons.
        /// </summary>
        private void smtpEmployeeBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            smtpEmployeeConfigIsChanged = true;
        }

        /// <summary>
        /// The two buttons are told apart by Tag: "1" picks an employee, and "2" edits the employee
        /// currently linked. Both refresh the bindings so the description editor shows the new
        /// name.
        /// </summary>
        private void DescriptionTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
            {
                using (welnerio.Subjects.Companies.EmployeeSelectForm form = new welnerio.Subjects.Companies.EmployeeSelectForm(mainForm, role, 0))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        login.Description = form.SelectedEmployee.PersonName;
                        // Links a different employee to the login; the settings tabs keep the
                        // records loaded for the previous EmployeeId.
                        login.EmployeeId = form.SelectedEmployee.EmployeeId;
                        LoginBindingSource.ResetBindings(false);
                    }
                }
            }
            if (e.Button.Tag.ToString() == "2")
            {
                using (EmployeeEditorForm form = new EmployeeEditorForm(mainForm, role, login.EmployeeId))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        login.Description = form.GetEmployee().PersonName;
                        LoginBindingSource.ResetBindings(false);
                    }
                }
            }
        }

        /// <summary>
        /// Sets or clears the signature template held in the SMTP record. The text part is not
        /// editable, so these buttons are the only way to change it; exceptions from either button
        /// are logged.
        /// </summary>
        private void signatureTemplateNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
            {
                try
                {
                    using (SelectEmailSignatureTemplateForm form = new SelectEmailSignatureTemplateForm(mainForm, role))
                    {
                        if (form.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        // Id and name are both stored; the editor shows only the name.
                        smtpEmployeeConfig.SignatureTemplateId = form.GetSelected().TemplateId;
                        smtpEmployeeConfig.SignatureTemplateName = form.GetSelected().Name;
                        smtpEmployeeBindingSource.ResetBindings(false);
                    }
                }
                catch (Exception E)
                {
                    mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(E.Message), E, true);
                }
            }
            if (e.Button.Tag.ToString() == "2")
            {
                try
                {
                    // Nothing happens without a linked employee, because the reset is addressed by
                    // employee id.
                    if (login.EmployeeId > 0)
                    {
                        // The signature is reset on the server before the local fields are
                        // cleared. If that call throws, the record keeps its old template.
                        new ExchangeWebService(mainForm, role, (IMessageReceiver)null).ResetEmployeeSigature(login.EmployeeId);

                        smtpEmployeeConfig.SignatureTemplateId = "";
                        smtpEmployeeConfig.SignatureTemplateName = "";
                        smtpEmployeeBindingSource.ResetBindings(false);
                    }
                }
                catch (Exception E)
                {
                    mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(E.Message), E, true);
                }
            }
        }
    }
}
