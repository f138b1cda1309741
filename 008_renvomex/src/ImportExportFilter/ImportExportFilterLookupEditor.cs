/*
 * Shows one lookup's Description in a text box and its Key/Value Items in a grid that can add
 * rows.
 */
using enolasoapclient.AldedorSvc;
namespace renvomex.ImportExportFilter
{
    public partial class ImportExportFilterLookupEditor : DevExpress.XtraEditors.XtraForm
    {
        public ImportExportFilterLookupEditor()
        {
            InitializeComponent();
        }

        public ImportExportFilterLookupEditor(ImportExportFilterLookup Lookup)
        {
            InitializeComponent();
            // Replacing this source rebinds the description box and, through the Items member, the
            // grid.
            importExportFilterLookupBindingSource.DataSource = Lookup;
        }
    }
}
