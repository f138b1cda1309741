using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;

namespace norrevik
{
    /// <summary>
    /// Turns an entry of a role profile's UI module configuration into the visibility of the bar
    /// item it stands for. A missing entry leaves the item shown.
    /// </summary>
    public static class UIConfigItemExtentions
    {
        public static BarItemVisibility GetBarItemVisibility(this UIConfigItem Item)
        {
            return Item == null || Item.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
    }
}
