/*
 * Saves a grid view's layout as XML to a file in the workstation's shared data folder and restores
 * it from there. Loading does nothing if the file is absent, so the view keeps its current layout.
 */
using DevExpress.XtraGrid.Views.Base;

namespace welnerio.Utils
{
    public static class FormLayoutSaveAdapter
    {
        public static void Save(BaseView View, string FileName)
        {
            string p = System.IO.Path.Combine(Misc.GetWorkstationSharedDataFolder(), FileName);
            View.SaveLayoutToXml(p);
        }

        public static void Load(BaseView View, string FileName)
        {
            string p = System.IO.Path.Combine(Misc.GetWorkstationSharedDataFolder(), FileName);
            if (!System.IO.File.Exists(p)) { return; }
            View.RestoreLayoutFromXml(p);
        }
    }
}
