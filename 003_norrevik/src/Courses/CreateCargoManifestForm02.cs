using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;

namespace norrevik.Courses
{
    /// <summary>
    /// Creates a free cargo manifest of a road course for one of the terminals the course calls
    /// at (not tied to a shipment selection) and prints it; the terminal is chosen from the list.
    /// </summary>
    public class CreateCargoManifestForm02 : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private RoadCourseContainer roadCourse;
        private BrirenexService brirenexService;

        public CreateCargoManifestForm02(IMainForm MainForm, RoleContainer Role, RoadCourseContainer RoadCourse)
        {
            mainForm = MainForm;
            role = Role;
            roadCourse = RoadCourse;
            brirenexService = new BrirenexService(mainForm, role);
            Load += (s, e) =>
            {
                try
                {
                    RoadCourseCargoManifestPartnersSelectRes partners = brirenexService.RoadCourseCargoManifestPartnersSelect(new RoadCourseCargoManifestPartnersSelectReq { CourseId = roadCourse.CourseId });
                    Pick(partners.CDWarehouses, "Name", string.Format("Карго манифест за курс {0}", roadCourse.CourseId));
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
            CDWarehouseContainer terminal = (CDWarehouseContainer)PickedItem;
            try
            {
                RoadCourseFreeCargoManifestCreateRes createRes = brirenexService.RoadCourseFreeCargoManifestCreate(new RoadCourseFreeCargoManifestCreateReq
                {
                    CourseId = roadCourse.CourseId,
                    CDWarehouseId = terminal.CDWarehouseId,
                    OwnerId = terminal.OwnerId
                });
                new ShipmentDocumentProcessor(mainForm, role).Print(createRes.Doc);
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
