/*
 * Shows external inventory items in a grid: a caller passes the list to SetItems, and the binding
 * source that the grid reads from takes it; the two-argument constructor also stores a main-form
 * and role reference.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using welnerio;
using enolasoapclient.AldedorSvc;


namespace dordania.ExternalInventory
{
    public partial class ExternalInventoryBrowserControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        public ExternalInventoryBrowserControl()
        {
            InitializeComponent();
        }

        public ExternalInventoryBrowserControl(IMainForm MainForm, RoleContainer Role)
        {
            
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            

        }

        public void SetItems(List<ExternalInventoryItemContainer> Items)
        {
            // Replaces whatever list the grid showed before with Items.
            externalInventoryItemsBindingSource.DataSource = Items;
        }
    }
}
