/*
 * Sets out two contracts for export and import filters. A caller first passes the filter, logger,
 * main form, role, file path and extra parameters to SetParameters, then calls Export or Import.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace renvomex.ImportExportFilter.WMS
{
    public interface IExport
    {
        void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm, RoleContainer Role, string Uri, object[] Parameters);
        void Export();
    }

    public interface IImport
    {
        void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm, RoleContainer Role, string Uri, object[] Parameters);
        void Import();
    }
}
