using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Допълнителните баркод скенери за артикули: редове се добавят, редактират и изтриват направо
    /// в подадения списък.
    /// </summary>
    public class AdditionalBarcodeScannersConfigEditor : PlainDialog
    {
        public AdditionalBarcodeScannersConfigEditor(List<WmsWarehouseConfigBarcodeScanner> Scanners)
        {
            Text = "Допълнителни баркод скенери";
            BindingSource scannersBindingSource = new BindingSource { DataSource = Scanners };
            ItemList.ReadOnly = false;
            ItemList.AllowUserToAddRows = true;
            ItemList.AllowUserToDeleteRows = true;
            ShowItems(scannersBindingSource, false);
        }
    }
}
