/*
 * Runs a seven-page wizard that gathers the parameters for a new 3PL warehouse and sends them to
 * the service in one create request. Moving between pages works only through the page buttons.
 * Each button clears blockWizardTabChange and selects a page; the SelectedPageChanging handler
 * then runs the leaving page's check and the entering page's loader. The checks for pages 1 to 3
 * copy the chosen client, warehouse name, three role mappings and config template into the shared
 * customerParams. Page 6 shows these as a preview, and the create step sends them. Pages 4 and 5
 * can be reached only while the check box on page 3 is ticked, and closing before a successful
 * create asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.QuataZa.Inserts.WMS.UserControls;

using enolasoapclient;

namespace calverix.Editors
{
    public partial class AddNew3PLWarehouseWizardForm : XtraForm
    {
        #region Variables 
        /// <summary>
        /// Supplies the session key and logger for every service call here, and is passed to the
        /// two embedded config controls.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// The caller's role; its Key goes into each request as RoleKey, and it is also handed to
        /// both config controls.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Set only after the create request succeeds; while it is false, closing the form asks for
        /// confirmation.
        /// </summary>
        private bool isFinished;

        /// <summary>
        /// Hosted in commonParametersPanel on page 4 and filled from the chosen template when page
        /// 3 is left.
        /// </summary>
        private WarehouseTemplateConfigControl warehouseTemplateConfigControl;
        /// <summary>
        /// Hosted in roleParemetersPanel on page 5 and given the template's RoleTemplates when page
        /// 3 is left.
        /// </summary>
        private WarehouseTemplateRoleConfigControl warehouseTemplateRoleConfigControl;

        /// <summary>
        /// Collects the choices of pages 1 to 3 and is sent as NewWarehouseCreationParameters by
        /// CreateNewWarehouse.
        /// </summary>
        private AddNew3PLWarehouseWizardContainer customerParams;



        /// <summary>
        /// While true, wizTabControl_SelectedPageChanging cancels every page change, so clicks on
        /// tab headers do nothing. The navigation buttons lower it only around their own
        /// SelectedTabPage assignment.
        /// </summary>
        private bool blockWizardTabChange;

        #endregion

        #region Form initializations
        /// <summary>
        /// Builds only the controls; the fields the wizard logic reads, such as mainForm, role and
        /// customerParams, stay unassigned.
        /// </summary>
        public AddNew3PLWarehouseWizardForm()
        {
            InitializeComponent();
        }

        public AddNew3PLWarehouseWizardForm( IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            isFinished = false;

            // The progress panel starts hidden.
            ppHide();

            // Pages 4 and 5 start disabled and are switched on and off together by
            // btnPage5and6Enable.
            wizStep4Page.PageEnabled = false;
            wizStep5Page.PageEnabled = false;

            // Each control is created with the same main form and role and docked to fill its
            // placeholder panel, so its layout follows the panel's size.
            warehouseTemplateConfigControl = new WarehouseTemplateConfigControl( MainForm, Role);
            warehouseTemplateConfigControl.Parent = commonParametersPanel;
            warehouseTemplateConfigControl.Dock = DockStyle.Fill;

            warehouseTemplateRoleConfigControl = new WarehouseTemplateRoleConfigControl(MainForm, Role);
            warehouseTemplateRoleConfigControl.Parent = roleParemetersPanel;
            warehouseTemplateRoleConfigControl.Dock = DockStyle.Fill;


            customerParams = new AddNew3PLWarehouseWizardContainer();


            // Set last, after InitializeComponent has already selected page 1, so from here on
            // only the buttons can move between pages.
            blockWizardTabChange = true;


        }

        #endregion

        #region Wizard behavior
        /// <summary>
        /// Centers pp in the form using integer division: for a width of 857 and a panel 246 wide,
        /// X is (857 - 246) / 2 = 305. The DoEvents calls let the caption and visibility changes
        /// paint before a long synchronous step runs on the UI thread.
        /// </summary>
        private void ppShow(string BigText, string LittleText)
        {
            pp.Location = new Point((base.Width - pp.Width) / 2, (base.Height - pp.Height) / 2);
            pp.Caption = BigText;
            pp.Description = LittleText;
            pp.BringToFront();
            Application.DoEvents();
            pp.Visible = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Pumps messages before and after hiding, so the panel disappears at once.
        /// </summary>
        private void ppHide()
        {
            Application.DoEvents();
            pp.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the page 6 preview as DevExpress HTML-like markup, which previewText renders
        /// because its AllowHtmlString is on. Missing values are shown in red and do not block
        /// anything. Any exception is returned as text, so it appears in the preview.
        /// </summary>
        private string ShowParamsCollectionProgress()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("<size=+2><b>Създаване на нов клиент на WMS системата.</b></size>");

                sb.AppendLine("<br>Събрани параметри");
                sb.AppendLine("--------------------------------------------------------------------------------");

                sb.AppendFormat("<br>Клиент: ");
                // WarehouseGroupId 0 is the marker LeavePage1 writes when no client row was
                // focused.
                if (customerParams.WarehouseGroupId == 0)
                    sb.AppendFormat("<color=red><b>не е избран клиент</b></color>");
                else sb.AppendFormat("<b>{0}</b>", customerParams.WarehouseGroupName);

                sb.AppendFormat("<br>Име на склада: ");
                // Normalizes the name in customerParams itself: null becomes empty and surrounding
                // spaces are removed, so the value later sent matches the preview.
                customerParams.WarehouseName = customerParams.WarehouseName == null ? "" : customerParams.WarehouseName.Trim();
                if (customerParams.WarehouseName.Length == 0)
                    sb.AppendFormat("<color=red><b>не е избрано име на склад</b></color>");
                else sb.AppendFormat("<b>{0}</b>", customerParams.WarehouseName);

                sb.AppendFormat("<br>Съответствие на ролите: ");
                // Roles is null only until page 2 has been left once; after that LeavePage2 keeps
                // it as a list, which may be empty.
                if (customerParams.Roles != null)
                {
                    sb.AppendFormat("<br>Мениджърска роля: ");
                    // The titles looked up here must match the RoleTitle strings LeavePage2
                    // writes: "Manager", "WMS MRP" and "WMS operators". If either side's spelling
                    // changes, the role is shown as not chosen.
                    AddNew3PLWarehouseWizardRoleContainer role = customerParams.Roles.Find(p => p.RoleTitle == "Manager");
                    if (role == null)
                        sb.AppendFormat("<color=red><b>не е избрана</b></color>");
                    else sb.AppendFormat("<b>{0}</b>", role.RoleName);


                    sb.AppendFormat("<br>Роля за материално отговорно лице: ");
                    AddNew3PLWarehouseWizardRoleContainer MRP = customerParams.Roles.Find(p => p.RoleTitle == "WMS MRP");
                    if (MRP == null)
                        sb.AppendFormat("<color=red><b>не е избрана</b></color>");
                    else sb.AppendFormat("<b>{0}</b>", MRP.RoleName);


                    sb.AppendFormat("<br>Роля за оператори: ");
                    AddNew3PLWarehouseWizardRoleContainer operators = customerParams.Roles.Find(p => p.RoleTitle == "WMS operators");
                    if (operators == null)
                        sb.AppendFormat("<color=red><b>не е избрана</b></color>");
                    else sb.AppendFormat("<b>{0}</b>", operators.RoleName);
                }
                else sb.AppendFormat("<color=red><b>не е избрана нито една роля.</b></color>");


                sb.AppendFormat("<br>Шаблон: ");
                // ConfigTemplate is set by LeavePage3.
                if (customerParams.ConfigTemplate == null)
                    sb.AppendFormat("<color=red><b>не е избран.</b></color>");
                else sb.AppendFormat("<b>{0}</b>", customerParams.ConfigTemplate.TemplateName);

                return sb.ToString();
            }
            catch (Exception Exc)
            {
                return Exc.ToString();
            }



        }

        #endregion

        #region Page Reset and load
        /// <summary>
        /// Asks the service for the warehouse groups and binds them to the client grid on page 1.
        /// It stops at the first problem: a null response, a failure reported through
        /// LogAldedorResponse, or a null item list. In each of these cases the grid keeps its
        /// previous data source. Exceptions are logged and not rethrown.
        /// </summary>
        private void RefillWarehouseGroupList()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse res = svc.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.SelectWarehouseGroups,
                    });

                    // A null response is logged as an internal error and the grid is left
                    // unchanged.
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"));
                        return;
                    }


                    // A positive count from LogAldedorResponse is treated as a server-side failure
                    // that has already been reported.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log) > 0)
                        return;

                    if (res.WarehouseGroupItems == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)"));
                        return;
                    }

                    // The search control on page 1 is attached to this grid, so its filter applies
                    // to the rows bound here.
                    warehouseGroupsBindingSource.DataSource = res.WarehouseGroupItems;
                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при създаване на нов клиент на WMS системата", Exc, true);
                return;
            }
        }


        /// <summary>
        /// Fills the three role lookups on page 2 with three separate service calls, one per tag:
        /// "Manager", then "WMS MRP", then "WMS operators". Each result is bound to its own binding
        /// source, whose ValueMember is RoleId. Any failure returns at once, so the lookups after
        /// the failing one keep their earlier data.
        /// </summary>
        private void RefillRolesList()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    COM_RoleControlResponse res = svc.COM_RoleControl(new COM_RoleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoleControlActions.SelectRolesSortedByTag,
                        Tag = "Manager",
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log) > 0)
                        return;

                    if (res.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)"));
                        return;
                    }

                    // The binding source keeps the returned list; LeavePage2 later reads it back
                    // as List<RoleContainer> to find the chosen role's name.
                    roleManagerBindingSource.DataSource = res.Items;

                    // An empty list flags the editor with an error text right away, before the
                    // user tries to leave the page.
                    if (res.Items.Count == 0)
                    {
                        roleManagerEdit.ErrorText = "Не са намерени роли подходящи за попълване в този списък";
                    }
                    else roleManagerEdit.ErrorText = "";

                    // A single candidate is preselected. With two or more the user must pick, and
                    // the current EditValue is left as it is.
                    if (res.Items.Count == 1)
                    {
                        roleManagerEdit.EditValue = res.Items[0].RoleId;
                    }

                }
                // Same steps for the material-responsible-person lookup, with tag "WMS MRP".
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    COM_RoleControlResponse res = svc.COM_RoleControl(new COM_RoleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoleControlActions.SelectRolesSortedByTag,
                        Tag = "WMS MRP",
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log) > 0)
                        return;

                    if (res.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)"));
                        return;
                    }

                    roleMrpBindingSource.DataSource = res.Items;

                    if (res.Items.Count == 0)
                    {
                        roleMrpEdit.ErrorText = "Не са намерени роли подходящи за попълване в този списък";
                    }
                    else roleMrpEdit.ErrorText = "";

                    if (res.Items.Count == 1)
                    {
                        roleMrpEdit.EditValue = res.Items[0].RoleId;
                    }

                }
                // Same steps for the operators lookup, with tag "WMS operators".
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    COM_RoleControlResponse res = svc.COM_RoleControl(new COM_RoleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoleControlActions.SelectRolesSortedByTag,
                        Tag = "WMS operators",
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log) > 0)
                        return;

                    if (res.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)"));
                        return;
                    }

                    roleOperatorsBindingSource.DataSource = res.Items;

                    if (res.Items.Count == 0)
                    {
                        roleOperatorsEdit.ErrorText = "Не са намерени роли подходящи за попълване в този списък";
                    }
                    else roleOperatorsEdit.ErrorText = "";

                    if (res.Items.Count == 1)
                    {
                        roleOperatorsEdit.EditValue = res.Items[0].RoleId;
                    }

                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на списъка с фирмени счетоводства", Exc, true);
                return;
            }
        }

        /// <summary>
        /// Loads the configuration templates for page 3, with the same null, logged-failure and
        /// null-list checks as the other loaders. It binds the Configs collection, and memoEdit1
        /// shows the TemplateDescription of the current item through its data binding.
        /// </summary>
        private void RefillWarehoseConfigTemplates()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse res = svc.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.SelecWarehouseConfigTemplates,
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"));
                        return;
                    }


                    if (mainForm.GetLogger().LogAldedorResponse("", res.Log) > 0)
                        return;

                    if (res.WarehoseConfigTemplates == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"));
                        return;
                    }

                    warehoseConfigTemplateBindingSource.DataSource = res.WarehoseConfigTemplates.Configs;
                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", Exc, true);
                return;
            }
        }

        #endregion

        #region Enter and Leave Pages

        /// <summary>
        /// Dispatches to the check of the page being left and returns whether the change may go
        /// ahead. Any page not listed returns false; here that is only page 7, so once page 7 is
        /// reached the handler cancels every further change.
        /// </summary>
        private bool LeavePage(DevExpress.XtraTab.XtraTabPage Page)
        {
            if (Page == wizStep1Page)
                return LeavePage1();

            if (Page == wizStep2Page)
                return LeavePage2();

            if (Page == wizStep3Page)
                return LeavePage3();

            if (Page == wizStep4Page)
                return LeavePage4();

            if (Page == wizStep5Page)
                return LeavePage5();

            if (Page == wizStep6Page)
                return LeavePage6();

            return false;
        }

        /// <summary>
        /// Validates page 1 and copies its choices into customerParams. Both checks always run, so
        /// both editors get their error text in one pass, and errCount decides the result.
        /// </summary>
        private bool LeavePage1()
        {
            int errCount = 0;

            // The focused row is read from the view, so a client counts only if its row is
            // focused, whatever the search box shows.
            WarehouseGroupContainer warehouseGroup = warehouseGroupsView.GetFocusedRow() as WarehouseGroupContainer;
            if (warehouseGroup == null)
            {
                companySearchEdit.ErrorText = "Моля изберете клиент";

                wizStep1Page.Image = Images.Error16x16;
                customerParams.WarehouseGroupId = 0;
                customerParams.WarehouseGroupName = "";
                errCount++;
            }
            else
            {
                companySearchEdit.ErrorText = "";
                wizStep1Page.Image = null;
                customerParams.WarehouseGroupId = warehouseGroup.WarehouseGroupId;
                customerParams.WarehouseGroupName = warehouseGroup.WarehouseGroupOwnerName;
            }


            // The trimmed text is written back to the editor, so a name of only spaces becomes
            // empty and fails the check.
            warehouseNameEdit.Text = warehouseNameEdit.Text == null ? "" : warehouseNameEdit.Text.Trim();
            if (warehouseNameEdit.Text.Length == 0)
            {
                warehouseNameEdit.ErrorText = "Моля изберете име за новия склад";

                // Page 1 has two checks, and both write the same page image. If the client check
                // fails but the name check passes, the name branch leaves the image as it is, so
                // the error icon stays on the tab when the method returns false.
                wizStep1Page.Image = Images.Error16x16;
                customerParams.WarehouseName = "";
                errCount++;
            }
            else
            {
                warehouseNameEdit.ErrorText = "";
                // Clears the image only if the client check passed as well.
                if (errCount == 0)
                    wizStep1Page.Image = null;
                // The stored name joins the client name and the typed name: client "Client A" with
                // "Main" gives "Client A - Main". It uses the WarehouseGroupName set just above,
                // which is empty when no client was chosen.
                customerParams.WarehouseName = string.Format("{0} - {1}" , customerParams.WarehouseGroupName, warehouseNameEdit.Text);
            }



            return errCount == 0;
        }


        /// <summary>
        /// Rebuilds customerParams.Roles from the three lookups on every leave, clearing earlier
        /// entries so repeated visits never add duplicates. Each lookup is checked on its own. A
        /// valid one adds an entry tagged with the title that ShowParamsCollectionProgress looks
        /// for.
        /// </summary>
        private bool LeavePage2()
        {
            if (customerParams.Roles == null)
                customerParams.Roles = new List<AddNew3PLWarehouseWizardRoleContainer>();
            else customerParams.Roles.Clear();


            int errCount = 0;
            // EditValue is null until a role is picked and otherwise holds the boxed RoleId; both
            // null and 0 count as no choice.
            int roleManagerId = roleManagerEdit.EditValue == null ? 0 : (int)roleManagerEdit.EditValue;
            if (roleManagerId == 0)
            {
                roleManagerEdit.ErrorText = "Моля изберете мениджърска роля.";
                errCount++;
                wizStep2Page.Image = Images.Error16x16;
            }
            else
            {
                // The chosen id is looked up in the list bound by RefillRolesList, and that role's
                // display name is copied into the entry.
                var item = (roleManagerBindingSource.DataSource as List<RoleContainer>).Find(p => p.RoleId == roleManagerId);
                customerParams.Roles.Add(new AddNew3PLWarehouseWizardRoleContainer
                {
                    RoleTitle = "Manager",
                    RoleId = item.RoleId,
                    RoleName = item.Name,
                });
            }

            int roleMrpId = roleMrpEdit.EditValue == null ? 0 : (int)roleMrpEdit.EditValue;
            if (roleMrpId == 0)
            {
                roleMrpEdit.ErrorText = "Моля изберете роля за материално отговорното лице.";
                errCount++;
                wizStep2Page.Image = Images.Error16x16;
            }
            else
            {
                var item = (roleMrpBindingSource.DataSource as List<RoleContainer>).Find(p => p.RoleId == roleMrpId);
                customerParams.Roles.Add(new AddNew3PLWarehouseWizardRoleContainer
                {
                    RoleTitle = "WMS MRP",
                    RoleId = item.RoleId,
                    RoleName = item.Name,
                });
            }
            int roleOperatorsId = roleOperatorsEdit.EditValue == null ? 0 : (int)roleOperatorsEdit.EditValue;
            if (roleOperatorsId == 0)
            {
                roleOperatorsEdit.ErrorText = "Моля изберете роля за материално отговорното лице.";
                errCount++;
                wizStep2Page.Image = Images.Error16x16;
            }
            else
            {
                var item = (roleOperatorsBindingSource.DataSource as List<RoleContainer>).Find(p => p.RoleId == roleOperatorsId);
                customerParams.Roles.Add(new AddNew3PLWarehouseWizardRoleContainer
                {
                    RoleTitle = "WMS operators",
                    RoleId = item.RoleId,
                    RoleName = item.Name,
                });
            }

            // All three roles must be set to move on; otherwise the tab keeps its error icon.
            if (errCount == 0)
            {
                wizStep2Page.Image = null;
                return true;
            }
            wizStep2Page.Image = Images.Error16x16;
            return false;
        }


        /// <summary>
        /// Requires a focused template row. On success the template is stored and handed to the
        /// page 4 and page 5 controls, so those pages show its values. This runs on every leave, so
        /// picking another template and leaving again reloads both controls.
        /// </summary>
        private bool LeavePage3()
        {
            WarehoseConfigTemplate template = warehoseConfigTemplateView.GetFocusedRow() as WarehoseConfigTemplate;
            if (template == null)
            {
                wizStep3Page.Image = Images.Error16x16;
                return false;
            }

            wizStep3Page.Image = null;
            customerParams.ConfigTemplate = template;

            warehouseTemplateConfigControl.SetWarehoseConfigTemplate(template);
            warehouseTemplateRoleConfigControl.SetWarehoseConfigRoleTemplate(template.RoleTemplates);



            return true;
        }


        /// <summary>
        /// Pages 4 to 6 have no checks, and leaving them is always allowed.
        /// </summary>
        private bool LeavePage4()
        {
            return true;
        }


        private bool LeavePage5()
        {
            return true;
        }


        private bool LeavePage6()
        {
            return true;
        }






        /// <summary>
        /// Runs the loader of the page just selected. The changing handler calls it after the leave
        /// check has passed.
        /// </summary>
        private void EnterPage(DevExpress.XtraTab.XtraTabPage Page)
        {
            if (Page == wizStep1Page)
            {
                EnterPage1();
                return;
            }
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
        }

        private void EnterPage1()
        {
        }

        /// <summary>
        /// Reloads the role lists on every entry, including when coming back from page 3.
        /// </summary>
        private void EnterPage2()
        {
            RefillRolesList();
        }

        /// <summary>
        /// Reloads the template list on every entry to page 3.
        /// </summary>
        private void EnterPage3()
        {
            RefillWarehoseConfigTemplates();
        }


        private void EnterPage4()
        {
   
        }


        private void EnterPage5()
        {

        }


        /// <summary>
        /// Rebuilt on every entry, so the preview always reflects the latest choices.
        /// </summary>
        private void EnterPage6()
        {
            previewText.Text = ShowParamsCollectionProgress();
        }


        private void EnterPage7()
        {
            
        }

        #endregion

        #region

        /// <summary>
        /// Sends customerParams to the service with the CreateNewWarehouse command and writes
        /// progress into progressText on page 7. It runs synchronously on the UI thread, so a
        /// DoEvents call after each text change lets the label repaint. On a reported failure, each
        /// step message from the service log is appended. Only on success is isFinished set, which
        /// lets the form close without confirmation.
        /// </summary>
        private void CreateNewWarehouse()
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine("<size=+2><b>Създаване на нов склад на клиент.</b></size>");
                progressText.Text = sb.ToString();
                Application.DoEvents();

                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse res = svc.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.CreateNewWarehouse,
                        NewWarehouseCreationParameters = customerParams
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"),false);
                        sb.AppendLine("<br>Вътрешна грешка при стартиране на процедура.");
                        progressText.Text = sb.ToString();
                        Application.DoEvents();
                        return;
                    }

                    // A positive count means the service reported errors; each entry of the
                    // procedure step log is then listed under the heading.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log,false) > 0)
                    {
                        foreach (var step in res.Log.ProcedureStepLog)
                            sb.AppendFormat("<br>{0}", step.EventMessage);

                        progressText.Text = sb.ToString();
                        Application.DoEvents();
                        return;
                    }

                    sb.AppendLine("<br>Склада е създаден успешно.");
                    progressText.Text = sb.ToString();
                    Application.DoEvents();

                    isFinished = true;
                }



            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при създаване на нов клиент на WMS системата", Exc, true);
                return;
            }
        }



        #endregion

        #region Form events
        /// <summary>
        /// Defers the first service call to the timer, so Load returns and the form can appear
        /// before the client list is fetched.
        /// </summary>
        private void AddWarehouseWizardForm_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled first so the load runs once, about 250 ms after Load; without this
        /// it would fetch again on every tick.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            StartupTimer.Enabled = false;

            RefillWarehouseGroupList();


        }
        #endregion

        #region Human interface events
        /// <summary>
        /// The exit button of every page is wired to this handler. Closing goes through
        /// FormClosing, which asks for confirmation until the warehouse is created.
        /// </summary>
        private void btnWizStep1PageExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every navigation handler follows the same pattern: lower the block flag, then assign
        /// SelectedTabPage so the changing handler runs the leave check and the enter loader, then
        /// raise the flag again. Going back also passes through the leave check, so the current
        /// page must be valid to move in either direction.
        /// </summary>
        private void btnWizStep1PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep1Page;
            blockWizardTabChange = true;
        }

        private void btnWizStep1PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep2Page;
            blockWizardTabChange = true;
        }



        private void btnWizStep2PagePrev_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Skips pages 4 and 5 when the check box is clear and goes straight to the preview.
        /// </summary>
        private void btnWizStep3PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            if (btnPage5and6Enable.Checked)
                wizTabControl.SelectedTabPage = wizStep4Page;
            else wizTabControl.SelectedTabPage = wizStep6Page;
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
            wizTabControl.SelectedTabPage = wizStep5Page;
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



        /// <summary>
        /// Mirrors the forward skip: returns to page 5 when the detail pages are enabled, otherwise
        /// to page 3.
        /// </summary>
        private void btnWizStep6PagePrev_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            if (btnPage5and6Enable.Checked)
                wizTabControl.SelectedTabPage = wizStep5Page;
            else wizTabControl.SelectedTabPage = wizStep3Page;
            blockWizardTabChange = true;
        }

        /// <summary>
        /// Moves to page 7 first and pumps messages, so the progress page is painted before the
        /// blocking create call starts.
        /// </summary>
        private void btnWizStep6PageNext_Click(object sender, EventArgs e)
        {
            blockWizardTabChange = false;
            wizTabControl.SelectedTabPage = wizStep7Page;
            blockWizardTabChange = true;

            Application.DoEvents();

            CreateNewWarehouse();
        }




        #endregion

        /// <summary>
        /// Before isFinished is set, closing asks a yes/no question, and any answer other than Yes
        /// cancels the close. After a successful create the form closes directly.
        /// </summary>
        private void AddWarehouseWizardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isFinished == false)
            {
                if (XtraMessageBox.Show(string.Format("Избрахте прекратяване на процедурата по регистриране на нов склад в системата. Моля потвърдете."), "Прекратяване на регистрацията", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Keeps pages 4 and 5 enabled only while the box is ticked, matching the route taken by
        /// the page 3 Next and page 6 Prev buttons.
        /// </summary>
        private void btnPage5and6Enable_CheckedChanged(object sender, EventArgs e)
        {
            wizStep4Page.PageEnabled = btnPage5and6Enable.Checked;
            wizStep5Page.PageEnabled = btnPage5and6Enable.Checked;
        }

        /// <summary>
        /// This is the single gate for every page change. A change not made by a button is
        /// cancelled. A failed leave check also cancels it, keeping the user on the page with its
        /// error marks. Only an accepted change reaches EnterPage.
        /// </summary>
        private void wizTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (blockWizardTabChange == true)
            {
                e.Cancel = true;
                return;
            }
            if (LeavePage(e.PrevPage) == false)
            {
                e.Cancel = true;
                return;
            }
            // This runs in the changing event, so the new page's loader runs before that page is
            // shown.
            EnterPage(e.Page);
        }

   
    }
}
