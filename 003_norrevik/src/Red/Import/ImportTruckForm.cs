/*
 * On Load it lists the incoming trip's shipments by CustomerShipmentRef in a multi-select list. OK
 * imports each chosen shipment into the profile's company with one service call per shipment; when
 * none is chosen, every listed shipment is imported. A failure keeps the dialog open.
 */
using System;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Red.Import
{
    /// <summary>
    /// Imports the shipments of an incoming EDI trip into the profile's company: the trip's
    /// shipments are listed, and OK imports the ones picked (all of them when none is picked).
    /// </summary>
    public class ImportTruckForm : PlainEditForm
    {
        private IMainForm mainForm;
        private EDITrip trip;
        private BrirenexRoleProfile profile;
        private EDIService eDIService;

        public ImportTruckForm(IMainForm MainForm, RoleContainer Role, EDITrip Trip, BrirenexRoleProfile Profile)
        {
            mainForm = MainForm;
            trip = Trip;
            profile = Profile;
            eDIService = new EDIService(MainForm, Role);
            // Accept does not call the base check, so an empty selection is allowed and means all
            // shipments.
            listBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            Load += (s, e) =>
            {
                try
                {
                    Pick(eDIService.GetIncomingTripShipments(trip), "CustomerShipmentRef", "Внос на EDI курс");
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            };
        }

        protected override bool Accept()
        {
            // Example: with three listed and two selected, two imports run; with none selected,
            // three run. An empty list imports nothing and still closes with OK.
            var shipments = (listBox.SelectedItems.Count > 0 ? listBox.SelectedItems.Cast<EDIShipment>() : listBox.Items.Cast<EDIShipment>()).ToList();
            try
            {
                // Imports run one by one: if the second of three fails, the first stays imported
                // and the dialog stays open, and pressing OK again sends the first one again.
                foreach (EDIShipment shipment in shipments)
                    eDIService.RedShipmentImport(new RedShipmentImportReq { Shipment = shipment, CompanyId = profile.CompanyId });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
