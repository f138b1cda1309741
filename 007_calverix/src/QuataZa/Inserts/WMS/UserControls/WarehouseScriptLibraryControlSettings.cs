/*
 * Settings holder with one flag, ShowDeletedScripts, which stays false unless set.
 */
namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    public class WarehouseScriptLibraryControlSettings
    {
        public bool ShowDeletedScripts { get; set; }

        public WarehouseScriptLibraryControlSettings()
        {
        }
    }
}
