using System;
using enolasoapclient.EnolaSvc;

namespace welnerio
{
    public interface IQuataZaInsert
    {
        /// <summary>
        /// Parent is untyped so the insert can host itself in any container control.
        /// </summary>
        void Exec(Object Parent, welnerio.IMainForm MainForm, enolasoapclient.EnolaSvc.RoleContainer Role);
        void Shutdown();
    }
}
