/*
 * Confirmation dialog that removes the arrival point of a route leg on the server. It shows only a
 * question. Its Accept override sends a leg delete request for the stored leg id with direction
 * BACK. It returns true once the call succeeds and false on any exception; exceptions other than
 * ServiceException are also logged through the main form's logger.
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
    /// Confirms the removal of the arrival point of the current route leg; a leg that is not
    /// planned yet is removed without this dialog.
    /// </summary>
    public class DeleteArvForm02 : PlainEditForm
    {
        private StartupContext startupContext;
        private int shipmentRouteLegId;

        public DeleteArvForm02(StartupContext StartupContext, int ShipmentRouteLegId)
        {
            startupContext = StartupContext;
            shipmentRouteLegId = ShipmentRouteLegId;
            Controls.Add(new LabelControl { Text = "Премахване на пункта на пристигане от текущия етап?", Location = new Point(12, 16) });
            Text = "Премахване на пункт на пристигане";
            ClientSize = new Size(420, 100);
        }

        protected override bool Accept()
        {
            try
            {
                // The operation code is fixed to "current" here. Unlike the arrival change forms,
                // where a subclass swaps the code, this dialog always deletes with that one code.
                new BrirenexService(startupContext.MainForm, startupContext.Role).NE_ShipmentLegDelete(new NE_ShipmentLegDeleteReq
                {
                    ShipmentRouteLegId = shipmentRouteLegId,
                    DeleteDirection = NE_ShipmentLegDeleteDirections.BACK,
                    LegOpCode = "current"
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
