using System;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.Shipments.ShipmentTemplates;

namespace norrevik.Courses.CourseSearch
{
    /// <summary>
    /// Opens the shipment template of one of the destinations of the role's road profiles in the
    /// template editor.
    /// </summary>
    public class OpenShipmentTemplateForm : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexService brirenexService;

        public OpenShipmentTemplateForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role);
            Load += (s, e) =>
            {
                try
                {
                    BrirenexRoleConfig config = new ConfigurationService(mainForm, role).LoadBrirenexRoleConfig();
                    Pick(config.Profiles.Where(w => w.ShipmentDestinations != null).SelectMany(p => p.ShipmentDestinations).ToList(), "Name", "Отваряне на шаблон за пратка");
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            };
        }

        protected override bool Accept()
        {
            if (!base.Accept())
                return false;
            try
            {
                ShipmentDestination destination = (ShipmentDestination)PickedItem;
                ShipmentTemplate template = brirenexService.LoadShipmentTemplate(new LoadShipmentTemplateReq { Id = destination.TemplateId });
                using (var editor = new ShipmentTemplateEditorForm(mainForm, role, template))
                    editor.ShowDialog();
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
