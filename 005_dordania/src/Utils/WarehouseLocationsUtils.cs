using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace dordania.Utils
{
    /// <summary>
    /// Помощни методи за складови адреси
    /// </summary>
    public class WarehouseLocationsUtils
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public WarehouseLocationsUtils(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        /// <summary>
        /// Складов адрес по баркод. Празен баркод или адрес, който не е намерен, дават null
        /// (грешката от сървъра вече е показана).
        /// </summary>
        public WarehouseLocationContainer GetWarehouseLocationByBarcode(string Barcode)
        {
            if (string.IsNullOrWhiteSpace(Barcode))
                return null;
            try
            {
                return new BrirenexService(mainForm, role).GetWarehouseLocationByBarcode(Barcode);
            }
            catch (ServiceException)
            {
                return null;
            }
        }
    }
}
