/*
 * Runs an eight-page wizard that collects an operator accounting, a customer company, three role
 * mappings and a warehouse configuration template into customerParams, then sends them to the
 * service to create the customer. Clicks on the tab headers are cancelled by blockWizardTabChange.
 * Each Next or Prev handler lifts it for one page assignment, so
 * wizTabControl_SelectedPageChanging runs LeavePage on the old page, which validates and stores
 * its choices, and then EnterPage on the new one, which reloads its list. Loading starts from a
 * one-shot timer after Load, the checkbox on page 4 decides whether pages 5 and 6 are visited, and
 * the button on page 7 creates the customer on page 8.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using calverix.QuataZa.Inserts.WMS.UserControls;
using welnerio;
using Tulpep.ActiveDirectoryObjectPicker;
using DevExpress.XtraWaitForm;
using System.Text;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.DXErrorProvider;

namespace calverix.Editors
{
    /// <summary>
    /// Съветник за създаване на клиент който ползва услугите за 3PL
    /// </summary>
    public partial class AddNew3PLCustomerWizardForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Текущ мейн форм
        /// </summary>
        private IMainForm mainForm;

        /// <summary>
        /// Текуща роля
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Флаг, указващ че процедурата е приключена
        /// </summary>
        bool isFinished;

        /// <summary>
        /// Контрола за общите параметри на склада
        /// </summary>
        private WarehouseTemplateConfigControl warehouseTemplateConfigControl;

        /// <summary>
        /// Контрола за параметрите на склада за роля
        /// </summary>
        private WarehouseTemplateRoleConfigControl warehouseTemplateRoleConfigControl;

        /// <summary>
        /// Съдържанието на съветника, с което се създава клиента
        /// </summary>
        private AddNew3PLCustomerWizardContainer customerParams;

        /// <summary>
        /// Блокира смяната на страницата от съветника
        /// </summary>
        private bool blockWizardTabChange;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AddNew3PLCustomerWizardForm()
        {
            // Builds only the controls; mainForm, role, the two config controls and customerParams
            // stay null with this constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public AddNew3PLCustomerWizardForm(IMainForm MainForm, RoleContainer Role)
        {
            // InitializeComponent must run first, because every following line uses controls it
            // creates.
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            isFinished = false;

            // Hides the pp progress overlay, which the designer adds to the form without making it
            // invisible.
            ppHide();
            // Pages 5 and 6 start disabled; btnPage5and6Enable_CheckedChanged turns them on only
            // while the checkbox on page 4 is ticked.
            wizStep5Page.PageEnabled = false;
            wizStep6Page.PageEnabled = false;

            // The common warehouse parameter control fills commonParametersPanel on page 5;
            // LeavePage4 later hands it the chosen template.
            warehouseTemplateConfigControl = new QuataZa.Inserts.WMS.UserControls.WarehouseTemplateConfigControl(MainForm, Role);
            warehouseTemplateConfigControl.Parent = commonParametersPanel;
            warehouseTemplateConfigControl.Dock = System.Windows.Forms.DockStyle.Fill;

            // The per-role parameter control fills roleParemetersPanel on page 6 and receives the
            // template's RoleTemplates in LeavePage4.
            warehouseTemplateRoleConfigControl = new WarehouseTemplateRoleConfigControl(MainForm, Role);
            warehouseTemplateRoleConfigControl.Parent = roleParemetersPanel;
            warehouseTemplateRoleConfigControl.Dock = System.Windows.Forms.DockStyle.Fill;

            // customerParams is the single object that every page writes into and that
            // CreateNewCustomer finally sends.
            customerParams = new AddNew3PLCustomerWizardContainer();

            // Set last, so from here on every page change not made by a Next or Prev handler,
            // including clicks on the tab headers, is cancelled in
            // wizTabControl_SelectedPageChanging.
            blockWizardTabChange = true;
        }

        /// <summary>
        /// Показва индикатор за работа
        /// </summary>
        private void ppShow(string BigText, string LittleText)
        {
            // Centres the overlay on the form using integer division; with a form 857 wide and 620
            // high, the 246 by 66 panel lands at (305, 277).
            pp.Location = new System.Drawing.Point((this.Width - pp.Width) / 2, (this.Height - pp.Height) / 2);
            pp.Caption = BigText;
            pp.Description = LittleText;
            // Brought to the front because the tab control fills the form and would otherwise
            // cover the overlay.
            pp.BringToFront();
            // The DoEvents calls let the overlay paint before the caller continues with blocking
            // work on the UI thread.
            Application.DoEvents();
            pp.Visible = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Скрива индикатор за работа 
        /// </summary>
        private void ppHide()
        {
            // Pumps pending messages on both sides of hiding, so the form repaints without the
            // overlay right away.
            Application.DoEvents();
            pp.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Показва прогреса при събиране на параметрите
        /// </summary>
        private string ShowParamsCollectionProgress()
        {
            try
            {
                // Builds markup for previewText, which has AllowHtmlString set, so tags such as b,
                // color and br are rendered rather than shown as text.
                StringBuilder logText = new StringBuilder();

                logText.AppendLine($"<size=+2><b>Създаване на нов клиент на WMS системата.</b></size>");
                logText.AppendLine($"<br>Събрани параметри");
                logText.AppendLine($"--------------------------------------------------------------------------------");
                logText.AppendFormat($"<br>Оператор: ");
                // An id of 0 is reported as no operator chosen; it stays 0 until
                // warehouseOperatorEdit_EditValueChanged or the single-accounting shortcut sets
                // it.
                if (customerParams.OperatorId == 0)
                {
                    logText.AppendFormat($"<color=red><b>не е избран оператор</b></color>");
                }
                else
                {
                    logText.AppendFormat("<b>{0}</b>", customerParams.OperatorName);
                }

                logText.AppendFormat($"<br>Клиент: ");
                // CustomerId is 0 until a customer is stored, and 0 is shown in red as no customer
                // chosen.
                if (customerParams.CustomerId == 0)
                {
                    logText.AppendFormat($"<color=red><b>не е избран клиент</b></color>");
                }
                else
                {
                    logText.AppendFormat("<b>{0}</b>", customerParams.CustomerName);
                }

                logText.AppendFormat($"<br>Съответствие на ролите: ");
                // Roles stays null until LeavePage3 first runs, so a null list means the role page
                // was never left.
                if (customerParams.Roles != null)
                {
                    logText.AppendFormat($"<br>Мениджърска роля: ");
                    // The titles searched here must match the RoleTitle strings that LeavePage3
                    // writes; otherwise a chosen role would be reported as missing.
                    var managerRole = customerParams.Roles.Find(p => p.RoleTitle == "Manager");
                    if (managerRole == null)
                    {
                        logText.AppendFormat($"<color=red><b>не е избрана</b></color>");
                    }
                    else
                    {
                        logText.AppendFormat("<b>{0}</b>", managerRole.RoleName);
                    }

                    logText.AppendFormat($"<br>Роля за материално отговорно лице: ");
                    var mrpRole = customerParams.Roles.Find(p => p.RoleTitle == "WMS MRP");
                    if (mrpRole == null)
                    {
                        logText.AppendFormat($"<color=red><b>не е избрана</b></color>");
                    }
                    else
                    {
                        logText.AppendFormat("<b>{0}</b>", mrpRole.RoleName);
                    }

                    logText.AppendFormat($"<br>Роля за оператори: ");
                    var operatorsRole = customerParams.Roles.Find(p => p.RoleTitle == "WMS operators");
                    if (operatorsRole == null)
                    {
                        logText.AppendFormat($"<color=red><b>не е избрана</b></color>");
                    }
                    else
                    {
                        logText.AppendFormat("<b>{0}</b>", operatorsRole.RoleName);
                    }
                }
                else
                {
                    logText.AppendFormat($"<color=red><b>не е избрана нито една роля.</b></color>");
                }

                logText.AppendFormat($"<br>Шаблон: ");
                // ConfigTemplate is assigned only in LeavePage4, and only when a template row is
                // focused.
                if (customerParams.ConfigTemplate == null)
                {
                    logText.AppendFormat($"<color=red><b>не е избран.</b></color>");
                }
                else
                {
                    logText.AppendFormat("<b>{0}</b>", customerParams.ConfigTemplate.TemplateName);
                }

                return logText.ToString();
            }
            catch (Exception ex)
            {
                // Any failure while formatting is returned as the exception text, so the preview
                // page shows it instead of throwing.
                return ex.ToString();
            }
        }

        /// <summary>
        /// Попълва списъка де ддлисте с фирмени счетоводства
        /// </summary>
        private void RefillCompanyAccontings()
        {
            try
            {
                // This is a synchronous call on the UI thread, so the window does not respond
                // until the service answers.
                using (var client = new IenolasvcClient())
                {
                    // Asks for the active company accountings, using the session and role keys,
                    // and these become the operators listed on page 1.
                    var ViewRes = client.ACC_AccountingsControl(new ACC_AccountingsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.Refill,
                        ListType = ListType.Active
                    });

                    // A null response, a positive error count from LogAldedorResponse or a null
                    // list each stop here and leave the lookup on page 1 without data.
                    if (ViewRes == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", ViewRes.Log, true) > 0)
                    {
                        return;
                    }

                    if (ViewRes.Accountings == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }

                    warehouseOperatorBindingSource.DataSource = ViewRes.Accountings;
                    // With exactly one accounting there is nothing to choose, so it is selected
                    // and page 1 is skipped; with zero or several the user picks on page 1.
                    if (ViewRes.Accountings.Count == 1)
                    {
                        // Setting EditValue also raises warehouseOperatorEdit_EditValueChanged,
                        // which copies the same id and name; the next two lines set them directly
                        // regardless.
                        warehouseOperatorEdit.EditValue = ViewRes.Accountings[0].CompanyId;
                        customerParams.OperatorId = ViewRes.Accountings[0].CompanyId;
                        customerParams.OperatorName = ViewRes.Accountings[0].CompanyName;

                        // The changing handler is detached around the assignment, so neither the
                        // block flag nor LeavePage1 and EnterPage2 run; this is why
                        // RefillCompaniesList is called explicitly below.
                        wizTabControl.SelectedPageChanging -= wizTabControl_SelectedPageChanging;
                        wizTabControl.SelectedTabPage = wizStep2Page;
                        wizTabControl.SelectedPageChanging += wizTabControl_SelectedPageChanging;
                        // Hides the tab of page 1, since the only operator is already chosen.
                        wizStep1Page.PageVisible = false;
                        // Lets the switch to page 2 paint before the company list request starts.
                        Application.DoEvents();
                        RefillCompaniesList();
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на списъка с фирмени счетоводства", ex, true);
            }
        }

        /// <summary>
        /// Попълва списъка с фирмите
        /// </summary>
        private void RefillCompaniesList()
        {
            try
            {
                // Показва съобщение за зареждане
                ppShow("Клиенти", "Зареждане на списъка с клиенти");

                // The request is sent asynchronously, and the overlay shown above stays up until
                // Client_COM_SubjectControlCompleted hides it.
                using (var client = new IenolasvcClient())
                {
                    // The handler is attached to a fresh client on every call, so each load gets
                    // one completion callback of its own.
                    client.COM_SubjectControlCompleted += Client_COM_SubjectControlCompleted;
                    // BrowseList with scope All requests every company, and the search box on page
                    // 2 then filters that list inside the grid.
                    client.COM_SubjectControlAsync(new COM_SubjectControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.BrowseList,
                        ListRestrictions = new AldedorListRestriction()
                        {
                            RestrictionScope = AldedorEnumsAldedorListScope.All
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на списъка с фирмени счетоводства", ex, true);
            }
        }

        /// <summary>
        /// Приключване на асинхронно извикване на COM_SubjectControl
        /// </summary>        
        private void Client_COM_SubjectControlCompleted(object sender, COM_SubjectControlCompletedEventArgs e)
        {
            try
            {
                // Hidden first, so the overlay goes away on every path, including the early
                // returns and the catch below.
                ppHide();

                using (var client = new IenolasvcClient())
                {
                    // Reading Result of a failed asynchronous call rethrows its error, which then
                    // lands in the catch below.
                    var ViewRes = e.Result;
                    if (ViewRes == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", ViewRes.Log, true) > 0)
                    {
                        return;
                    }

                    if (ViewRes.Companies == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }

                    // The grid and its search control bind to this list, and LeavePage2 reads the
                    // focused CompanyContainer from it.
                    companiesBindingSource.DataSource = ViewRes.Companies;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на списъка с фирмени счетоводства", ex, true);
            }
        }

        /// <summary>
        /// Попълва списъка с ролите
        /// </summary>
        private void RefillRolesList()
        {
            try
            {
                // Three matching browse calls follow, one per Tag, each filling one lookup on page
                // 3; an error in one returns from the whole method and leaves the later lookups
                // unfilled.
                using (var client = new IenolasvcClient())
                {
                    // The Tag selects which set of roles the service returns for this lookup.
                    var ViewRes = client.COM_RoleControl(new COM_RoleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoleControlActions.Browse,
                        Tag = "Manager",
                    });

                    if (ViewRes == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", ViewRes.Log, true) > 0)
                    {
                        return;
                    }

                    if (ViewRes.Items == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }

                    roleManagerBindingSource.DataSource = ViewRes.Items;
                    // An empty list marks the editor with an error text at load time, so the
                    // missing roles show before Next is pressed.
                    if (ViewRes.Items.Count == 0)
                    {
                        roleManagerEdit.ErrorText = "Не са намерени роли подходящи за попълване в този списък";
                    }
                    else
                    {
                        roleManagerEdit.ErrorText = "";
                    }

                    // Exactly one candidate is preselected; with several the user must choose, and
                    // since this runs on every entry to page 3 the preselection repeats each time.
                    if (ViewRes.Items.Count == 1)
                    {
                        roleManagerEdit.EditValue = ViewRes.Items[0].RoleId;
                    }
                }

                // Second lookup, for the WMS MRP tag, is handled the same way as the manager
                // lookup.
                using (var client = new IenolasvcClient())
                {
                    var ViewRes = client.COM_RoleControl(new COM_RoleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoleControlActions.Browse,
                        Tag = "WMS MRP",
                    });

                    if (ViewRes == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", ViewRes.Log, true) > 0)
                    {
                        return;
                    }

                    if (ViewRes.Items == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }

                    roleMrpBindingSource.DataSource = ViewRes.Items;
                    if (ViewRes.Items.Count == 0)
                    {
                        roleMrpEdit.ErrorText = "Не са намерени роли подходящи за попълване в този списък";
                    }
                    else
                    {
                        roleMrpEdit.ErrorText = "";
                    }

                    if (ViewRes.Items.Count == 1)
                    {
                        roleMrpEdit.EditValue = ViewRes.Items[0].RoleId;
                    }
                }

                // Third lookup, for the WMS operators tag, is handled the same way.
                using (var client = new IenolasvcClient())
                {
                    var ViewRes = client.COM_RoleControl(new COM_RoleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoleControlActions.Browse,
                        Tag = "WMS operators",
                    });

                    if (ViewRes == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", ViewRes.Log, true) > 0)
                    {
                        return;
                    }

                    if (ViewRes.Items == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }

                    roleOperatorsBindingSource.DataSource = ViewRes.Items;
                    if (ViewRes.Items.Count == 0)
                    {
                        roleOperatorsEdit.ErrorText = "Не са намерени роли подходящи за попълване в този списък";
                    }
                    else
                    {
                        roleOperatorsEdit.ErrorText = "";
                    }

                    if (ViewRes.Items.Count == 1)
                    {
                        roleOperatorsEdit.EditValue = ViewRes.Items[0].RoleId;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на списъка с фирмени счетоводства", ex, true);
            }
        }

        /// <summary>
        /// Попълва списъка с шаблоните за конфигурация на склада
        /// </summary>
        private void RefillWarehoseConfigTemplates()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // Requests the list of warehouse configuration templates offered on page 4.
                    var ViewRes = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.WarehoseConfigTemplateList,
                    });

                    if (ViewRes == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)", true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("", ViewRes.Log, true) > 0)
                    {
                        return;
                    }

                    if (ViewRes.WarehoseConfigTemplates == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)", true);
                        return;
                    }

                    // Binding the Configs list drives both the grid, which shows TemplateName, and
                    // memoEdit1, which shows the TemplateDescription of the focused row through
                    // the same binding source.
                    warehoseConfigTemplateBindingSource.DataSource = ViewRes.WarehoseConfigTemplates.Configs;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", ex, true);
            }
        }

        /// <summary>
        /// Dispatches to the check for the page being left, and a false result cancels the page
        /// change. Page 8 has no branch and falls through to false, so once page 8 is reached no
        /// change away from it is allowed.
        /// </summary>
        private bool LeavePage(XtraTabPage Page)
        {
            if (Page == wizStep1Page)
            {
                return LeavePage1();
            }

            if (Page == wizStep2Page)
            {
                return LeavePage2();
            }

            if (Page == wizStep3Page)
            {
                return LeavePage3();
            }

            if (Page == wizStep4Page)
            {
                return LeavePage4();
            }

            if (Page == wizStep5Page)
            {
                return LeavePage5();
            }

            if (Page == wizStep6Page)
            {
                return LeavePage6();
            }

            if (Page == wizStep7Page)
            {
                return LeavePage7();
            }

            return false;
        }

        private bool LeavePage1()
        {
            // Only OperatorId is checked; it is filled by the lookup's change handler, not read
            // from the editor here.
            if (customerParams.OperatorId == 0)
            {
                warehouseOperatorEdit.ErrorText = "Моля изберете оператор на склада";
                // The tab header keeps an error icon until the page is left successfully.
                wizStep1Page.Image = Images.Error16x16;
                return false;
            }
            else
            {
                warehouseOperatorEdit.ErrorText = "";
                wizStep1Page.Image = null;
            }

            return true;
        }

        private bool LeavePage2()
        {
            // A customer entered through btnCreateNewCompany_Click skips the grid check entirely
            // and keeps whatever FillCustomerInfo put into customerParams.
            if (customerParams.IsNewCustomer)
            {
                companySearchEdit.ErrorText = "";
                wizStep2Page.Image = null;
                return true;
            }

            // The focused grid row is the choice; with an empty or fully filtered grid there is
            // none, and the step is refused.
            var company = companiesView.GetFocusedRow() as CompanyContainer;
            if (company == null)
            {
                companySearchEdit.ErrorText = "Моля изберете клиент";
                wizStep2Page.Image = Images.Error16x16;
                // Clears any earlier choice, so the preview reports no customer.
                customerParams.CustomerId = 0;
                customerParams.CustomerName = "";
                return false;
            }
            else
            {
                companySearchEdit.ErrorText = "";
                wizStep2Page.Image = null;
                customerParams.CustomerId = company.SubjectId;
                customerParams.CustomerName = company.Name;
                customerParams.IsNewCustomer = false;
            }

            return true;
        }

        private bool LeavePage3()
        {
            // The list is rebuilt on every leave, so repeated visits to page 3 never add duplicate
            // entries.
            if (customerParams.Roles == null)
            {
                customerParams.Roles = new List<AddNew3PLCustomerWizardRoleContainer>();
            }
            else
            {
                customerParams.Roles.Clear();
            }

            // All three lookups are checked before returning, so every missing role gets its error
            // text in one pass; for example, two empty lookups give errCount 2 and one stored
            // role.
            int errCount = 0;

            // EditValue is null or non-int when nothing is chosen; both count as 0, so a RoleId of
            // 0 is treated as no selection.
            int roleManagerId = roleManagerEdit.EditValue is int ? (int)roleManagerEdit.EditValue : 0;
            if (roleManagerId == 0)
            {
                roleManagerEdit.ErrorText = "Моля изберете мениджърска роля.";
                errCount++;
                wizStep3Page.Image = Images.Error16x16;
            }
            else
            {
                // This local role hides the role field. The DataSource is cast to
                // List<RoleContainer>, so this relies on RefillRolesList having bound a list of
                // that type.
                var role = (roleManagerBindingSource.DataSource as List<RoleContainer>).Find(p => p.RoleId == roleManagerId);
                // The RoleTitle strings written here are the keys that
                // ShowParamsCollectionProgress searches for.
                customerParams.Roles.Add(new AddNew3PLCustomerWizardRoleContainer()
                {
                    RoleTitle = "Manager",
                    RoleId = role.RoleId,
                    RoleName = role.Name
                });
            }

            int roleMrpId = roleMrpEdit.EditValue is int ? (int)roleMrpEdit.EditValue : 0;
            if (roleMrpId == 0)
            {
                roleMrpEdit.ErrorText = "Моля изберете роля за материално отговорното лице.";
                errCount++;
                wizStep3Page.Image = Images.Error16x16;
            }
            else
            {
                var role = (roleMrpBindingSource.DataSource as List<RoleContainer>).Find(p => p.RoleId == roleMrpId);
                customerParams.Roles.Add(new AddNew3PLCustomerWizardRoleContainer()
                {
                    RoleTitle = "WMS MRP",
                    RoleId = role.RoleId,
                    RoleName = role.Name
                });
            }

            int roleOperatorsId = roleOperatorsEdit.EditValue is int ? (int)roleOperatorsEdit.EditValue : 0;
            if (roleOperatorsId == 0)
            {
                roleOperatorsEdit.ErrorText = "Моля изберете роля за материално отговорното лице.";
                errCount++;
                wizStep3Page.Image = Images.Error16x16;
            }
            else
            {
                var role = (roleOperatorsBindingSource.DataSource as List<RoleContainer>).Find(p => p.RoleId == roleOperatorsId);
                customerParams.Roles.Add(new AddNew3PLCustomerWizardRoleContainer()
                {
                    RoleTitle = "WMS operators",
                    RoleId = role.RoleId,
                    RoleName = role.Name
                });
            }

            if (errCount == 0)
            {
                wizStep3Page.Image = null;
                return true;
            }
            else
            {
                wizStep3Page.Image = Images.Error16x16;
                return false;
            }
        }

        private bool LeavePage4()
        {
            // The focused template row is the choice; without one the page gets the error icon and
            // the wizard stays on it.
            var template = warehoseConfigTemplateView.GetFocusedRow() as WarehoseConfigTemplate;
            if (template == null)
            {
                wizStep4Page.Image = Images.Error16x16;
                return false;
            }
            else
            {
                wizStep4Page.Image = null;
                // The template goes into customerParams and into both parameter controls, so pages
                // 5 and 6 hold its values whether or not they are visited.
                customerParams.ConfigTemplate = template;
                warehouseTemplateConfigControl.SetWarehoseConfigTemplate(template);
                warehouseTemplateRoleConfigControl.SetWarehoseConfigRoleTemplate(template.RoleTemplates);
            }

            return true;
        }

        /// <summary>
        /// Pages 5, 6 and 7 impose no checks, so leaving them always succeeds.
        /// </summary>
        private bool LeavePage5()
        {
            return true;
        }

        private bool LeavePage6()
        {
            return true;
        }

        private bool LeavePage7()
        {
            return true;
        }

        /// <summary>
        /// Runs after the old page was accepted and before the new page is shown; page 1 has no
        /// entry step because its list is loaded once at startup.
        /// </summary>
        private void EnterPage(XtraTabPage Page)
        {
            if (Page == wizStep2Page)
            {
                EnterPage2();
                return;
            }

            if (Page == wizStep3Page)
            {
                EnterPage3();
                return;
            }

            if (Page == wizStep4Page)
            {
                EnterPage4();
                return;
            }

            if (Page == wizStep5Page)
            {
                EnterPage5();
                return;
            }

            if (Page == wizStep6Page)
            {
                EnterPage6();
                return;
            }

            if (Page == wizStep7Page)
            {
                EnterPage7();
                return;
            }

            if (Page == wizStep8Page)
            {
                EnterPage8();
                return;
            }
        }

        private void EnterPage2()
        {
            // Reloads the companies every time page 2 is entered, including on return from page 3.
            RefillCompaniesList();
        }

        private void EnterPage3()
        {
            // Roles are reloaded on each entry, which also reruns the single-candidate
            // preselection.
            RefillRolesList();
        }

        private void EnterPage4()
        {
            // Templates are reloaded on each entry to page 4.
            RefillWarehoseConfigTemplates();
        }

        /// <summary>
        /// Pages 5 and 6 need no loading because LeavePage4 already filled their controls.
        /// </summary>
        private void EnterPage5()
        {

        }

        private void EnterPage6()
        {

        }

        private void EnterPage7()
        {
            // The preview is rebuilt on each entry, so it reflects the values stored by the
            // LeavePage steps just passed.
            previewText.Text = ShowParamsCollectionProgress();
        }

        /// <summary>
        /// Nothing happens on entry; the creation is started by btnWizStep7PageNext_Click after the
        /// switch.
        /// </summary>
        private void EnterPage8()
        {

        }

        /// <summary>
        /// Създава нов клиент
        /// </summary>
        private void CreateNewCustomer()
        {
            // logText accumulates the markup shown in progressText, so each update rewrites the
            // whole label with every line so far.
            StringBuilder logText = new StringBuilder();

            try
            {
                logText.AppendLine($"<size=+2><b>Създаване на нов клиент на WMS системата.</b></size>");
                progressText.Text = logText.ToString();
                // DoEvents lets the heading paint before the synchronous service call blocks the
                // UI thread.
                Application.DoEvents();

                using (var client = new IenolasvcClient())
                {
                    // Sends the whole customerParams as the creation parameters under the
                    // AddNew3PLCustomer command.
                    var ViewRes = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.AddNew3PLCustomer,
                        NewCustomerCreationParameters = customerParams
                    });

                    if (ViewRes == null)
                    {
                        // Here the logger gets false where the loading methods pass true, and the
                        // outcome is also written into progressText.
                        mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", false);
                        logText.AppendLine($"<br>Вътрешна грешка при стартиране на процедура.");
                        progressText.Text = logText.ToString();
                        Application.DoEvents();
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", ViewRes.Log, false) > 0)
                    {
                        // Each step message from the service log is appended on its own line, so
                        // the user sees what the service reported.
                        foreach (var res in ViewRes.Log.ProcedureStepLog)
                        {
                            logText.AppendFormat("<br>{0}", res.EventMessage);
                        }
                        progressText.Text = logText.ToString();
                        Application.DoEvents();
                        return;
                    }

                    logText.AppendLine($"<br>Склада е създаден успешно.");
                    progressText.Text = logText.ToString();
                    Application.DoEvents();

                    // Only a successful run sets isFinished, which lets the form close without the
                    // confirmation prompt.
                    isFinished = true;
                }
            }
            catch (Exception ex)
            {
                // After an exception isFinished stays false, so closing still asks for
                // confirmation.
                mainForm.GetLogger().LogException("Вътрешна грешка при създаване на нов клиент на WMS системата", ex, false);
                logText.AppendFormat("<br>Вътрешна грешка при стартиране на процедура - {0}.", ex.Message);
                progressText.Text = logText.ToString();
                Application.DoEvents();
            }
        }

        private void AddWarehouseWizardForm_Load(object sender, EventArgs e)
        {
            // The timer defers the first service call, so the form can appear before the blocking
            // load starts.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the 250 ms timer fires only once; a second tick would load the
            // accountings again.
            StartupTimer.Enabled = false;
            RefillCompanyAccontings();
        }

        private void btnWizStep1PageExit_Click(object sender, EventArgs e)
        {
            // The Exit button of every page is wired to this handler, and closing goes through
            // AddWarehouseWizardForm_FormClosing.
            this.Close();
        }

        private void btnWizStep1PageNext_Click(object sender, EventArgs e)
        {
            // The flag is cleared only for this assignment. The changing event raised by setting
            // SelectedTabPage sees false, runs LeavePage1 and EnterPage2, and may still cancel.
            // Restoring the flag afterwards locks the tab headers again.
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep2Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep2PagePrev_Click(object sender, EventArgs e)
        {
            // Going back also passes through LeavePage, so the current page must validate before
            // Prev works.
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep1Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep2PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep3Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep3PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep2Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep3PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep4Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep4PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep3Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep4PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            // When unticked, the optional parameter pages 5 and 6 are skipped and the wizard goes
            // straight to the preview.
            if (btnPage5and6Enable.Checked)
            {
                wizTabControl.SelectedTabPage = wizStep5Page;
            }
            else
            {
                wizTabControl.SelectedTabPage = wizStep7Page;
            }
            blockWizardTabChange = true;
        }

        private void btnWizStep5PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep4Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep5PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep6Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep6PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep5Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep6PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep7Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep7PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            // Mirrors the Next logic on page 4, so Prev returns along the same path taken forward.
            if (btnPage5and6Enable.Checked)
            {
                wizTabControl.SelectedTabPage = wizStep6Page;
            }
            else
            {
                wizTabControl.SelectedTabPage = wizStep4Page;
            }
            blockWizardTabChange = true;
        }

        private void btnWizStep7PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            // The page switch runs LeavePage7 and the entry step of page 8; DoEvents then paints
            // page 8 before CreateNewCustomer blocks.
            wizTabControl.SelectedTabPage = wizStep8Page;
            blockWizardTabChange = true;
            Application.DoEvents();
            // Creation runs only after page 8 is current, and page 8 cannot be left because
            // LeavePage has no branch for it.
            CreateNewCustomer();
        }

        private void AddWarehouseWizardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Before a successful creation, any close, from an Exit button or from the window,
            // asks for confirmation; any answer other than Yes cancels it.
            if (!isFinished)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте прекратяване на процедурата по регистриране на нов склад в системата. Моля потвърдете.", "Прекратяване на регистрацията", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void btnPage5and6Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Both optional pages follow the checkbox; the Next and Prev handlers also read it
            // directly to choose their target.
            wizStep5Page.PageEnabled = btnPage5and6Enable.Checked;
            wizStep6Page.PageEnabled = btnPage5and6Enable.Checked;
        }

        private void warehouseOperatorEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The source must be the List<CompanyAccountingContainer> bound by
            // RefillCompanyAccontings; before that load the handler does nothing.
            var data = warehouseOperatorBindingSource.DataSource as List<CompanyAccountingContainer>;
            if (data == null)
                return;

            // Matches the accounting whose CompanyId equals the int EditValue; a null or non-int
            // value finds nothing.
            var head = data.Find(p => warehouseOperatorEdit.EditValue is int && p.CompanyId == (int)warehouseOperatorEdit.EditValue);
            // With no match, the previously stored operator is kept.
            if (head == null)
                return;

            customerParams.OperatorId = head.CompanyId;
            customerParams.OperatorName = head.CompanyName;
        }

        private void btnCreateNewCompany_Click(object sender, EventArgs e)
        {
            // The editor form is disposed by the using block after FillCustomerInfo has copied its
            // data into customerParams.
            using (var frm = new AddNew3PLCustomerEditorForm())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result changes customerParams; cancelling leaves the earlier
                    // choice in place.
                    frm.FillCustomerInfo(customerParams);
                }
            }
        }

        private void wizTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Any change not made by a Next or Prev handler, such as a click on a tab header, is
            // cancelled here.
            if (blockWizardTabChange)
            {
                e.Cancel = true;
                return;
            }

            // e.PrevPage is the page being left; its LeavePage step validates and stores values,
            // and a false result keeps the user on that page.
            if (!LeavePage(e.PrevPage))
            {
                e.Cancel = true;
                return;
            }

            // The target page is prepared only after leaving succeeded, so a refused step never
            // triggers a reload.
            EnterPage(e.Page);
        }
    }
}
