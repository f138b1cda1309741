/*
 * Loads, edits and saves a list of warehouse configuration templates through the SOAP service
 * client. Exec has to run first: it stores the main form and role, places the two child editors on
 * the second and third tabs, then fetches the templates. The lookup's edit value, a template name,
 * picks the template being shown, and every change of it goes through RefillDetails. Add, rename
 * and delete change only the local list. Save sends the whole list back with SetConfigTemplates.
 * Template names serve as keys, so add and rename refuse a name that is already taken.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTab;
using welnerio;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS.UserControls;

namespace calverix.QuataZa.Inserts.WMS
{
    public partial class WarehouseConfigTemplateControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Assigned only in Exec; every service and logging call below reads mainForm and role.
        /// </summary>
        private IMainForm mainForm = null;
        private RoleContainer role = null;
        /// <summary>
        /// Holds the whole set received from the server. The binding source points at its Configs
        /// list, so adds and removals there are what Save sends.
        /// </summary>
        private WarehoseConfigTemplates warehoseConfigTemplates = null;
        /// <summary>
        /// The template whose details are on screen; RefillDetails and Save copy the description
        /// box into it.
        /// </summary>
        private WarehoseConfigTemplate warehoseConfigTemplate = null;

        /// <summary>
        /// Created in Exec; Save calls PostData on both with no null check, so they must exist
        /// first.
        /// </summary>
        private WarehouseTemplateRoleConfigControl warehouseTemplateRoleConfigControl=null;
        private WarehouseTemplateConfigControl warehouseConfigControl=null;

        public WarehouseConfigTemplateControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requests GetConfigTemplates and stops on a null response, a positive result from
        /// LogAldedorResponse, or a missing template set. Exceptions are logged, not rethrown.
        /// </summary>
        private void RefillWarehoseConfigTemplates()
        {
            try
            {

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest() { SessionKey = mainForm.GetSessionKey(),RoleKey=role.Key, Command = WarehouseControlCommandTypes.GetConfigTemplates });
                    if (response==null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    if (response.WarehoseConfigTemplates == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    warehoseConfigTemplates = response.WarehoseConfigTemplates;
                    if (warehoseConfigTemplates.Configs == null)
                    {
                        // An empty list stands in for a null one so that the later Find, Add and
                        // Remove calls have a list to work on.
                        warehoseConfigTemplates.Configs = new List<WarehoseConfigTemplate>();
                    }

                    warehoseConfigTemplateBindingSource.DataSource = warehoseConfigTemplates.Configs;

                    // Setting the edit value raises EditValueChanged, which fills the detail tabs
                    // with the first template. With no templates nothing is selected.
                    if (warehoseConfigTemplates.Configs.Count>0)
                    {
                        templateEdit.EditValue = warehoseConfigTemplates.Configs[0].TemplateName;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", ex, true);
            }
        }

        /// <summary>
        /// Calls PostData on both child editors and copies the description text before sending.
        /// Only a null response or a positive result from LogAldedorResponse causes an early
        /// return; nothing further happens after either outcome.
        /// </summary>
        private void SaveWarehoseConfigTemplates()
        {
            warehouseConfigControl.PostData();
            warehouseTemplateRoleConfigControl.PostData();

            if (warehoseConfigTemplate!=null)
            {
                warehoseConfigTemplate.TemplateDescription = templateDescriptionEdit.Text;
            }

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WarehouseControlCommandTypes.SetConfigTemplates,WarehoseConfigTemplates= warehoseConfigTemplates });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", ex, true);
            }
        }

        /// <summary>
        /// Does nothing until a template set has been loaded.
        /// </summary>
        private void AddTemplate()
        {
            if (warehoseConfigTemplates == null)
            {
                return;
            }
            using (Editors.WarehoseConfigTemplateEditorForm frm = new Editors.WarehoseConfigTemplateEditorForm())
            {
                if (frm.ShowDialog()!=DialogResult.OK)
                {
                    return;
                }

                // Exact, case-sensitive comparison: "Main" and "main" count as different names.
                if (warehoseConfigTemplates.Configs.Find(p=>p.TemplateName==frm.GetTemplateName())!=null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Шаблон с име '"+ frm.GetTemplateName() +"' вече съществува в библиотеката с шаблони. Името на шаблона трябва да е уникално.", "Добавяне на шаблон", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A new template starts with an empty description, a new WmsWarehouseConfig and
                // four role templates with fixed titles. It is added but not selected.
                warehoseConfigTemplates.Configs.Add(new WarehoseConfigTemplate() { Config=new WmsWarehouseConfig(),TemplateName = frm.GetTemplateName(),TemplateDescription="",RoleTemplates=new List<WarehoseConfigRoleTemplate>()
                {
                    new WarehoseConfigRoleTemplate() { RoleTitle="Manager",RoleText="Мениджъри",Config=new WmsWarehouseRoleConfig()},
                    new WarehoseConfigRoleTemplate() { RoleTitle="WMS MRP",RoleText="Материално отговорни лица",Config=new WmsWarehouseRoleConfig()},
                    new WarehoseConfigRoleTemplate() { RoleTitle="WMS operators",RoleText="Оператори",Config=new WmsWarehouseRoleConfig()},
                    new WarehoseConfigRoleTemplate() { RoleTitle="Customer WWW portal",RoleText="Уеб портал за кленти",Config=new WmsWarehouseRoleConfig()},
                } });
                // Makes the lookup list show the changed Configs list.
                warehoseConfigTemplateBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Works on the template matching the lookup's current value and returns if none matches.
        /// </summary>
        private void RenameTemplate()
        {
            if (warehoseConfigTemplates == null)
            {
                return;
            }
            var currentTemplate = warehoseConfigTemplates.Configs.Find(p => p.TemplateName == Convert.ToString(templateEdit.EditValue));
            if (currentTemplate==null)
            {
                return;
            }
            using (Editors.WarehoseConfigTemplateEditorForm frm = new Editors.WarehoseConfigTemplateEditorForm())
            {
                frm.SetTemplateName(currentTemplate.TemplateName);
                if (frm.ShowDialog()!=DialogResult.OK)
                {
                    return;
                }

                // The template being renamed is excluded, so confirming its unchanged name passes
                // this check.
                if (warehoseConfigTemplates.Configs.Find(p => p.TemplateName == frm.GetTemplateName() && p!=currentTemplate) != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Шаблон с име '" + frm.GetTemplateName() + "' вече съществува в библиотеката с шаблони. Името на шаблона трябва да е уникално.", "Добавяне на шаблон", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The lookup's edit value is moved to the new name, so a Find by the selected
                // value keeps matching.
                currentTemplate.TemplateName = frm.GetTemplateName();
                warehoseConfigTemplateBindingSource.ResetBindings(false);
                templateEdit.EditValue = currentTemplate.TemplateName;
            }
        }

        /// <summary>
        /// Removes the selected template only from the local list after a Yes confirmation; the
        /// server keeps it until the next Save.
        /// </summary>
        private void DeleteTemplate()
        {
            if (warehoseConfigTemplates == null)
            {
                return;
            }
            var template = warehoseConfigTemplates.Configs.Find(p => p.TemplateName == Convert.ToString(templateEdit.EditValue));
            if (template == null)
            {
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте изтриване на шаблон '" + template.TemplateName + "'. Моля потвърдете.", "Изтриване на шаблон", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            warehoseConfigTemplates.Configs.Remove(template);
            warehoseConfigTemplateBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// The order matters here. The description and warehouse editor are written into the
        /// previously shown template before warehoseConfigTemplate is replaced; otherwise those
        /// edits would be lost on switching.
        /// </summary>
        private void RefillDetails()
        {
            if (warehoseConfigTemplate != null)
            {
                warehoseConfigTemplate.TemplateDescription = templateDescriptionEdit.Text;
            }

            if (warehouseConfigControl!=null)
            {
                warehouseConfigControl.PostData();
            }

            // Returns if nothing matches, for example an empty edit value. The previous template
            // then stays current and on screen.
            var template = warehoseConfigTemplates.Configs.Find(p => p.TemplateName == Convert.ToString(templateEdit.EditValue));
            if (template == null)
            {
                return;
            }

            templateDescriptionEdit.Text = template.TemplateDescription;
            warehoseConfigTemplate = template;
            // Both child editors receive the newly selected template, the warehouse editor the
            // whole template and the role editor its RoleTemplates list.
            warehouseConfigControl.SetWarehoseConfigTemplate(template);

            warehouseTemplateRoleConfigControl.SetWarehoseConfigRoleTemplate(template.RoleTemplates);
        }

        #region Interface welnerio.IQuataZaInsert methods
        /// <summary>
        /// The child editors are created before RefillWarehoseConfigTemplates, because selecting
        /// the first template raises EditValueChanged, and RefillDetails then calls into both
        /// editors.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            base.Parent = (Control)Parent;
            Dock = System.Windows.Forms.DockStyle.Fill;
            BringToFront();

            warehouseConfigControl = new WarehouseTemplateConfigControl(MainForm,Role);
            warehouseConfigControl.Parent = xtraTabPage2;
            warehouseConfigControl.Dock = DockStyle.Fill;


            warehouseTemplateRoleConfigControl = new WarehouseTemplateRoleConfigControl(MainForm,Role);
            warehouseTemplateRoleConfigControl.Parent = xtraTabPage3;
            warehouseTemplateRoleConfigControl.Dock = DockStyle.Fill;


            RefillWarehoseConfigTemplates();
        }
        /// <summary>
        /// Disposes the control; the designer's Dispose also disposes the components container.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }
        #endregion

        private void btnAddNewTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTemplate();
        }

        private void btnRenameTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RenameTemplate();
        }

        private void btnDeleteCurrentTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteTemplate();
        }

        private void btnSaveTemplates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveWarehoseConfigTemplates();
        }

        /// <summary>
        /// Runs on every change of the lookup value, including the ones set in code by
        /// RefillWarehoseConfigTemplates and RenameTemplate.
        /// </summary>
        private void templateEdit_EditValueChanged(object sender, EventArgs e)
        {
            RefillDetails();
        }
    }
}
