using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ScheduleManipulate
{
    /// <summary>
    /// Changes the arrival point of a route leg: the new point's name and address are sent with
    /// the leg id on OK. ChangeArvForm01 is used for a leg that is not planned yet, ChangeArvForm02
    /// for the current leg; the server tells them apart by the operation code.
    /// </summary>
    public class ChangeArvForm01 : PlainEditForm
    {
        protected StartupContext startupContext;
        protected int shipmentRouteLegId;
        protected string legOpCode = "not_planed";
        private TextEdit pointNameEdit;
        private TextEdit addressEdit;

        public ChangeArvForm01(StartupContext StartupContext, int ShipmentRouteLegId)
        {
            startupContext = StartupContext;
            shipmentRouteLegId = ShipmentRouteLegId;
            var nameLabel = new LabelControl { Text = "Нов пункт на пристигане:", Location = new Point(12, 12) };
            pointNameEdit = new TextEdit { Location = new Point(12, 32), Width = 420 };
            var addressLabel = new LabelControl { Text = "Адрес:", Location = new Point(12, 62) };
            addressEdit = new TextEdit { Location = new Point(12, 82), Width = 420 };
            Controls.Add(nameLabel);
            Controls.Add(pointNameEdit);
            Controls.Add(addressLabel);
            Controls.Add(addressEdit);
            Text = "Промяна на пункт на пристигане";
            ClientSize = new Size(450, 170);
        }

        protected override bool Accept()
        {
            try
            {
                new BrirenexService(startupContext.MainForm, startupContext.Role).NE_ShipmentLegArvChange(new NE_ShipmentLegArvChangeReq
                {
                    ShipmentRouteLegId = shipmentRouteLegId,
                    LegOpCode = legOpCode,
                    PointName = pointNameEdit.Text,
                    Address = addressEdit.Text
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

    public class ChangeArvForm02 : ChangeArvForm01
    {
        public ChangeArvForm02(StartupContext StartupContext, int ShipmentRouteLegId) : base(StartupContext, ShipmentRouteLegId)
        {
            legOpCode = "current";
        }
    }
}
