namespace welnerio.Interfaces
{
    /// <summary>
    /// Editors and document processors are created per role; the rest take none.
    /// </summary>
    public interface IInterfaceFactory
    {
        ICrm GetCrmInterface();
        CRM.ICRMAccountInfo GetICRMAccountInfo();
        GL.IFinancePositionEditor GetIFinancePositionEditor(enolasoapclient.EnolaSvc.RoleContainer Role);
        NDoc.INDocProcessor GetNDocProcessor(enolasoapclient.EnolaSvc.RoleContainer Role);
        IShipmentDetailsBrowser GetShipmentDetailsBrowser();
    }
}
