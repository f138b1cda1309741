/*
 * Shows and edits one company record (a Mivatix) inside tabs for contacts, credit parameters, bank
 * accounts, communications, looked-up company information, references, data checks, bans and
 * key-account history. The three-argument constructor wires the services and loads lookups, then
 * SetMivatix binds each section to its own BindingSource. Each edit action opens a modal editor,
 * changes the in-memory mivatix, rebinds that section and, unless hosted by MivatixCompanyEditor,
 * sends the whole mivatix to MivatixSaveCompany with only that section's save flag set. The
 * information and references tabs are fetched from SubjectService when their tab is selected. The
 * transfer menu items pass the selected CompanyContainer to the message receiver.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace welnerio.Subjects.MivatixForms
{
    public partial class MivatixCompanyDetailsBrowser : XtraUserControl
    {
        /// <summary>
        /// Host form, used for services, the logger, the current login and the employee name
        /// stamped on bans.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Plays two roles: its type decides whether changes are saved at once, and it receives the
        /// Set EIK, Set VAT and Set address messages.
        /// </summary>
        private IMessageReceiver messageReceiver;
        /// <summary>
        /// Shared by LoadCompanyInfo to show and hide a progress popup around the service call.
        /// </summary>
        private WaitComponent waitComponent;
        /// <summary>
        /// Stays null until LoadLookups succeeds; every credit exposition view model is built with
        /// it.
        /// </summary>
        private BrirenexConfig brirenexConfig;
        private Services.CommonService commonService;
        private Services.ConfigurationService configurationService;
        /// <summary>
        /// The single company model that SetMivatix binds and every edit method changes in place
        /// before saving or rebinding.
        /// </summary>
        private Mivatix mivatix;

        /// <summary>
        /// Only InitializeComponent runs here, so mainForm, commonService and the other services
        /// stay null. SetMivatix reaches commonService through FillLanguageLabel, so a working
        /// instance needs the three-argument constructor.
        /// </summary>
        public MivatixCompanyDetailsBrowser()
        {
            InitializeComponent();
        }

        public MivatixCompanyDetailsBrowser(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
            waitComponent = new WaitComponent();
            commonService = new Services.CommonService(mainForm, role);
            // Kept for NewContact, which reads the default role types from it; LoadLookups creates
            // its own instance.
            configurationService = new Services.ConfigurationService(mainForm, role);

            // Lookups are loaded once, in the constructor. SetMivatix and later edits reuse them.
            LoadLookups();
        }

        /// <summary>
        /// Inside the company editor the host owns saving, so every change here only updates the
        /// in-memory mivatix. Anywhere else each change is sent to the service at once, flagged only
        /// for the section that changed.
        /// </summary>
        private bool IsInEditor() => messageReceiver is MivatixCompanyEditor;

        /// <summary>
        /// Requires a non-null Mivatix whose Contacts, CreditExposition, Banks, Comms, BanInfo and
        /// Main are set, because each is read without a null check. There is no try block, so an
        /// exception here goes to the caller.
        /// </summary>
        public void SetMivatix(Mivatix Mivatix)
        {
            mivatix = Mivatix;

            // Contacts and communications are shown through converted view models, so those grids
            // are rebuilt from mivatix after each change rather than edited in place.
            contactsBS.DataSource = Model.SbpSubjectContactItemGMO.Convert(mivatix.Contacts.Items);

            // The credit exposition view is built with brirenexConfig. If LoadLookups failed, brirenexConfig
            // is still null here.
            parametersBS.DataSource = new Model.SbpSubjectCreditExpositionGMO(mivatix.CreditExposition, brirenexConfig);
            // Banks, lock info, bans and key-account history are bound straight to the model
            // objects, so the grid rows are the same instances held in mivatix.
            bankAccountsBS.DataSource = mivatix.Banks.Items;

            commBS.DataSource = Model.SbpCommGMO.Convert(mivatix.Comms);

            locksBS.DataSource = mivatix.LockInfo;

            banItemsBS.DataSource = mivatix.BanInfo.Items;

            keyAccountBS.DataSource = mivatix.Main.KeyAccountsHistory;

            // Refreshes the language label from the newly set mivatix; a failure in GetLanguage
            // escapes from SetMivatix.
            FillLanguageLabel();
        }

        /// <summary>
        /// Runs on every tab change, so the information and reference data are fetched again each
        /// time their tab is selected. SetMivatix does not call it, so a tab already showing when
        /// data arrives stays empty until the page changes.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // Only the selected tab is loaded; the other tabs are filled from mivatix by
                // SetMivatix and need no service call.
                if (xtraTabControl1.SelectedTabPage == xtraTpInformation) LoadCompanyInfo();

                if (xtraTabControl1.SelectedTabPage == xtraTpReferences) MakeSubjectIsnpection();
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Called once from the constructor, before any mivatix exists.
        /// </summary>
        private void LoadLookups()
        {
            try
            {
                // A failure while loading lookups is silently ignored, so the panel still opens,
                // just without payment conditions or brirenexConfig.
                var cs = new Services.ConfigurationService(mainForm, role);
                cs.LoadSubjectPaymentConditions();

                brirenexConfig = cs.LoadBrirenexConfig();
            }
            catch { }
        }

        /// <summary>
        /// Starts a blank contact, lets the user fill it in the contact editor, appends it and
        /// saves only the contacts section.
        /// </summary>
        private void NewContact()
        {
            try
            {
                // The default parameters supply the role list offered on the new contact.
                DefaultCommonParameters dp = configurationService.LoadDefaultCommonParameters();

                // The contact starts with an empty id and no contact items, plus one role per
                // company employee role type. For example, with 3 role types the new contact
                // carries 3 roles with matching Code and Name.
                SbpSubjectContact contact = new SbpSubjectContact
                {
                    SbpSubjectContactId = string.Empty,
                    Contacts = new System.Collections.Generic.List<SbpSubjectContactItem>(),
                    ContactRoles = dp.CompanyEmployeeRoleTypes.Items.Select(s => new SubjectContactRole
                    {
                        Code = s.Code,
                        Name = s.Name
                    }).ToList()
                };

                using (SbpContactEditor sb = new SbpContactEditor(mainForm, role))
                {
                    sb.SetData(contact);

                    // Cancel returns before mivatix is touched, so nothing is added or saved.
                    if (sb.ShowDialog() != DialogResult.OK) return;

                    // The item returned by GetData is the one stored, and the contacts grid is
                    // then rebuilt from the full list.
                    mivatix.Contacts.Items.Add(sb.GetData());

                    contactsBS.DataSource = Model.SbpSubjectContactItemGMO.Convert(mivatix.Contacts.Items);

                    // The request carries the whole mivatix, but only SaveContacts is set, so the
                    // service is asked to persist just that section. A ServiceException from here
                    // is swallowed below, so the local list keeps the new contact even if saving
                    // fails.
                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveContacts = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Opens the editor on the model item wrapped by the current row and replaces that item in
        /// mivatix by position.
        /// </summary>
        private void EditContact()
        {
            try
            {
                // With no current row, or a row of another type, nothing happens.
                if (!(contactsBS.Current is Model.SbpSubjectContactItemGMO current)) return;

                using (SbpContactEditor sb = new SbpContactEditor(mainForm, role))
                {
                    sb.SetData(current.BeItem);

                    if (sb.ShowDialog() != DialogResult.OK) return;

                    // The row's BeItem is the object taken from mivatix.Contacts.Items by Convert,
                    // so it is found by reference. A -1 index fails at the assignment and is
                    // logged by the general catch.
                    int index = mivatix.Contacts.Items.IndexOf(current.BeItem);

                    mivatix.Contacts.Items[index] = sb.GetData();

                    contactsBS.DataSource = Model.SbpSubjectContactItemGMO.Convert(mivatix.Contacts.Items);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveContacts = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Removes the current contact after a Yes answer and saves only the contacts section.
        /// </summary>
        private void DeleteContact()
        {
            try
            {

                if (!(contactsBS.Current is Model.SbpSubjectContactItemGMO current)) return;

                // Deletion happens only after the user confirms. Unexpected exceptions are logged.
                if (XtraMessageBox.Show($"Избрахте изтриване на {current.ContactSummary}. Моля потвърдете.", "Изтриване на контакт", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // Removes by reference through the wrapped BeItem, so the view model itself is not
                // what is removed.
                mivatix.Contacts.Items.Remove(current.BeItem);

                contactsBS.DataSource = Model.SbpSubjectContactItemGMO.Convert(mivatix.Contacts.Items);

                if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveContacts = true });
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        private void FillLanguageLabel()
        {
            // The label shows LanguageName01 of the language looked up from mivatix.Contacts.Language,
            // so mivatix must be set before this runs.
            var l = commonService.GetLanguage(mivatix.Contacts.Language);

            labelLanguageChange.Text = $"Език за кореспонденция: {l.LanguageName01}";
        }

        /// <summary>
        /// Edits the credit exposition object held by mivatix and rebuilds its labels from the same
        /// object.
        /// </summary>
        private void EditCreditExposition()
        {
            try
            {
                using (SbpCreditExpositionEditor sc = new SbpCreditExpositionEditor(mainForm, role))
                {
                    sc.SetData(mivatix.CreditExposition);

                    if (sc.ShowDialog() != DialogResult.OK) return;

                    // The result of GetData is not assigned. The editor is expected to have
                    // changed mivatix.CreditExposition itself, and the view model is rebuilt from that
                    // same object afterwards.
                    sc.GetData();

                    parametersBS.DataSource = new Model.SbpSubjectCreditExpositionGMO(mivatix.CreditExposition, brirenexConfig);

                    // Only SaveCreditExposition is set on this request.
                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveCreditExposition = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Creates a bank account with a fresh id, lets the user fill it and appends the returned
        /// item.
        /// </summary>
        private void NewBankInfo()
        {
            try
            {
                using (SbpSubjectBankInfoEditor sb = new SbpSubjectBankInfoEditor(mainForm, role))
                {
                    // The new id is a random GUID string, so each new account gets a distinct id
                    // before it is saved. CurrencyCode starts at the code the editor shows first.
                    SbpSubjectBankInfoItem newItem = new SbpSubjectBankInfoItem { Id = Guid.NewGuid().ToString(), CurrencyCode = "BGL" };

                    sb.SetData(newItem);

                    if (sb.ShowDialog() != DialogResult.OK) return;

                    mivatix.Banks.Items.Add(sb.GetData());

                    // The same list is reassigned and ResetBindings(false) then makes the grid
                    // re-read it, so added or replaced rows appear even if the list raises no
                    // change events.
                    bankAccountsBS.DataSource = mivatix.Banks.Items;
                    bankAccountsBS.ResetBindings(false);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveBankInfo = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Edits the current bank account and swaps the returned item into the same position in
        /// mivatix.Banks.Items.
        /// </summary>
        private void EditBankInfo()
        {
            try
            {
                // The grid is bound straight to mivatix.Banks.Items, so bi is the stored object
                // and IndexOf finds it by reference.
                SbpSubjectBankInfoItem bi = bankAccountsBS.Current as SbpSubjectBankInfoItem;
                if (bi == null) return;

                using (SbpSubjectBankInfoEditor sb = new SbpSubjectBankInfoEditor(mainForm, role))
                {
                    sb.SetData(bi);

                    if (sb.ShowDialog() != DialogResult.OK) return;

                    int index = mivatix.Banks.Items.IndexOf(bi);

                    mivatix.Banks.Items[index] = sb.GetData();

                    bankAccountsBS.DataSource = mivatix.Banks.Items;
                    bankAccountsBS.ResetBindings(false);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveBankInfo = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Removes the current bank account after the user answers Yes, then saves only the bank
        /// section.
        /// </summary>
        private void DeleteBankInfo()
        {
            try
            {
                if (!(bankAccountsBS.Current is SbpSubjectBankInfoItem bi)) return;

                if (XtraMessageBox.Show($"Избрахте изтриване на сметка {bi.Name} - {bi.IBAN}. Моля потвърдете.", "Изтриване на банкове сметка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // Remove matches the bound object itself, which is the instance held in mivatix.
                mivatix.Banks.Items.Remove(bi);

                bankAccountsBS.DataSource = mivatix.Banks.Items;
                bankAccountsBS.ResetBindings(false);

                if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveBankInfo = true });
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Adds a communication group only while some communication type is still unused by
        /// mivatix.
        /// </summary>
        private void NewComm()
        {
            try
            {
                // Normalized runs first so that mivatix.Comms and its Items can be read by the count
                // below.
                Model.MivatixExtentions.Normalized(mivatix);

                // This counts communication types not yet used by any entry in mivatix.Comms. For
                // example, with 4 known types and 4 already present, cnt is 0 and no editor opens.
                int cnt = Enumerable.Where(LookupResolvers.SbpCommTypesLookupResolver.GetResolverAsList(), w => !Enumerable.Select(mivatix.Comms.Items, s => s.CommType).Contains(w.Code)).Count();

                if (cnt == 0)
                {
                    _ = XtraMessageBox.Show($"{mivatix.Main.Name} има регистрирани всички възможни комуникационни групи.", "Нов запис", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The new entry starts with an empty Items list; its type and items come from the
                // editor.
                SbpComm comm = new SbpComm
                {
                    Items = new System.Collections.Generic.List<SbpCommItem>()
                };

                using (SbpCommEditor se = new SbpCommEditor(mainForm, role))
                {
                    // The editor gets the whole mivatix as well as the new entry, and true here
                    // where EditComm passes false for an existing entry.
                    se.SetData(comm, mivatix, true);

                    if (se.ShowDialog() != DialogResult.OK) return;

                    // Only a confirmed dialog reaches this point; the grid is then rebuilt from
                    // mivatix.Comms through Convert.
                    mivatix.Comms.Items.Add(se.GetData());

                    commBS.DataSource = Model.SbpCommGMO.Convert(mivatix.Comms);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveComm = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Edits the communication wrapped by the current row and replaces it in
        /// mivatix.Comms.Items by position.
        /// </summary>
        private void EditComm()
        {
            try
            {
                if (!(commBS.Current is Model.SbpCommGMO current)) return;

                using (SbpCommEditor se = new SbpCommEditor(mainForm, role))
                {
                    // current.Comm is the model object wrapped by the row, and IndexOf below finds
                    // it by reference.
                    se.SetData(current.Comm, mivatix, false);

                    if (se.ShowDialog() != DialogResult.OK) return;

                    int index = mivatix.Comms.Items.IndexOf(current.Comm);

                    mivatix.Comms.Items[index] = se.GetData();

                    commBS.DataSource = mivatix.Banks.Items;
                    commBS.DataSource = Model.SbpCommGMO.Convert(mivatix.Comms);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveComm = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Removes the current communication after confirmation and saves only the communications
        /// section.
        /// </summary>
        private void DeleteComm()
        {
            try
            {
                if (!(commBS.Current is Model.SbpCommGMO current)) return;

                if (XtraMessageBox.Show($"Избрахте изтриване на комуникация {current.CommTypeName}. Моля потвърдете.", "Изтриване на комуникация", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // Removal uses the wrapped Comm, the object stored in mivatix.Comms.Items.
                mivatix.Comms.Items.Remove(current.Comm);

                commBS.DataSource = Model.SbpCommGMO.Convert(mivatix.Comms);
                commBS.ResetBindings(false);

                if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveComm = true });
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Fetches company information for mivatix.SubjectId into infoBS, showing a progress popup
        /// during the call.
        /// </summary>
        private void LoadCompanyInfo()
        {
            try
            {
                // Information and references are fetched only for a company that already has a
                // SubjectId. Without one, before SetMivatix or for an unsaved company, the tab stays
                // empty.
                if (mivatix == null) return;
                if (mivatix.SubjectId == 0) return;

                // The popup is hidden on both the success path and the catch path, so a failing
                // call does not leave it open.
                waitComponent.ShowPP(this, "Извличане на данните...", "Източници - IMS, регистъра на НОИ");
                var ss = new Services.SubjectService(mainForm, role);
                // If the call throws, infoBS keeps whatever it showed before and the error is not
                // reported.
                infoBS.DataSource = ss.GetCompanyInfoById(mivatix.SubjectId);
                waitComponent.HidePP();
            }
            catch
            {
                waitComponent.HidePP();
            }
        }

        /// <summary>
        /// Loads reference counts for the subject into refsBS; any failure is ignored and the grid
        /// keeps its old rows.
        /// </summary>
        private void MakeSubjectIsnpection()
        {
            try
            {
                if (mivatix == null) return;
                if (mivatix.SubjectId == 0) return;

                var ss = new Services.SubjectService(mainForm, role);
                refsBS.DataSource = ss.MakeSubjectIsnpection(mivatix.SubjectId);
            }
            catch { }
        }

        /// <summary>
        /// Edits the lock flags; the check boxes on that tab are read-only, so this dialog is the
        /// only way they change here.
        /// </summary>
        private void EditLockInfo()
        {
            try
            {
                using (SbpLockInfoEditor sb = new SbpLockInfoEditor(mainForm, role))
                {
                    sb.SetData(mivatix.LockInfo);

                    if (sb.ShowDialog() != DialogResult.OK) return;

                    // The returned object replaces mivatix.LockInfo, so locksBS is pointed at the
                    // new instance and reset.
                    mivatix.LockInfo = sb.GetData();

                    locksBS.DataSource = mivatix.LockInfo;
                    locksBS.ResetBindings(false);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveLockInfo = true });
                }
            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        // Забрана
        private void NewBan()
        {
            try
            {
                // The ban starts stamped with the current time, login and employee name; the
                // editor may change them before GetData returns.
                SbpSubjectBanInfoItem newBan = new SbpSubjectBanInfoItem
                {
                    BanDate = DateTime.Now,
                    BannedBy = mainForm.GetLogin(),
                    BannedByName = mainForm.GetEmployeeInfo().PersonName
                };

                // form
                using (SbpBanSetEditor sb = new SbpBanSetEditor(mainForm, role))
                {
                    sb.SetData(newBan);

                    if (sb.ShowDialog() != DialogResult.OK) return;

                    // The returned ban is appended to the list banItemsBS is bound to, and
                    // ResetBindings makes the grid show it.
                    mivatix.BanInfo.Items.Add(sb.GetData());
                    banItemsBS.DataSource = mivatix.BanInfo.Items;
                    banItemsBS.ResetBindings(false);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveBanInfo = true });
                }

            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        // Промяна на забрана
        private void EditBan()
        {

        }

        // Забранана премахната
        private void DeleteBan()
        {
            try
            {
                // The row's delete button lifts a ban: the item stays in the list and gets lift
                // details.
                SbpSubjectBanInfoItem currentBan = banItemsBS.Current as SbpSubjectBanInfoItem;
                if (currentBan == null) return;

                // form
                using (SbpBanReSetEditor sb = new SbpBanReSetEditor(mainForm, role))
                {
                    sb.SetData(currentBan);

                    if (sb.ShowDialog() != DialogResult.OK) return;

                    // IndexOf matches by reference, so it only finds the row if the bound item is
                    // the same object held in mivatix.BanInfo.Items. This holds while banItemsBS is
                    // bound straight to that list.
                    int index = mivatix.BanInfo.Items.IndexOf(currentBan);

                    // The editor's result replaces the stored item, then the lift date, login and
                    // employee name are set on it, overwriting any values the editor returned for
                    // those fields.
                    mivatix.BanInfo.Items[index] = sb.GetData();
                    mivatix.BanInfo.Items[index].BanLiftedDate = DateTime.Now;
                    mivatix.BanInfo.Items[index].BannedLiftedBy = mainForm.GetLogin();
                    mivatix.BanInfo.Items[index].BannedLiftedByName = mainForm.GetEmployeeInfo().PersonName;

                    // Only a reset is needed because the list object stays the same and only one
                    // element is replaced.
                    banItemsBS.ResetBindings(false);

                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveBanInfo = true });
                }

            }
            catch (Services.ServiceException) { }
            catch (Exception err) { mainForm.GetLogger().LogException(err.Message, err, true); }
        }

        /// <summary>
        /// Every page change goes through Rfl, which ignores pages other than information and
        /// references.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) => Rfl();

        private void btnNewContact_Click(object sender, EventArgs e) => NewContact();

        private void btnEditContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => EditContact();

        private void btnDeleteContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => DeleteContact();

        private void contactSummaryEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The tags EDIT and DELETE come from the button definitions in InitializeComponent;
            // renaming a tag there stops its button from doing anything.
            if (e.Button.Tag.ToString() == "EDIT") EditContact();
            if (e.Button.Tag.ToString() == "DELETE") DeleteContact();
        }

        private void contactsView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only while contactsView is editable, so making the view read-only
            // also blocks this path.
            if (!contactsView.OptionsBehavior.Editable) return;
            EditContact();
        }

        private void contactsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (!contactsView.OptionsBehavior.Editable) return;

            // The contact menu is shown for row and column menus only, and only while the view is
            // editable.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                contactsPopup.ShowPopup(Cursor.Position);
        }

        private void contactSummaryEdit_DoubleClick(object sender, EventArgs e)
        {
            if (!contactsView.OptionsBehavior.Editable) return;
            EditContact();
        }

        private void contactSummaryEdit_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on the contact cell editor opens the same Edit and Delete menu.
            if (e.Button == MouseButtons.Right)
                contactsPopup.ShowPopup(Cursor.Position);
        }

        private void btnCreditExpositionEdit_Click(object sender, EventArgs e) => EditCreditExposition();

        private void btnNewBankInfo_Click(object sender, EventArgs e) => NewBankInfo();

        private void bankMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "EDIT") EditBankInfo();
            if (e.Button.Tag.ToString() == "DELETE") DeleteBankInfo();
        }

        private void btnNewSubjectComInfo_Click(object sender, EventArgs e) => NewComm();

        private void subjectComInfoCrudEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "EDIT") EditComm();
            if (e.Button.Tag.ToString() == "DELETE") DeleteComm();
        }

        private void commInfoView_DoubleClick(object sender, EventArgs e) => EditComm();

        private void companyInfoView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                informationPopup.ShowPopup(Cursor.Position);
        }

        private void btnTransferEikFromInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The transfer items act on the focused information row; with no current
            // CompanyContainer they do nothing.
            if (!(infoBS.Current is CompanyContainer cc)) return;

            // The receiver decides what the Set EIK command does with the row; with a null
            // receiver the click has no effect.
            messageReceiver?.ProcessMessage("Set EIK", cc, this);
        }

        private void btnTransferVatFromInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(infoBS.Current is CompanyContainer cc)) return;

            messageReceiver?.ProcessMessage("Set VAT", cc, this);
        }

        private void btnTransferAddressFromInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(infoBS.Current is CompanyContainer cc)) return;

            messageReceiver?.ProcessMessage("Set address", cc, this);
        }

        private void informationPopup_BeforePopup(object sender, CancelEventArgs e)
        {

        }

        private void btnLockInfoEdit_Click(object sender, EventArgs e)
        {
            EditLockInfo();
        }

        private void btnNewBanInfo_Click(object sender, EventArgs e) => NewBan();

        /// <summary>
        /// Edit calls EditBan, which has an empty body, so only the delete button changes data; the
        /// extra catch discards any exception from either call.
        /// </summary>
        private void banGridMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Tag.ToString() == "EDIT") EditBan();
                if (e.Button.Tag.ToString() == "DELETE") DeleteBan();
            }
            catch { }
        }

        private void btnLanguageChange_Click(object sender, EventArgs e)
        {
            try
            {
                // The form opens on the current language code, and mivatix.Contacts must already
                // be set or the exception is logged.
                using (MivatixChangeLanguageForm sc = new MivatixChangeLanguageForm(mainForm, role, mivatix.Contacts.Language))
                {
                    if (sc.ShowDialog() != DialogResult.OK) return;
                    // The new language code is written into mivatix before the label is refreshed,
                    // because FillLanguageLabel reads mivatix.Contacts.Language.
                    mivatix.Contacts.Language = sc.SelectedLanguage.LanguageCode;
                    FillLanguageLabel();

                    // The language is saved with the contacts section. Unlike the other actions, a
                    // ServiceException here is logged too, because only the general catch exists.
                    if (!IsInEditor()) commonService.MivatixSaveCompany(new MivatixSaveReq { Governor = mivatix, SaveContacts = true });
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
