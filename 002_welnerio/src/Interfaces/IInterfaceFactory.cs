/*
 * Factory for cross-module interfaces. The finance position editor and NDoc processor getters take
 * a role, and the other three do not.
 */
namespace welnerio.Interfaces
{
    public interface IInterfaceFactory
    {
        ICrm GetCrmInterface();
        CRM.ICRMAccountInfo GetICRMAccountInfo();
        GL.IFinancePositionEditor GetIFinancePositionEditor(enolasoapclient.AldedorSvc.RoleContainer Role);
        NDoc.INDocProcessor GetNDocProcessor(enolasoapclient.AldedorSvc.RoleContainer Role);
        IShipmentDetailsBrowser GetShipmentDetailsBrowser();
    }
}
