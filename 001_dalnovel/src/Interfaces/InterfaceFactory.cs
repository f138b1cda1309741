/*
 * Provides this application's implementations of welnerio interfaces, built on its own forms and
 * services. InterfaceFactory keeps the main form given to its constructor and creates a new object
 * on every call. It passes the form, and the role where the method takes one, to each
 * implementation whose constructor needs them. Crm opens a modal account search dialog and returns
 * the account the user selects.
 */
namespace dalnovel.Interfaces {
    public class Crm : welnerio.Interfaces.ICrm {
        private welnerio.IMainForm mainForm;

        private welnerio.Interfaces.PositionInfo positionInfo;

        public Crm(welnerio.IMainForm MainForm) {
            this.mainForm = MainForm;
        }

        /// <summary>
        /// Params can hold objects of any type, and only the first PositionInfo among them is used.
        /// Without one, the dialog opens at its default size and position. If InForm is false, no
        /// dialog opens and null is returned.
        /// </summary>
        public enolasoapclient.AldedorSvc.CRMAccountBrowserContainer SearchCrmAccount(enolasoapclient.AldedorSvc.RoleContainer Role, object[] Params) {
            enolasoapclient.AldedorSvc.CRMAccountBrowserContainer oCRMAccountBrowserContainer = null;

            // This field is reset on every call, so the position from an earlier search does not
            // carry over.
            this.positionInfo = null;
            if (Params != null) {
                this.positionInfo = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<welnerio.Interfaces.PositionInfo>(Params));
            }
            if (this.positionInfo == null) {
                this.positionInfo = new welnerio.Interfaces.PositionInfo { InForm = true, ChangeLocation = false, ChangeSize = false };
            }

            if (this.positionInfo.InForm) {
                using (selvano.CrmAccount.SearchCrmAccount oSearchCrmAccount = new selvano.CrmAccount.SearchCrmAccount(this.mainForm, Role)) {
                    if (this.positionInfo.ChangeSize) {
                        oSearchCrmAccount.Size = new System.Drawing.Size(this.positionInfo.Size.Width, this.positionInfo.Size.Height);
                    }
                    if (this.positionInfo.ChangeLocation) {
                        oSearchCrmAccount.Location = new System.Drawing.Point(this.positionInfo.Location.X, this.positionInfo.Location.Y);
                    }

                    // Closing the dialog without OK throws PassException instead of returning
                    // null, and the using block disposes the dialog in both cases.
                    if (oSearchCrmAccount.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                        throw new welnerio.Exceptions.PassException();
                    }

                    oCRMAccountBrowserContainer = oSearchCrmAccount.GetSelected();
                }
            }

            return oCRMAccountBrowserContainer;
        }
    }

    public class InterfaceFactory : welnerio.Interfaces.IInterfaceFactory {
        private welnerio.IMainForm mainForm;

        public InterfaceFactory(welnerio.IMainForm MainForm) {
            this.mainForm = MainForm;
        }

        public welnerio.Interfaces.ICrm GetCrmInterface() {
            return new Crm(this.mainForm);
        }

        public welnerio.Interfaces.CRM.ICRMAccountInfo GetICRMAccountInfo() {
            // This object is created without the main form and gets the form and role later,
            // through its Get methods.
            return new CRM.CRMAccountInfo();
        }

        public welnerio.Interfaces.GL.IFinancePositionEditor GetIFinancePositionEditor(enolasoapclient.AldedorSvc.RoleContainer Role) {
            return new zendelio.OperationalFinance.FinancePositions.FinancePositionEditor(this.mainForm, Role);
        }

        public welnerio.NDoc.INDocProcessor GetNDocProcessor(enolasoapclient.AldedorSvc.RoleContainer Role) {
            return new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, Role);
        }

        public welnerio.IShipmentDetailsBrowser GetShipmentDetailsBrowser() {
            return new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDetailsBrowser();
        }
    }
}
