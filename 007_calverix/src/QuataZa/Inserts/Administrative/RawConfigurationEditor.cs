/*
 * Lists configuration records from a ConfigurationService in a grid and offers ribbon commands
 * that ask the service to create records of many kinds. Some kinds are general, and others are
 * made for one role picked in a RoleSelectForm. Exec must run first: it stores the main form and
 * role, builds the service, docks the control into its parent and loads the list, and every other
 * method depends on those fields. After each successful create the list reloads through Rfl. A
 * right-click on the grid opens a popup with two edit commands that load the focused record fresh
 * from the service. Each method that calls a service operation catches ServiceException with no
 * further action and sends any other exception to the main form's logger.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Ents;
using welnerio.Services;
using welnerio.Utils;
using calverix.QuataZa.Editors;
using calverix.Selects;

namespace calverix.QuataZa.Inserts.Administrative
{
    public partial class RawConfigurationEditor : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Assigned only in Exec and null until then. Every catch block reaches the logger through
        /// it, so Exec must run before any other method here.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// The role passed to Exec. It goes to the service constructor and to every RoleSelectForm
        /// and JSONEditor opened by this control.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Built once in Exec from mainForm and role. Every load, save and create in this control
        /// goes through this one instance.
        /// </summary>
        private ConfigurationService service;


        /// <summary>
        /// Builds only the designer controls. The three fields stay null until Exec supplies them,
        /// so the control shows no data before then.
        /// </summary>
        public RawConfigurationEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid by replacing the binding source's DataSource with the list returned by
        /// LoadConfigurationRecords. Exec, the refresh button and every create method call it.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // The assignment runs only after the call returns. If the call throws, the old
                // DataSource stays and the grid keeps showing the previous list.
                configurationRecordsBindingSource.DataSource = service.LoadConfigurationRecords();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                // Any non-service exception is turned into text by Misc.GetInternalErrorMessage
                // and logged. The grid is left unchanged.
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Creates a BRIRENEX configuration for exactly one role picked in a dialog. Cancelling, picking
        /// nothing or picking several roles all end the method without a service call or a message.
        /// </summary>
        private void CreateBrirenexRoleConfig()
        {
            try
            {
                RoleContainer selectedRole;

                // The chosen role is copied into a local so that the dialog is disposed before the
                // service call. The call then runs with no modal window open.
                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    // Reached only when exactly one role is selected, so index 0 is that role. For
                    // example, a Count of 1 passes all three checks.
                    selectedRole = f.SelectedRoles[0];
                }

                // Only the role's Key goes to the service. The role that was passed to Exec is not
                // part of the request.
                service.CreateBrirenexRoleConfig(selectedRole.Key);

                // Reached only if the create returned normally. When the service throws, control
                // jumps to a catch and the grid is not refreshed.
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Same single-role selection flow as CreateBrirenexRoleConfig, but it creates the WMS Web API
        /// role configuration.
        /// </summary>
        private void CreateWmsWebApiRoleConfig()
        {
            try
            {
                RoleContainer selectedRole;

                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    selectedRole = f.SelectedRoles[0];
                }

                // Only the selected role's Key is sent. As with the other role creates, the list
                // reloads only after this call succeeds.
                service.CreateWmsWebApiRoleConfig(selectedRole.Key);

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }


        /// <summary>
        /// Takes no role and opens no dialog. One service call creates the template, then the list
        /// reloads.
        /// </summary>
        private void CreateBrirenexRoleConfigTemplate()
        {
                      
            try
            {
                service.CreateBrirenexRoleConfigTemplate();

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Edits the focused record as raw text. The grid row supplies only ConfigurationRecordId,
        /// and LoadRaw fetches the full stored record, so the editor starts from the service's
        /// current Container rather than the row's copy.
        /// </summary>
        private void EditConfigurationRecord()
        {
            try
            {
                ConfigurationRecordContainer configurationRecord = configurationRecordsBindingSource.Current as ConfigurationRecordContainer;

                // When nothing is focused, for example because the list is empty, the method
                // returns before any service call or dialog.
                if (configurationRecord == null)
                {
                    return;
                }

                ConfigurationRecordContainer loadedConfigurationRecord = service.LoadRaw(configurationRecord.ConfigurationRecordId);

                

                using (JSONEditor f = new JSONEditor(this.mainForm, this.role))
                {
                    // The stored Container string is handed to the editor unchanged.
                    f.SetScriptText(loadedConfigurationRecord.Container);

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        // Cancel or close returns here, so nothing is sent to SaveRaw and the
                        // stored record stays as it was.
                        return;
                    }

                    // The edited text replaces only Container. The other fields of the freshly
                    // loaded object go back to SaveRaw as they were read.
                    loadedConfigurationRecord.Container = f.GetScriptText();
                                            
                    // No Rfl follows the save, so the grid columns keep their previous values
                    // until the user presses Refresh.
                    service.SaveRaw(loadedConfigurationRecord);
                }
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }

        }

        /// <summary>
        /// Uses the same lookup as EditConfigurationRecord: it takes the focused row's id, loads
        /// the full record with LoadRaw, and shows the Container in a PropertyEditor instead of a
        /// text editor.
        /// </summary>
        private void EditConfigurationRecord2()
        {
            try
            {
                ConfigurationRecordContainer configurationRecord = configurationRecordsBindingSource.Current as ConfigurationRecordContainer;

                if (configurationRecord == null)
                {
                    return;
                }

                ConfigurationRecordContainer loadedConfigurationRecord = service.LoadRaw(configurationRecord.ConfigurationRecordId);

                // The Container is always read as a BrirenexRoleConfig, whatever the record's type. A
                // payload that does not deserialize throws, and the exception is logged by the
                // general catch below.
                BrirenexRoleConfig brirenexRoleConfig = (BrirenexRoleConfig)Misc.DesO<BrirenexRoleConfig>(loadedConfigurationRecord.Container);

                // The deserialized object is passed straight to the editor's constructor, and the
                // dialog is disposed when the using block ends.
                using (PropertyEditor f = new PropertyEditor(brirenexRoleConfig))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }


                }
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }


        /// <summary>
        /// Takes no role. One service call creates the record, and the list reloads only when that
        /// call succeeds.
        /// </summary>
        private void CreateTuDamagesConfig()
        {
            try
            {
                service.CreateTuDamagesConfig();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Takes no role and uses the same create-then-reload pattern as the other no-argument
        /// creates.
        /// </summary>
        private void CreateSubjectPaymentConditions()
        {
            try
            {
                service.CreateSubjectPaymentConditions();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }


        /// <summary>
        /// Takes no role and uses the same create-then-reload pattern. A ServiceException skips the
        /// reload.
        /// </summary>
        private void CreateDefaultSubjectParameters()
        {
            try
            {
                service.CreateDefaultSubjectParameters();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }


        /// <summary>
        /// Takes no role. The service creates the record and the list then reloads.
        /// </summary>
        private void CreateDocumentCommunicationPolicyLibrary()
        {
            try
            {
                service.CreateDocumentCommunicationPolicyLibrary();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Single-role selection as in CreateBrirenexRoleConfig. It calls CreateGlRoleConfiguration for
        /// the chosen role key.
        /// </summary>
        private void CreateGlFolderRoleConfig()
        {
            // Wraps both the role dialog and the service call. An exception from either ends up in
            // the catch blocks below, and none of them reloads the list.
            try
            {

                RoleContainer selectedRole;

                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    selectedRole = f.SelectedRoles[0];
                }

                // The GL role configuration is created from the chosen role's key alone.
                service.CreateGlRoleConfiguration(selectedRole.Key);

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// The general GL configuration needs no role. Compare CreateGlFolderRoleConfig, which
        /// needs exactly one.
        /// </summary>
        private void CreateGlConfiguration()
        {
            try
            {
                service.CreateGlConfiguration();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }


        /// <summary>
        /// Uses the same single-role selection as the other role creates. Cancelling, choosing
        /// nothing or choosing several roles returns without a service call.
        /// </summary>
        private void CreateSubjectsRoleConfiguration()
        {
            try
            {
                RoleContainer selectedRole;

                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    selectedRole = f.SelectedRoles[0];
                }

                // Sends only the Key of the one chosen role, then reloads.
                service.CreateSubjectsRoleConfiguration(selectedRole.Key);

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }


        /// <summary>
        /// Takes no role and uses the same create-then-reload pattern as the other general creates.
        /// </summary>
        private void CreateDefaultCommonParameters()
        {
            try
            {
                service.CreateDefaultCommonParameters();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }


        /// <summary>
        /// General BRIRENEX configuration, not tied to any role. Compare CreateBrirenexRoleConfig, which
        /// needs one selected role.
        /// </summary>
        private void CreateBrirenexConfig()
        {
            try
            {
                service.CreateBrirenexConfig();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Uses the same single-role dialog and checks as the other role creates, here for the WWW
        /// role configuration.
        /// </summary>
        private void CreateWwwRoleConfiguration()
        {
            try
            {
                RoleContainer selectedRole;

                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    selectedRole = f.SelectedRoles[0];
                }

                // The request is the chosen role's Key. The list reloads only after the call
                // succeeds.
                service.CreateWwwRoleConfiguration(selectedRole.Key);

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Entry point called by the host. Both fields are set before the service is built because
        /// its constructor receives them, and Rfl runs last because it needs the service. Parent is
        /// cast to Control, so any other type throws InvalidCastException before the control is
        /// attached.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new ConfigurationService(mainForm, role);

            // Setting Parent places the control in the host. Dock Fill and BringToFront then make
            // it cover the parent's client area on top of its siblings.
            this.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            Rfl();
        }

        /// <summary>
        /// Disposes this control. The designer's Dispose also frees its components, so the instance
        /// cannot be shown again, and a new Exec needs a new instance.
        /// </summary>
        public void Shutdown()
        {
            this.Dispose();
        }

        /// <summary>
        /// The handlers below are wired in InitializeComponent. Most delegate to one private
        /// method, while the CRM, Aldedor Express, Ameta, DW, RED and Ddm handlers hold their logic
        /// inline.
        /// </summary>
        private void btnAddNewBrirenexRoleConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateBrirenexRoleConfig();
        }

        /// <summary>
        /// Shows the custom popup only for the grid's User and Row menu types. The two edit
        /// commands then act on whatever row is current in the binding source.
        /// </summary>
        private void configurationRecordsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                // Cursor.Position is in screen coordinates, so the popup opens where the mouse is,
                // not relative to the grid.
                popupMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditConfiguration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditConfigurationRecord();
        }

        /// <summary>
        /// Runs the same reload as Exec. A ServiceException leaves the old list in place.
        /// </summary>
        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnEditConfiguration2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditConfigurationRecord2();
        }

        private void btnAddNewBrirenexRoleConfigTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateBrirenexRoleConfigTemplate();
        }

        private void btnAddNewTuDamagesConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateTuDamagesConfig();
        }

        private void btnAddNewSubjectPaymentConditions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateSubjectPaymentConditions();
        }

        private void btnAddNewDefaultSubjectParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateDefaultSubjectParameters();
        }

        private void btnCreateDocumentCommunicationPolicyLibrary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateDocumentCommunicationPolicyLibrary();
        }

        /// <summary>
        /// The GL role button calls CreateGlFolderRoleConfig.
        /// </summary>
        private void btnAddNewGlRoleConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateGlFolderRoleConfig();
        }

        private void btnAddNewGlConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateGlConfiguration();
        }

        private void btnCreateSubjectsRoleConfiguration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateSubjectsRoleConfiguration();
        }

        private void btnCreateDefaultCommonParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateDefaultCommonParameters();
        }

        private void btnAddNewBrirenexConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateBrirenexConfig();
        }

        private void btnAddNewShipmentTemplateRepository_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnNewWwwRoleConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWwwRoleConfiguration();
        }

        private void btnAddShipmentTemplateRoleRepository_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }



        private void btnAddNewWmsWebApiRoleConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsWebApiRoleConfig();
        }

        /// <summary>
        /// Creates the general CRM configuration without a role, with the same catch handling as
        /// the private create methods.
        /// </summary>
        private void btnCreateCrmConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                service.CreateCrmConfig();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// The CRM role configuration is requested through a CreateRoleConfigReq, not a bare key.
        /// The single-role selection rules are the same as in CreateBrirenexRoleConfig.
        /// </summary>
        private void btnCreateCrmRoleConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RoleContainer selectedRole;

                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    selectedRole = f.SelectedRoles[0];
                }

                // CreateAs is set to true and AsRoleKey to the chosen key. What CreateAs changes
                // is left to the service.
                CreateRoleConfigReq req = new CreateRoleConfigReq()
                {
                    CreateAs = true,
                    AsRoleKey = selectedRole.Key
                };

                // The whole request object is sent rather than a bare key, unlike the BRIRENEX,
                // WMS, GL, subjects and WWW role creates.
                service.CreateCrmRoleConfig(req);

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// The general Aldedor Express API configuration, created without a role.
        /// </summary>
        private void btnCreateAldedorExpressAPIConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                service.CreateAldedorExpressAPIConfig();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Uses the same single-role selection as the other role creates. The result is a
        /// role-specific Aldedor Express API configuration.
        /// </summary>
        private void btnCreateAldedorExpressAPIRoleConfigForRole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RoleContainer selectedRole;

                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    selectedRole = f.SelectedRoles[0];
                }

                // This request carries only RoleKey. It has no CreateAs flag, unlike the
                // CreateRoleConfigReq used for CRM and DW.
                CreateAldedorExpressAPIRoleConfigReq req = new CreateAldedorExpressAPIRoleConfigReq()
                {
                  
                    RoleKey = selectedRole.Key
                };

                service.CreateAldedorExpressAPIRoleConfigForRole(req);

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Linked under the "Общи" submenu. It calls CreateAmetaCreatorConfig with no role, then
        /// reloads.
        /// </summary>
        private void btnAmetaCreatorConfigCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                service.CreateAmetaCreatorConfig();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Builds the same CreateRoleConfigReq shape as the CRM role handler, with CreateAs true
        /// and the chosen key, and sends it to CreateDwRoleConfig.
        /// </summary>
        private void btnDwRoleConfigCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RoleContainer selectedRole;

                using (RoleSelectForm f = new RoleSelectForm(mainForm, this.role))
                {
                    f.LoadRoles(new System.Collections.Generic.List<int>());

                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (f.SelectedRoles == null)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count == 0)
                    {
                        return;
                    }

                    if (f.SelectedRoles.Count > 1)
                    {
                        return;
                    }

                    selectedRole = f.SelectedRoles[0];
                }

                CreateRoleConfigReq req = new CreateRoleConfigReq()
                {
                    CreateAs = true,
                    AsRoleKey = selectedRole.Key
                };

                service.CreateDwRoleConfig(req);

                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// The only entry in the RED submenu, captioned as the EDI configuration. It calls
        /// CreateRedConfig with no arguments, then reloads.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                service.CreateRedConfig();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }

        /// <summary>
        /// Linked under the WWW submenu. It creates the Ddm configuration with no role and reloads
        /// only on success.
        /// </summary>
        private void btnCreateDdmConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                service.CreateDdmConfig();
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(ex.ToString()), true);
            }
        }
    }
}
