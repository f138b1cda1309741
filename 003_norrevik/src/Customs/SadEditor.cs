using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Customs
{
    /// <summary>
    /// The customs declaration (SAD) data of one customs movement: loaded by its id, edited in
    /// place and saved on OK.
    /// </summary>
    public class SadEditor : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int cmId;
        private CdRoleConfigItem cdRoleConfigItem;
        private BrirenexService brirenexService;
        private ShipmentSadInfoSelectRes sadInfo;

        public SadEditor(IMainForm MainForm, RoleContainer Role, int CmId, CdRoleConfigItem CdRoleConfigItem)
        {
            mainForm = MainForm;
            role = Role;
            cmId = CmId;
            cdRoleConfigItem = CdRoleConfigItem;
            brirenexService = new BrirenexService(mainForm, role);
            Load += (s, e) =>
            {
                try
                {
                    sadInfo = brirenexService.ShipmentSadInfoSelect(new ShipmentSadInfoSelectReq { CmId = cmId });
                    Edit(sadInfo, "Митническа декларация");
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
            if (sadInfo == null)
                return true;
            try
            {
                brirenexService.ShipmentsSadInfoSave(new ShipmentsSadInfoSaveReq
                {
                    CmId = cmId,
                    CmCaCode = sadInfo.CmCaCode,
                    CmDate = sadInfo.CmDate,
                    CmNumber = sadInfo.CmNumber,
                    Shipments = sadInfo.Shipments
                });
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
