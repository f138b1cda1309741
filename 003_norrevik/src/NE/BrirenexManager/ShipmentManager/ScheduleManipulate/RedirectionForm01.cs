/*
 * Dialog that redirects a shipment from one of its route legs to a new destination typed by the
 * user. The whole leg DTO is kept because both its shipment id and its leg id go into the request.
 * Accept sends the redirect request and returns true on success and false on any exception.
 * Exceptions other than ServiceException are also logged through the main form's logger.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ScheduleManipulate
{
    /// <summary>
    /// Redirects a shipment from a route leg to a new destination; sent on OK.
    /// </summary>
    public class RedirectionForm01 : PlainEditForm
    {
        private StartupContext startupContext;
        private ShipmentRouteLegDTO leg;
        private TextEdit destinationEdit;

        public RedirectionForm01(StartupContext StartupContext, ShipmentRouteLegDTO Leg)
        {
            startupContext = StartupContext;
            leg = Leg;
            Controls.Add(new LabelControl { Text = "Ново направление:", Location = new Point(12, 12) });
            destinationEdit = new TextEdit { Location = new Point(12, 32), Width = 420 };
            Controls.Add(destinationEdit);
            // The caption reads leg.ShipmentId while the form is being built, so Leg must not be
            // null here.
            Text = string.Format("Пренасочване на пратка {0}", leg.ShipmentId);
            ClientSize = new Size(450, 110);
        }

        protected override bool Accept()
        {
            try
            {
                // The destination is sent exactly as typed, with no check here; an empty box sends
                // an empty destination.
                new BrirenexService(startupContext.MainForm, startupContext.Role).ShipmentRedirect(new ShipmentRedirectReq
                {
                    ShipmentId = leg.ShipmentId,
                    ShipmentRouteLegId = leg.ShipmentRouteLegId,
                    Destination = destinationEdit.Text
                });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
