/*
 * Runs with a parent, the main form and a role, refills from an untyped parameter array, and shuts
 * down.
 */
using System;
using enolasoapclient.AldedorSvc;

namespace welnerio
{
    public interface IWmsReportInsert
    {
        void Exec(Object Parent, IMainForm MainForm, RoleContainer Role);
        void Refill(object[] ReportParameters);
        void Shutdown();
    }
}
