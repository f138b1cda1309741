namespace dalnovel {
    /// <summary>
    /// Hands out the interconnectors of the other modules for the role given to this factory.
    /// </summary>
    public class InterconnectorFactory : welnerio.Interconnections.IInterconnectorFactory {
        private welnerio.IMainForm mainForm;

        private enolasoapclient.AldedorSvc.RoleContainer role;

        public InterconnectorFactory(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role) {
            this.mainForm = MainForm;
            this.role = Role;
        }

        public welnerio.Interconnections.ICRMAccountInterconnector GetCRMAccountInterconnector() {
            return new selvano.Interconnections.CRMAccountInterconnector(this.mainForm, this.role);
        }
    }
}
