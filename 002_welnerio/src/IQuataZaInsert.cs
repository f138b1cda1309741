/*
 * Runs with an untyped parent, the main form and a role, and supports Shutdown.
 */
using System;
using enolasoapclient.AldedorSvc;

namespace welnerio
{
    public interface IQuataZaInsert
    {
        void Exec(Object Parent, welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role);
        void Shutdown();
    }
}
