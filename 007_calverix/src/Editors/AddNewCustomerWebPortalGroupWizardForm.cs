/*
 * Runs an eight-page tab wizard that collects a master company, optional extra companies, web
 * logins and per-role module permissions, then sends them to the service in one
 * CreateCustomerWebAccountProcess call. All input lives in one model object that the designer's
 * binding sources show, so every change to its lists is followed by ResetBindings on the matching
 * source. Page changes go only through the Next and Back handlers, which lift blockWizardTabChange
 * around a single SelectedTabPage assignment; the tab control's changing event then runs the
 * LeavePage and EnterPage dispatchers. Pages 4 and 6 are hidden and skipped, so the path is 1, 2,
 * 3, 5, 7, 8. The Create button on page 7 moves to page 8 and runs Execute, which loads the home
 * page catalog first and closes the form only when the server reports no errors.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Text;
using welnerio;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ServiceModel;
using DevExpress.XtraEditors.Repository;
using calverix.Selects;
using calverix.QuataZa.Editors;

namespace calverix.Editors
{
    using Utils = welnerio.Utils;
    public partial class AddNewCustomerWebPortalGroupWizardForm : DevExpress.XtraEditors.XtraForm
    {
        #region Member data
        IMainForm mainForm = null;
        RoleContainer role = null;
        /// <summary>
        /// Set only after a successful Execute; while it is false, closing the form asks the user
        /// to confirm.
        /// </summary>
        bool isFinished = false;
        /// <summary>
        /// While true, the tab control's changing event cancels every page switch, so clicking a
        /// tab header cannot jump between pages. The navigation handlers clear it for one
        /// assignment and then set it again.
        /// </summary>
        bool blockWizardTabChange = false;
        AddNewCustomerWebPortalGroupWizardFormModel model = null;
        /// <summary>
        /// Number of missing inputs found by the last ShowParamsCollectionProgress run; page 7
        /// enables Create only when it is 0.
        /// </summary>
        int validationErrorsCount = 0;
        /// <summary>
        /// Filled by LoadHomePageCatalog at the start of Execute; null means no catalog has been
        /// loaded.
        /// </summary>
        WebProtalMainRoleConfigHomePageCatalog homePageCatalog = null;
        #endregion
        #region Wizard control methods
        /// <summary>
        /// Designer-only constructor: mainForm, role and model stay null.
        /// </summary>
        public AddNewCustomerWebPortalGroupWizardForm()
        {
            InitializeComponent();
        }
        public AddNewCustomerWebPortalGroupWizardForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            isFinished = false;

            // The designer adds the progress panel as a visible control, so it is hidden at start.
            ppHide();

            // Hiding pages 4 and 6 removes them from the tab strip. The navigation handlers jump
            // over them: 3 to 5, 5 to 7, and 7 back to 5.
            wizStep4Page.PageVisible = false;
            wizStep6Page.PageVisible = false;
            blockWizardTabChange = true;
            // The extra-company controls stay hidden until the check box is ticked.
            btnAddMoreSubjects.Visible = false;
            additionalSubjectsGrid.Visible = false;

            // The model is bound first. Its lists are then created, and each child binding source
            // is pointed directly at its list object, so Add and Remove on the lists appear after
            // ResetBindings.
            model = new AddNewCustomerWebPortalGroupWizardFormModel();
            addNewCustomerWebPortalGroupWizardFormModelBindingSource.DataSource = model;
            model.AdditionalSubjects = new List<CRMAccountBrowserContainer>();
            additionalSubjectsBindingSource.DataSource = model.AdditionalSubjects;
            model.Logins = new List<WebLoginModel>();
            loginsBindingSource.DataSource = model.Logins;
        }
        /// <summary>
        /// Picks the master company through the account search dialog. A company that is already
        /// the master, or already among the additional companies, is refused with a logged error;
        /// this means picking the same master again is also rejected. On success both MasterSubject
        /// and MasterSubjectName are set, and because the bound ButtonEdit shows only the name, the
        /// bindings are reset.
        /// </summary>
        private void AddAcount()
        {
            using (CrmAccountSearchForm form = new CrmAccountSearchForm(mainForm, role))
            {
                if (form.ShowDialog() == DialogResult.OK && form.SelectedAccount != null)
                {
                    var c = form.SelectedAccount;
                    if (c == null) return;

                    if (model.MasterSubject != null && model.MasterSubject.SubjectId == c.SubjectId)
                    {
                        mainForm.GetLogger().LogError(string.Format("Фирма {0} вече е добавена.", c.SubjectName), true);
                        return;
                    }
                    foreach (var sa in model.AdditionalSubjects)
                    {
                        if (sa.SubjectId == c.SubjectId)
                        {
                            mainForm.GetLogger().LogError(string.Format("Фирма {0} вече е добавена.", c.SubjectName), true);
                            return;
                        }
                    }

                    model.MasterSubject = c;
                    model.MasterSubjectName = c.SubjectName;

                    addNewCustomerWebPortalGroupWizardFormModelBindingSource.ResetBindings(false);
                }
            }
        }
        /// <summary>
        /// Uses the same duplicate rules by SubjectId as AddAcount. Instead of storing the selected
        /// object, it appends a new container holding copies of the name, registration number,
        /// subject id and CRM account id.
        /// </summary>
        private void AddAdditionalAcount()
        {
            using (CrmAccountSearchForm form = new CrmAccountSearchForm(mainForm, role))
            {
                if (form.ShowDialog() == DialogResult.OK && form.SelectedAccount != null)
                {
                    var c = form.SelectedAccount;
                    if (c == null) return;

                    if (model.MasterSubject != null && model.MasterSubject.SubjectId == c.SubjectId)
                    {
                        mainForm.GetLogger().LogError(string.Format("Фирма {0} вече е добавена.", c.SubjectName), true);
                        return;
                    }
                    foreach (var sa in model.AdditionalSubjects)
                    {
                        if (sa.SubjectId == c.SubjectId)
                        {
                            mainForm.GetLogger().LogError(string.Format("Фирма {0} вече е добавена.", c.SubjectName), true);
                            return;
                        }
                    }

                    model.AdditionalSubjects.Add(new CRMAccountBrowserContainer()
                    {
                        SubjectName = c.SubjectName,
                        SubjectReg = c.SubjectReg,
                        SubjectId = c.SubjectId,
                        CRMAccountId = c.CRMAccountId
                    });

                    additionalSubjectsBindingSource.ResetBindings(false);

                }
            }
        }
        /// <summary>
        /// Removes the current row of the additional-companies grid after a Yes/No confirmation;
        /// any answer other than Yes leaves the list unchanged.
        /// </summary>
        private void DeleteAdditionalAccount()
        {
            CRMAccountBrowserContainer c = additionalSubjectsBindingSource.Current as CRMAccountBrowserContainer;
            if (c == null) return;

            if (XtraMessageBox.Show(string.Format("Избрахте изтриване на фирма {0} от списъка с допълнителни фирми. Моля потвърдете."
                , c.SubjectName), "Изтриване на допълнителна фирма", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            model.AdditionalSubjects.Remove(c);
            additionalSubjectsBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Centres the progress panel on the form and shows it; the DoEvents calls before and after
        /// let the panel paint while the UI thread is busy.
        /// </summary>
        private void ppShow(string BigText, string LittleText)
        {
            pp.Location = new System.Drawing.Point((this.Width - pp.Width) / 2, (this.Height - pp.Height) / 2);
            pp.Caption = BigText;
            pp.Description = LittleText;
            pp.BringToFront();
            Application.DoEvents();
            pp.Visible = true;
            Application.DoEvents();

        }
        private void ppHide()
        {
            Application.DoEvents();
            pp.Visible = false;
            Application.DoEvents();
        }
        /// <summary>
        /// Builds the page 7 summary in the label's HTML-like markup (previewText allows HTML
        /// strings) and counts missing inputs in validationErrorsCount. There is one error for no
        /// master company and one for no logins, so the count runs from 0 to 2. Example: no master
        /// and two logins gives 1 error and one red line, and Create stays disabled. If building
        /// the text throws, the exception text is returned as the preview.
        /// </summary>
        private string ShowParamsCollectionProgress()
        {
            try
            {
                validationErrorsCount = 0;
                StringBuilder s = new StringBuilder();

                s.AppendLine("<size=+2><b>Създаване на нов клиент на WWW портала.</b></size>");
                s.AppendLine("<br>Събрани параметри");
                s.AppendLine("--------------------------------------------------------------------------------");

                s.AppendFormat("<br>Клиент: ");
                if (model.MasterSubject == null)
                {
                    s.AppendFormat("<color=red><b>не е избран клиент</b></color>");
                    validationErrorsCount++;
                }
                else
                {
                    s.AppendFormat("<b>{0}</b>", model.MasterSubject.SubjectName);
                }

                s.AppendFormat("<br>Потребители: ");
                if (model.Logins.Count == 0)
                {
                    s.AppendFormat("<color=red><b>не са създадени потребители</b></color>");
                    validationErrorsCount++;
                }
                else
                {
                    // Logins are appended one after another, with no separator between them.
                    foreach (var l in model.Logins)
                    {
                        s.AppendFormat("<b>{0} - {1}</b>", l.LoginName, l.Name);
                    }
                }

                return s.ToString();
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }
        /// <summary>
        /// The role template list follows the page 2 choice; the two check boxes share radio group
        /// 1, and the two-role option is checked by default. A login whose LoginName equals,
        /// case-sensitively, one already in the list is refused and not added.
        /// </summary>
        private void AddLogin()
        {
            List<WebLoginRoleTemplate> templates = null;
            if (useOneRoleTemplateEdit.Checked) templates = WebLoginRoleTemplate.GetRoleTemplates2R();
            if (useFourRoleTemplateEdit.Checked) templates = WebLoginRoleTemplate.GetRoleTemplates4R();

            using (LoginEditorForm2 form = new LoginEditorForm2(templates))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (model.Logins.Where(w => w.LoginName == form.GetLogin().LoginName).Count() > 0)
                    {
                        mainForm.GetLogger().LogError(string.Format("Потребител {0} вече е добавен към профила", form.GetLogin().LoginName), true);
                        return;
                    }

                    model.Logins.Add(form.GetLogin());
                    loginsBindingSource.ResetBindings(false);
                }
            }
        }
        /// <summary>
        /// Opens the login editor on the current row's own object and only refreshes the grid on
        /// OK; this method writes nothing back to the list itself.
        /// </summary>
        private void EditLogin()
        {
            WebLoginModel l = loginsBindingSource.Current as WebLoginModel;
            if (l == null) return;

            List<WebLoginRoleTemplate> templates = null;
            if (useOneRoleTemplateEdit.Checked) templates = WebLoginRoleTemplate.GetRoleTemplates2R();
            if (useFourRoleTemplateEdit.Checked) templates = WebLoginRoleTemplate.GetRoleTemplates4R();

            using (LoginEditorForm2 form = new LoginEditorForm2(templates, l))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    loginsBindingSource.ResetBindings(false);
                }
            }
        }
        /// <summary>
        /// Removes the current login after a Yes/No confirmation, in the same way as
        /// DeleteAdditionalAccount.
        /// </summary>
        private void DeleteLogin()
        {
            WebLoginModel l = loginsBindingSource.Current as WebLoginModel;
            if (l == null) return;

            if (XtraMessageBox.Show(string.Format("Избрахте изтриване на потребител {0}. Моля потвърдете."
                , l.LoginName), "Изтриване на потребител", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            model.Logins.Remove(l);
            loginsBindingSource.ResetBindings(false);
        }
        #endregion
        #region Wizard control page validation
        /// <summary>
        /// Called from the changing event with the page being left; returning false cancels the
        /// switch. Pages 1 to 7 always allow leaving. Any other page, which here means page 8,
        /// returns false, so the wizard cannot leave the final page.
        /// </summary>
        private bool LeavePage(DevExpress.XtraTab.XtraTabPage Page)
        {
            if (Page == wizStep1Page) return LeavePage1();
            if (Page == wizStep2Page) return LeavePage2();
            if (Page == wizStep3Page) return LeavePage3();
            if (Page == wizStep4Page) return LeavePage4();
            if (Page == wizStep5Page) return LeavePage5();
            if (Page == wizStep6Page) return LeavePage6();
            if (Page == wizStep7Page) return LeavePage7();
            return false;
        }
        private bool LeavePage1() { return true; }
        private bool LeavePage2() { return true; }
        private bool LeavePage3() { return true; }
        private bool LeavePage4() { return true; }
        private bool LeavePage5() { return true; }
        private bool LeavePage6() { return true; }
        private bool LeavePage7() { return true; }
        #endregion
        #region Wizard control page enter
        /// <summary>
        /// Runs the entry hook for the page about to be shown; page 1 has no hook, and of the
        /// others only page 7 does any work.
        /// </summary>
        private void EnterPage(DevExpress.XtraTab.XtraTabPage Page)
        {
            if (Page == wizStep2Page) { EnterPage2(); return; }
            if (Page == wizStep3Page) { EnterPage3(); return; }
            if (Page == wizStep4Page) { EnterPage4(); return; }
            if (Page == wizStep5Page) { EnterPage5(); return; }
            if (Page == wizStep6Page) { EnterPage6(); return; }
            if (Page == wizStep7Page) { EnterPage7(); return; }
            if (Page == wizStep8Page) { EnterPage8(); return; }
        }
        private void EnterPage2() { }
        private void EnterPage3() { }
        private void EnterPage4() { }
        private void EnterPage5() { }
        private void EnterPage6() { }
        /// <summary>
        /// Rebuilds the summary each time page 7 is entered, so it reflects changes made after
        /// going back.
        /// </summary>
        private void EnterPage7() {
            previewText.Text = ShowParamsCollectionProgress();
            btnWizStep7PageNext.Enabled = validationErrorsCount == 0;
        }
        private void EnterPage8() { }
        #endregion
        #region Execute
        /// <summary>
        /// Builds the request and sends it. Each role in model.Roles becomes a WebRoleContainer
        /// carrying its module flags, a home page URL from the catalog, and the logins whose
        /// RoleName equals the role's RoleName. A login whose role matches no role in the list is
        /// not sent. Any exception is logged and the form stays open on page 8, where only Exit
        /// remains.
        /// </summary>
        private void Execute()
        {
            int step = 0;
            int rolecount = 0;

            try
            {
                LoadHomePageCatalog();
                // LoadHomePageCatalog has already logged the reason when this is null.
                if (homePageCatalog == null) return;

                step++;

                CreateCustomerWebAccountContainer p = new CreateCustomerWebAccountContainer()
                {
                    MasterSubject = model.MasterSubject,
                    Subjects = model.AdditionalSubjects,
                    Roles = new List<WebRoleContainer>()
                };

                step++;

                foreach (var item in model.Roles)
                {
                    rolecount++;
                    // The home page is matched by role name. A role with no entry of its own gets
                    // the "BRIRENEX" entry.
                    var t = homePageCatalog.HomePages.Where(w => w.RoleTemplateKey == item.RoleName).FirstOrDefault();
                    if (t == null) t = homePageCatalog.HomePages.Where(w => w.RoleTemplateKey == "BRIRENEX").FirstOrDefault();

                    // Example: with the two-role template and a catalog holding entries only for
                    // ADM and BRIRENEX, ADM gets its own URL and USR gets the BRIRENEX URL.
                    WebRoleContainer r = new WebRoleContainer()
                    {
                        HomeUrl = t.HomePageUrl,
                        RoleName = item.RoleName,
                        UseAdmModule = item.UseAdmModule,
                        UseGLModule = item.UseGLModule,
                        UseBrirenexModule = item.UseBrirenexModule,
                        Logins = new List<WebLoginContainer>()
                    };

                    p.Roles.Add(r);

                    // ToList takes a snapshot of the matching logins before they are copied into
                    // the request containers.
                    foreach (var login in model.Logins.Where(w => w.RoleName == item.RoleName).ToList())
                    {
                        r.Logins.Add(new WebLoginContainer()
                        {
                            Email = login.Email,
                            LoginName = login.LoginName,
                            Mobile = login.Mobile,
                            Name = login.Name,
                            Password = login.Password
                        });
                    }

                }


                step++;

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    INFR_ControlResponse response = client.INFR_Control(new INFR_ControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ControlCommandTypes.CreateCustomerWebAccountProcess,
                        CreateCustomerWebAccountContainer = p
                    });

                    // A null response, or a response log with errors, ends the run without setting
                    // isFinished, so the form stays open.
                    if (response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0) return;
                }

                // isFinished must be set before Close; otherwise the closing handler would ask the
                // user to confirm abandoning the registration.
                isFinished = true;
                Close();

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Fetches the role home page catalog. On a null response, logged errors or a missing
        /// catalog, it logs the problem and returns without changing homePageCatalog.
        /// </summary>
        private void LoadHomePageCatalog()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_MdoControlResponse response = client.COM_MdoControl(new COM_MdoControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.GetWebProtalMainRoleConfigHomePageCatalog
                });

                if (response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0) return;
                if (response.WebProtalMainRoleConfigHomePageCatalog == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }
                homePageCatalog = response.WebProtalMainRoleConfigHomePageCatalog;
            }

        }

        #endregion
        #region UI event handlers
        /// <summary>
        /// The startup timer fires after 250 ms, and its tick only switches it off again.
        /// </summary>
        private void AddWarehouseWizardForm_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            StartupTimer.Enabled = false;
        }
        /// <summary>
        /// Every page's Exit button is wired to this handler; closing goes through the confirmation
        /// in the FormClosing handler.
        /// </summary>
        private void btnWizStep1PageExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each navigation handler lifts the block, selects the target page so the changing event
        /// runs LeavePage and EnterPage, and then restores the block.
        /// </summary>
        private void btnWizStep1PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep2Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep2PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep1Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep2PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep3Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep3PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep2Page;
            blockWizardTabChange = true;
        }
        /// <summary>
        /// Rebuilds model.Roles from the page 2 choice every time, so permissions edited on page 5
        /// are reset if the user goes back to page 3 and forward again. The two-role template gives
        /// ADM with all three modules and USR without the admin module. The four-role template
        /// gives ADM, BRIRENEX with transport only, WMS with no modules, and GL with finance only.
        /// The new list is bound to the roles grid before page 5 is shown.
        /// </summary>
        private void btnWizStep3PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            if (useOneRoleTemplateEdit.Checked)
            {
                model.Roles = new List<WebRole>(){new WebRole()
                {
                    RoleName = "ADM",
                    RoleString = "Администратори",
                    UseAdmModule = true,
                    UseGLModule = true,
                    UseBrirenexModule = true
                },
                new WebRole(){
                RoleName = "USR",
                RoleString = "Потребители",
                UseAdmModule = false,
                UseGLModule = true,
                UseBrirenexModule = true
                }};
            }
            else
            {
                model.Roles = new List<WebRole>(){new WebRole()
                {
                    RoleName = "ADM",
                    RoleString = "Администратори",
                    UseAdmModule = true,
                    UseGLModule = true,
                    UseBrirenexModule = true
                },
                new WebRole(){
                RoleName = "BRIRENEX",
                RoleString = "Транспорт",
                UseAdmModule = false,
                UseGLModule = false,
                UseBrirenexModule = true
                },
                new WebRole(){
                RoleName = "WMS",
                RoleString = "3PL склад",
                UseAdmModule = false,
                UseGLModule = false,
                UseBrirenexModule = false
                },
                new WebRole(){
                RoleName = "GL",
                RoleString = "Счетоводство",
                UseAdmModule = false,
                UseGLModule = true,
                UseBrirenexModule = false
                }};
            }
            webRolesBindingSource.DataSource = model.Roles;

            wizTabControl.SelectedTabPage = this.wizStep5Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep4PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep3Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep4PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep7Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep5PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep3Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep5PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep7Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep6PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep5Page;
            blockWizardTabChange = true;
        }
        private void btnWizStep6PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep7Page;
            blockWizardTabChange = true;
        }
        /// <summary>
        /// Back from page 7 returns to page 5 because page 6 is hidden.
        /// </summary>
        private void btnWizStep7PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep5Page;
            blockWizardTabChange = true;
        }
        /// <summary>
        /// Switching to page 8 and pumping messages first lets the final page paint before Execute
        /// waits on the service call.
        /// </summary>
        private void btnWizStep7PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = this.wizStep8Page;
            blockWizardTabChange = true;

            Application.DoEvents();
            Execute();
        }
        /// <summary>
        /// Cancels the close unless the wizard has finished or the user answers Yes.
        /// </summary>
        private void AddWarehouseWizardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isFinished && XtraMessageBox.Show(string.Format("Избрахте прекратяване на процедурата по регистриране на нов клиент в WWW портала. Моля потвърдете."), "Прекратяване на регистрацията", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// The order matters: the block check runs first, then LeavePage on the old page, and
        /// EnterPage runs only when the switch is allowed.
        /// </summary>
        private void wizTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (blockWizardTabChange) { e.Cancel = true; return; }
            if (!LeavePage(e.PrevPage)) { e.Cancel = true; return; }
            EnterPage(e.Page);
        }
        private void warehouseOperatorEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            AddAcount();
        }
        /// <summary>
        /// Hiding the extra-company controls does not clear AdditionalSubjects; Execute sends
        /// whatever the list holds.
        /// </summary>
        private void hasMoreSubjectsEdit_CheckedChanged(object sender, EventArgs e)
        {
            btnAddMoreSubjects.Visible = hasMoreSubjectsEdit.Checked;
            additionalSubjectsGrid.Visible = hasMoreSubjectsEdit.Checked;
        }
        private void btnAddMoreSubjects_Click(object sender, EventArgs e)
        {
            AddAdditionalAcount();
        }
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DeleteAdditionalAccount();
        }
        private void btnAddLogin_Click(object sender, EventArgs e)
        {
            AddLogin();
        }
        private void loginProcessEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The row button opens the edit/delete menu at the mouse position; both menu items act
            // on loginsBindingSource.Current.
            loginPopup.ShowPopup(Cursor.Position);
        }
        private void btnEditLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditLogin();
        }
        private void btnDeleteLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteLogin();
        }

        /// <summary>
        /// Points the vertical permissions grid at the selected WebRole, so its three module rows
        /// edit that role's flags directly in model.Roles.
        /// </summary>
        private void webRolesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            WebRole w = webRolesBindingSource.Current as WebRole;
            if (w == null) return;
            currentWebRoleBindingSource.DataSource = w;
            permissionsGrid.DataSource = currentWebRoleBindingSource;
        }
        #endregion

    }
}
