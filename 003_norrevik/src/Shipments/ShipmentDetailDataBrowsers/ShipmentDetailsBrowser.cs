/*
 * Adapts the shipment detail bundle to IShipmentDetailsBrowser. One call builds and returns the
 * control, and later calls load a shipment by id and show it, or clear it. The main form and role
 * saved at creation are reused for each load, so CreateShipmentDetailsBrowser must run before the
 * other two methods.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using System;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    public class ShipmentDetailsBrowser : IShipmentDetailsBrowser
    {
        private ShipmentDetailBundleControl control;
        private IMainForm mainForm;
        private RoleContainer role;

        public XtraUserControl CreateShipmentDetailsBrowser(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
            
            this.control = new ShipmentDetailBundleControl(new ShipmentDetailBundleControlConfiguration
            {
                MainForm = MainForm,
                Role = Role,
                MessageReceiver = null
            });
            
            return control;
        }

        /// <summary>
        /// Returns true once a found shipment has been handed to the control. The control swallows
        /// its own errors, so true does not prove the tabs filled. A missing Sg, say for id 42,
        /// shows an information box quoting 42 and returns false. A ServiceException returns false
        /// silently, and any other exception is logged first.
        /// </summary>
        public Boolean ShowShipmentInfo(Int32 ShipmentId)
        {
            try
            {
                // A new service is built on each call from the saved main form and role.
                var BrirenexService = new BrirenexService(mainForm, role, null);

                SgLoadRes Res = BrirenexService.LoadShipment(new SgLoadReq
                {
                    ShipmentId = ShipmentId,
                    ReturnContainer = true
                });

                if (Res.Sg == null)
                {
                    XtraMessageBox.Show(String.Format("Пратка с референтен номер {0} не е намерена.", ShipmentId), "Асоцииране на документ с пратка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                this.control.Rfl(
                    Res.ShipmentContainer,
                    Res.Sg
                    );

                return true;
            }
            catch (ServiceException) 
            {
            }
            catch (System.Exception Exception)
            {
                this.mainForm.GetLogger().LogException(Exception.Message, Exception, true);
            }
            return false;
        }

        /// <summary>
        /// The control drops its shipment and clears its built views.
        /// </summary>
        public void ResetShipmentInfo()
        {
            this.control.ResetDataSource();
        }
    }
}
