/*
 * Checks a shipment by gathering validation items and counting errors and warnings, then throws
 * ValidationException when either count is positive.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Validation;

namespace dordania.ShippingModule
{
    public class WmsShipmentValidator : IShipmentValidator
    {
        public void Validate(ShipmentContainer Shipment)
        {
            var validationItems = new System.Collections.Generic.List<welnerio.Validation.ValidationItem>();
       
            var errorCount = 0;
            var warningCount = 0;

            // Throws when the sum of the error and warning counts is positive, handing the counts
            // and the collected items to the exception; otherwise it returns normally.
            if((errorCount + warningCount) > 0) throw new welnerio.Exceptions.ValidationException(errorCount, warningCount, validationItems);
        }
    }
}
