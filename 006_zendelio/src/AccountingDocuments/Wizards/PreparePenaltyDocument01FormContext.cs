/*
 * Groups six independently settable references and values into one object so they can be passed
 * together. It has no logic, defaults or validation, so unset members stay null or zero.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;

namespace zendelio.AccountingDocuments.Wizards
{
    public class PreparePenaltyDocument01FormContext
    {
        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
        public string FolderOu { get; set; }
        public int SupplierId { get; set; }
        public IShipmentLocator ShipmentLocator { get; set; }
        public INDocProcessor NDocProcessor { get; set; }
    }
}
