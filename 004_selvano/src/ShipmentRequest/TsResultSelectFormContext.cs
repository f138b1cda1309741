/*
 * Carries one mutable Srg value from the AldedorSvc client namespace.
 */
namespace selvano.ShipmentRequest
{
    public class TsResultSelectFormContext 
    {
        public enolasoapclient.AldedorSvc.Srg Srg { get; set; }
    }
}
