/*
 * Builds one tab control with a page for each child view and passes ProfileChanged and Rfl on to
 * every child in the same order: shipments, then finances, then documents. The bundle keeps no
 * state of its own beyond the three child controls.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.CD.ExternalTransport.DetailInfo
{
    /// <summary>
    /// The details of one external transport in three tabs: its shipments, its finances and its
    /// documents. Rfl loads all three for the given transport.
    /// </summary>
    public class ExternalTransportDetailBundle : XtraUserControl
    {
        private ExternalTransportShipmentsControl shipmentsControl;
        private ExternalTransportFinancesControl financesControl;
        private ExternalTransportDocumentsControl documentsControl;

        /// <summary>
        /// All three children are created docked to fill their pages. The tab control is added to
        /// this control only after AddPage has filled its pages.
        /// </summary>
        public ExternalTransportDetailBundle(IMainForm MainForm, RoleContainer Role)
        {
            shipmentsControl = new ExternalTransportShipmentsControl(MainForm, Role) { Dock = DockStyle.Fill };
            financesControl = new ExternalTransportFinancesControl(MainForm, Role) { Dock = DockStyle.Fill };
            documentsControl = new ExternalTransportDocumentsControl(MainForm, Role) { Dock = DockStyle.Fill };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            AddPage(tabs, "Пратки", shipmentsControl);
            AddPage(tabs, "Финанси", financesControl);
            AddPage(tabs, "Документи", documentsControl);
            Controls.Add(tabs);
        }

        /// <summary>
        /// Wraps the content in a new page that carries the given text and appends it, so the order
        /// of the AddPage calls sets the order of the tabs.
        /// </summary>
        private static void AddPage(TabControl Tabs, string Text, Control Content)
        {
            var page = new TabPage(Text);
            page.Controls.Add(Content);
            Tabs.TabPages.Add(page);
        }

        public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
        {
            shipmentsControl.ProfileChanged(CdRoleConfigItem);
            financesControl.ProfileChanged(CdRoleConfigItem);
            documentsControl.ProfileChanged(CdRoleConfigItem);
        }

        /// <summary>
        /// Each child gets the same transport id, one after another in tab order. An exception from
        /// one child stops the refresh of the children after it.
        /// </summary>
        public void Rfl(int ExBrirovioId)
        {
            shipmentsControl.Rfl(ExBrirovioId);
            financesControl.Rfl(ExBrirovioId);
            documentsControl.Rfl(ExBrirovioId);
        }
    }
}
