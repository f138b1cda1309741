/*
 * Data holders for a wizard that sets up a customer web portal group: one master subject and its
 * name, optional additional subjects, two independent template flags, logins and roles.
 * WebLoginRoleTemplate supplies fixed lists of template codes with Bulgarian display names, and
 * WebRole pairs a role name and string with per-module boolean flags.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace calverix.Editors
{
    public class AddNewCustomerWebPortalGroupWizardFormModel
    {
        public CRMAccountBrowserContainer MasterSubject { get; set; }

        public string MasterSubjectName { get; set; }

        public bool HasAdditionalSubjects { get; set; } 

        /// <summary>
        /// Reference-type auto-properties such as this list start as null until assigned, and
        /// nothing here keeps it in step with HasAdditionalSubjects.
        /// </summary>
        public List<CRMAccountBrowserContainer> AdditionalSubjects { get; set; }    

        /// <summary>
        /// Both template flags are plain booleans, so nothing in this class stops both from being
        /// true at once.
        /// </summary>
        public bool UseOneRoleTemplate { get; set; }    

        public bool UseFourRoleTemplate { get; set; }

        public List<WebLoginModel> Logins { get; set; }

        public List<WebRole> Roles { get; set; }

    }

    public class WebLoginRoleTemplate
    {
        public string TemplateCode { get; set; }

        public string TemplateName { get; set; }    

        /// <summary>
        /// Builds a fresh list on each call, so callers may change the result without affecting
        /// later calls; it holds two entries, ADM and USR.
        /// </summary>
        public static List<WebLoginRoleTemplate> GetRoleTemplates2R() 
        {
            List<WebLoginRoleTemplate> templates = new List<WebLoginRoleTemplate>()
            {
                new WebLoginRoleTemplate() {TemplateCode = "ADM", TemplateName = "Администратори"},
                new WebLoginRoleTemplate() {TemplateCode = "USR", TemplateName = "Потребители"},
            };

            return templates;
        }

        /// <summary>
        /// Same pattern with four entries; ADM appears in both template lists.
        /// </summary>
        public static List<WebLoginRoleTemplate> GetRoleTemplates4R()
        {
            List<WebLoginRoleTemplate> templates = new List<WebLoginRoleTemplate>()
            {
                new WebLoginRoleTemplate() {TemplateCode = "ADM", TemplateName = "Администратори"},
                new WebLoginRoleTemplate() {TemplateCode = "BRIRENEX", TemplateName = "Транспорт"},
                new WebLoginRoleTemplate() {TemplateCode = "WMS", TemplateName = "3PL склад"},
                new WebLoginRoleTemplate() {TemplateCode = "GL", TemplateName = "Счетоводство"},
            };

            return templates;
        }
    }

    public class WebRole
    {
        public string RoleName { get; set; }    

        public string RoleString { get; set; }

        /// <summary>
        /// Each module flag is set independently of RoleString.
        /// </summary>
        public bool UseBrirenexModule { get; set; }

        public bool UseGLModule { get; set; }

        public bool UseAdmModule { get; set; }
    }
}
