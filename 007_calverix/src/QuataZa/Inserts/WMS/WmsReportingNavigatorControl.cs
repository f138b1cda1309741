using System.Collections;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace calverix.QuataZa.Inserts.WMS
{
    /// <summary>
    /// Навигаторът на справките (WmsReportingNavigator) на избрания склад: заглавие, код и група параметри на всяка
    /// справка. Вложка на навигатора на QuataZa; "Запис" записва навигатора.
    /// </summary>
    public class WmsReportingNavigatorControl : ConfigPickerPanel
    {
        public WmsReportingNavigatorControl() : base("Name")
        {
        }

        protected override IList GetItems()
        {
            return new WmsWarehouseService(mainForm, role).GetWmsWarehouses();
        }

        protected override object LoadConfig(object Item)
        {
            var navigator = new MdoService(mainForm, role).LoadWmsReportingNavigator(((WarehouseContainer)Item).WarehouseId) ?? new WmsReportingNavigator();
            if (navigator.Items == null) navigator.Items = new List<WmsReportingNavigatorItem>();
            return navigator;
        }

        protected override void SaveConfig(object Config)
        {
            new MdoService(mainForm, role).SaveWmsReportingNavigator((WmsReportingNavigator)Config);
        }
    }
}
