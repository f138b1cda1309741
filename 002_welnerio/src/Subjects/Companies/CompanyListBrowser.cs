/*
 * Shows the companies the server returns as a filterable, multi-select grid, with a details panel
 * below it and a right-click menu for record actions. Rfl remembers the focused company and asks
 * SubjectService for the list, passing this control as the message receiver; ProcessMessage picks
 * up the "GetAllCompaniesAsync" replies, keeps the rows the current filter type admits, rebinds
 * them and refocuses the remembered company. Each change of the current row restarts the
 * refillDetails timer, and its tick loads that company and hands it to the details browser. The
 * field companies holds the last loaded list, or the filtered rows after an export, and
 * RebuildSubjectIndex and ExportCompanies both read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Subjects.Other;
using welnerio.Subjects.MivatixForms;
using welnerio.Utils;
using Newtonsoft.Json;

namespace welnerio.Subjects.Companies
{
    public partial class CompanyListBrowser : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private SubjectService service;
        /// <summary>
        /// Carries the filter conditions set by GetSubjectsList; Rfl and ProcessMessage read its
        /// FilterType, so GetSubjectsList must run before any refresh.
        /// </summary>
        private SubjectListContainer subjectList;
        private WaitComponent wait;
        /// <summary>
        /// SubjectId of the row that was current when Rfl started, or 0 if there was none;
        /// ProcessMessage uses it to put the focus back after the rows are rebound.
        /// </summary>
        private int currentSubjectId;
        private SubjectsRoleConfiguration subjectsRoleConfiguration;
        private SecurityService ss;
        private MivatixCompanyDetailsBrowser mivatixCompanyDetailsBrowser;
        /// <summary>
        /// Set by ProcessMessage to the full server answer, including rows the filter hides, and
        /// replaced by ExportCompanies with the grid's filtered rows; null until one of them runs.
        /// </summary>
        private List<CompanyContainer> companies;
        private CommonService commonService;

        /// <summary>
        /// Only builds the controls; none of the service, configuration or details fields are set
        /// on an instance made this way.
        /// </summary>
        public CompanyListBrowser()
        {
            InitializeComponent();
        }

        public CompanyListBrowser(
            IMainForm MainForm,
            RoleContainer Role
            )
        {
            InitializeComponent();
            this.wait = new WaitComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.service = new SubjectService(this.mainForm, this.role);
            this.subjectList = new SubjectListContainer();

            ConfigurationService cs = new ConfigurationService(this.mainForm, this.role);
            subjectsRoleConfiguration = cs.LoadSubjectsRoleConfiguration();
            // itemsPopup_BeforePopup reads CompanyInfoPermissions without a null check, so a
            // configuration without it stops construction here.
            if (subjectsRoleConfiguration.CompanyInfoPermissions == null)
            {
                throw new Exception("Невалидна конфигурация.");
            }

            // The details browser is built with this control as its last argument and docked into
            // the lower panel of the split container, where refillDetails_Tick feeds it.
            this.mivatixCompanyDetailsBrowser = new MivatixCompanyDetailsBrowser(this.mainForm, this.role, this);
            this.mivatixCompanyDetailsBrowser.Parent = this.detailsPanel;
            this.mivatixCompanyDetailsBrowser.Dock = DockStyle.Fill;

            this.ss = new SecurityService(this.mainForm, this.role);

            this.commonService = new CommonService(this.mainForm, this.role);
        }

        /// <summary>
        /// Any exception from setting the conditions or starting the refresh is swallowed, so the
        /// caller gets no sign of failure.
        /// </summary>
        public void GetSubjectsList(SubjectListFilterConditions Conditions)
        {
            try
            {
                subjectList.ListConditions = Conditions;

                Rfl();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the asynchronous reload; the wait overlay stays on the grid until a "Hide wait"
        /// or GetAllCompaniesAsync message reaches ProcessMessage, or until this method itself
        /// throws.
        /// </summary>
        private void Rfl()
        {
            try
            {
                currentSubjectId = 0;
                CompanyContainer subject = this.companiesBindingSource.Current as CompanyContainer;
                if (subject != null)
                {
                    currentSubjectId = subject.SubjectId;
                }

                this.wait.ShowPP(this.itemsGrid, "Опресняване", "Извличане на списъка с фирми...");

                AldedorListRestriction restriction = new AldedorListRestriction();
                // InOffice is the only filter limited to the current department; NewComapnies,
                // NotInOffice, LockedForModifications and DeferredPayment widen the scope to the
                // current department and upper, and any other filter type leaves the restriction's
                // default scope.
                if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.NewComapnies) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.CurrentDepartmentAndUpper; }
                if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.InOffice) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.CurrentDepartmentOnly; }
                if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.NotInOffice) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.CurrentDepartmentAndUpper; }
                if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.LockedForModifications) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.CurrentDepartmentAndUpper; }
                if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.DeferredPayment) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.CurrentDepartmentAndUpper; }

                // Passing this as the receiver means the rows arrive later through ProcessMessage,
                // not as a return value.
                this.service.GetAllCompaniesAsync(restriction, this);
            }
            catch
            {
                this.wait.HidePP();
            }
        }

        #region CRUD

        /// <summary>
        /// The local IsDeleted flag is set only after the server call returns; if
        /// UsapiDeleteSubject throws, the row keeps its state and the error is swallowed.
        /// </summary>
        private void DeleteCurrentRecord()
        {
            try
            {
                CompanyContainer subject = companiesBindingSource.Current as CompanyContainer;
                if (subject == null)
                {
                    return;
                }

                this.service.UsapiDeleteSubject(subject.SubjectId);

                subject.IsDeleted = true;

                // Rebinding repaints the grid so the strikeout rule on the IsDeleted column shows
                // at once without reloading from the server.
                this.companiesBindingSource.ResetBindings(false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirror of DeleteCurrentRecord: the server call comes first, then the local flag is
        /// cleared and the grid repainted.
        /// </summary>
        private void UndeleteCurrentRecord()
        {
            try
            {
                CompanyContainer subject = companiesBindingSource.Current as CompanyContainer;
                if (subject == null)
                {
                    return;
                }

                this.service.UsapiUndeleteSubject(subject.SubjectId);

                subject.IsDeleted = false;

                this.companiesBindingSource.ResetBindings(false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads a fresh copy of the company rather than editing the grid row, so the editor always
        /// works on the server's current data.
        /// </summary>
        private void EditCurrentRecord()
        {
            try
            {
                CompanyContainer subject = companiesBindingSource.Current as CompanyContainer;
                if (subject == null)
                {
                    return;
                }

                CommonService commonService = new CommonService(this.mainForm, this.role);
                Mivatix mivatix = commonService.MivatixLoadCompany(new MivatixLoadReq() { SubjectId = subject.SubjectId }).Mivatix;

                string uacCode = "";
                // A locked company needs a code entered through UacForm that grants the
                // "cat_edit_locked_subject" rule; otherwise a warning is shown and the editor
                // never opens.
                if (mivatix.LockInfo.LockedForModifications)
                {
                    uacCode = UacForm.UacCheck();
                    if (!ss.CheckUacRule(uacCode, "cat_edit_locked_subject").IsGranted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до редактиране на заключен клиент", "Проверка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                using (MivatixCompanyEditor frm = new MivatixCompanyEditor(mainForm, role, mivatix, "Редактиране на данните на фирма", false))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // After a confirmed edit only the details panel is reloaded, through the next
                    // timer tick; the grid row keeps its old values until Rfl runs again.
                    refillDetails.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For each company in the companies field, asks the server to initialise its email cache.
        /// A failure on one company is logged and the loop moves on to the next.
        /// </summary>
        public void RebuildSubjectIndex()
        {
            ProgressComponent wait = new ProgressComponent();
            try
            {
                // If no list has been loaded yet, companies is null and this line throws; the
                // outer catch then only hides the progress.
                wait.ShowPP(this, "SubjectCreditPropagate", "", this.companies.Count);
                int cnt = 0;
                foreach (CompanyContainer item in this.companies)
                {
                    try
                    {
                        wait.SetDescription(item.Name);
                        this.commonService.InitSubjectEmailCache(new InitSubjectEmailCacheReq { SubjectId = item.SubjectId });
                        // The post-increment reports the count before this item, so with 5
                        // companies the progress ends at 4 of 5.
                        wait.SetProgress(cnt++);
                    }
                    catch (Exception ex)
                    {
                        this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                    }
                }
                wait.HidePP();
            }
            catch (Exception)
            {
                wait.HidePP();
            }
            finally
            {
                wait.Dispose();
            }


        }

        /// <summary>
        /// Asks for confirmation, then sends a promote request built from the role configuration's
        /// CRM set, the "bg-BG" language and an empty primary contact.
        /// </summary>
        public void PromoteToCrmAccount()
        {
            try
            {
                CompanyContainer subject = companiesBindingSource.Current as CompanyContainer;
                if (subject == null)
                {
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте определяне на фирма {0} за маркетинг акаунт. Моля потвърдете.", subject.Name),
                    "Маркетинг акаунт",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                subject.PromoteToCrmAccount = new PromoteToCrmAccountRequest();
                subject.PromoteToCrmAccount.CRMSetId = this.subjectsRoleConfiguration.CRMSetId;
                subject.PromoteToCrmAccount.PreferedLanguage = "bg-BG";
                subject.PromoteToCrmAccount.PrimaryContact = "";
                this.service.PromoteToCrmAccount(subject);

                // Reloading brings back the row with its 0020-IsCrmAccount tag, which lights the
                // icon beside the name and disables the promote item in the menu.
                Rfl();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends an empty request straight to the service; unlike the other actions, nothing here
        /// catches an exception.
        /// </summary>
        public void ConvertToMivatix()
        {
            this.commonService.ConvertToMivatix(new ConvertToMivatixReq());
        }

        /// <summary>
        /// GetSelectedRows gives row handles, which GetRow turns back into the bound
        /// CompanyContainer objects; on error the rows collected so far are still returned.
        /// </summary>
        public List<CompanyContainer> GetSelected()
        {
            List<CompanyContainer> list = new List<CompanyContainer>();
            try
            {
                foreach (int i in this.itemsView.GetSelectedRows())
                {
                    list.Add(this.itemsView.GetRow(i) as CompanyContainer);
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
            return list;
        }

        /// <summary>
        /// Data row handles run from 0 to DataRowCount - 1 in display order, so this returns only
        /// the rows that pass the auto filter row and the search box, sorted as shown.
        /// </summary>
        public List<CompanyContainer> GetFiltered()
        {
            List<CompanyContainer> list = new List<CompanyContainer>();
            try
            {
                for (int i = 0; i < this.itemsView.DataRowCount; i++)
                {
                    list.Add(this.itemsView.GetRow(i) as CompanyContainer);
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
            return list;
        }

        public void ExportCompanies()
        {
            try
            {
                // Overwrites the companies field, so a later RebuildSubjectIndex walks these
                // filtered rows instead of the full server list.
                this.companies = this.GetFiltered();

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "aldedor companies transfer|*.enolacompanies.json";
                    sfd.Title = "Експорт на фирми";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        var items = new List<MivatixLoadRes>();
                        int cnt = 1;

                        using (ProgressComponent wait = new ProgressComponent())
                        {
                            wait.ShowPP(this, "Експорт на фирми", "Моля изчакайте", this.companies.Count());
                            foreach (CompanyContainer subject in this.companies)
                            {
                                // One server call per company; a failure here leaves the loop
                                // before WriteAllText, so no file is written.
                                items.Add(this.commonService.MivatixLoadCompany(new MivatixLoadReq { SubjectId = subject.SubjectId }));
                                wait.SetProgress(cnt++);
                            }
                            wait.HidePP();
                        }

                        // The file holds a JSON array of the full load responses, one element per
                        // exported company, in grid order.
                        System.IO.File.WriteAllText(sfd.FileName, JsonConvert.SerializeObject(items));
                    }
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        #endregion CRUD

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                case "Hide wait":
                    this.wait.HidePP();
                    // DoEvents lets the form repaint at once after the overlay is removed.
                    System.Windows.Forms.Application.DoEvents();
                    break;
                case "GetAllCompaniesAsync failed":

                    this.wait.HidePP();

                    break;
                case "GetAllCompaniesAsync completed":

                    this.wait.HidePP();

                    this.companies = (List<CompanyContainer>)MessageContent;

                    // IsIncluded is only ever set to true here, never cleared. NotInOffice needs
                    // the 0031-HasSales or 0032-HasPurchases tag and no
                    // 0021-LockedForModifications tag; LockedForModifications needs that lock tag;
                    // DeferredPayment needs 0005-Stalled; every other filter (NewComapnies,
                    // InOffice and the subjects manager's own) takes every row the server answers.
                    foreach (CompanyContainer item in this.companies)
                    {
                        if (subjectList.ListConditions.FilterType != SubjectListFiltersTypes.NotInOffice && subjectList.ListConditions.FilterType != SubjectListFiltersTypes.LockedForModifications && subjectList.ListConditions.FilterType != SubjectListFiltersTypes.DeferredPayment)
                        {
                            item.IsIncluded = true;
                        }

                        if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.NotInOffice)
                        {
                            if (item.RowIndex.Contains("0031-HasSales") || item.RowIndex.Contains("0032-HasPurchases"))
                            {
                                if (!item.RowIndex.Contains("0021-LockedForModifications"))
                                {
                                    item.IsIncluded = true;
                                }
                            }
                        }

                        if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.LockedForModifications)
                        {
                            if (item.RowIndex.Contains("0021-LockedForModifications"))
                            {
                                item.IsIncluded = true;
                            }
                        }

                        if (subjectList.ListConditions.FilterType == SubjectListFiltersTypes.DeferredPayment)
                        {
                            if (item.RowIndex.Contains("0005-Stalled"))
                            {
                                item.IsIncluded = true;
                            }
                        }
                    }

                    // The binding source receives only the included rows; for example, under
                    // NotInOffice a company whose RowIndex has both 0031-HasSales and
                    // 0021-LockedForModifications stays in companies but never reaches the grid.
                    this.companiesBindingSource.DataSource = this.companies.Where(w => w.IsIncluded).ToList();

                    if (this.currentSubjectId > 0)
                    {
                        // If the remembered company was filtered out or no longer exists,
                        // LocateByValue returns InvalidRowHandle and the focus is left where the
                        // grid puts it.
                        int rh = this.itemsView.LocateByValue("SubjectId", this.currentSubjectId);
                        if (rh != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        {
                            // The grid is made the active control before focusing the row, so
                            // keyboard focus lands on the restored company.
                            base.ActiveControl = this.itemsGrid;
                            this.itemsView.FocusedRowHandle = rh;
                            this.itemsView.MakeRowVisible(rh);
                        }
                    }

                    break;
            }
        }

        #region Events
        private void itemsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The action menu replaces the grid's menu only for row and column clicks and opens at
            // the mouse position.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                itemsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnDeleteCurrentRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DeleteCurrentRecord();
        }

        private void btnUndeleteCurrentRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.UndeleteCurrentRecord();
        }

        /// <summary>
        /// Runs before each opening of the menu to fit it to the current row; with no current row,
        /// the items keep whatever state the last opening gave them.
        /// </summary>
        private void itemsPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            CompanyContainer item = this.companiesBindingSource.Current as CompanyContainer;
            if (item == null)
            {
                return;
            }

            // Delete appears only for a row not yet deleted and only when the role may delete;
            // undelete below is the exact reverse, needing a deleted row and CanUnDelete.
            this.btnDeleteCurrentRecord.Visibility = item.IsDeleted ?
                DevExpress.XtraBars.BarItemVisibility.Never :
                this.subjectsRoleConfiguration.CompanyInfoPermissions.CanDelete
            ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnUndeleteCurrentRecord.Visibility = item.IsDeleted
                ? this.subjectsRoleConfiguration.CompanyInfoPermissions.CanUnDelete
                    ? DevExpress.XtraBars.BarItemVisibility.Always
                    : DevExpress.XtraBars.BarItemVisibility.Never
                : DevExpress.XtraBars.BarItemVisibility.Never;

            // The CRM tag is read from the RowIndex text, the same source the grid's unbound
            // IsCrmAccount column uses.
            this.btnPromoteAsCrmAccount.Enabled = !item.RowIndex.Contains("0020-IsCrmAccount");

        }

        private void btnEditCurrentRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EditCurrentRecord();
        }



        private void itemsView_DoubleClick(object sender, EventArgs e)
        {
            this.EditCurrentRecord();
        }

        /// <summary>
        /// Turning the timer off and on restarts its countdown, so quick moves through the rows
        /// load details only once focus has stayed on a row for a full interval.
        /// </summary>
        private void itemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.refillDetails.Enabled = false;
            this.refillDetails.Enabled = true;
        }

        #endregion Events

        private void refillDetails_Tick(object sender, EventArgs e)
        {
            // Disabled first so each restart of the timer gives a single load, even when the load
            // below fails or returns early.
            refillDetails.Enabled = false;

            try
            {
                CompanyContainer subject = companiesBindingSource.Current as CompanyContainer;
                if (subject == null)
                {
                    return;
                }

                // Reloads the company from the server on every tick instead of reusing the grid
                // row, so the panel shows the full current record.
                Mivatix mivatix = commonService.MivatixLoadCompany(new MivatixLoadReq() { SubjectId = subject.SubjectId }).Mivatix;

                mivatixCompanyDetailsBrowser.SetMivatix(mivatix);

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnPromoteAsCrmAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            PromoteToCrmAccount();
        }

        /// <summary>
        /// Opens the change history of the current company in a modal dialog; errors are swallowed.
        /// </summary>
        private void btnShowChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CompanyContainer subject = this.companiesBindingSource.Current as CompanyContainer;
                if (subject == null)
                {
                    return;
                }

                using (var frm = new SubjectHistoryBrowser(this.mainForm, this.role, subject.SubjectId))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Assigns one chosen employee as key account to every selected row, one server call per
        /// company, then reloads the list.
        /// </summary>
        private void btnKeyAccountAssign_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProgressComponent wait = new ProgressComponent();
            try
            {
                List<CompanyContainer> list = this.GetSelected();
                if (list.Count == 0)
                {
                    return;
                }
                int cnt = 0;
                using (var frm = new EmployeeSelectForm(this.mainForm, this.role, 0))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    EmployeeContainer selectedEmployee = frm.GetSelectedEmployee();
                    if (selectedEmployee == null)
                    {
                        return;
                    }

                    // The progress dialog is shown only for more than 10 companies; with 11
                    // selected it opens with a maximum of 11, while with 10 or fewer SetProgress
                    // still runs but nothing is visible.
                    if (list.Count > 10)
                    {
                        wait.ShowPP(this, "Key Account", "Запис на key account", list.Count);
                    }

                    foreach (CompanyContainer subject in list)
                    {
                        this.service.KeyAccountAssign(subject.SubjectId, selectedEmployee.EmployeeId);
                        wait.SetProgress(cnt++);
                    }
                    // Rfl runs only after every assignment has succeeded; a failing call stops the
                    // loop, and the earlier assignments stay without a reload.
                    Rfl();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            finally
            {
                // The finally block hides and disposes the progress component on every path,
                // including the early returns when nothing is selected or the dialog is cancelled.
                wait.HidePP();
                wait.Dispose();
            }
        }
    }
}
