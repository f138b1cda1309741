using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    /// <summary>
    /// Customs documents of a shipment.
    /// </summary>
    public class ShipmentCustomsDocumentsControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public ShipmentCustomsDocumentsControl(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        private BrirenexRoleProfile profile;
        private Sg governor;
        private PropertyGrid dataGrid;

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            profile = Profile;
        }

        public void SetDataSource(Sg Governor)
        {
            governor = Governor;
            ResetDataSource();
        }

        public void ResetDataSource()
        {
            if (dataGrid == null)
            {
                dataGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, Enabled = false };
                Controls.Add(dataGrid);
            }
            dataGrid.SelectedObject = governor == null ? null : governor.Customs;
        }
    }
}
