/*
 * Shows, in a read-only grid that fills the control, the reservations that the warehouse service
 * returns for one warehouse and one article. The grid is built once in the constructor, and each
 * call to Rfl queries the service again and binds its item list straight to that grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace dordania.Inventory
{
    /// <summary>
    /// Резервациите на избрания артикул в склада
    /// </summary>
    public class ReservationsByArticleControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DataGridView reservationsGrid;

        public ReservationsByArticleControl(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            // AllowUserToAddRows is turned off so the grid shows no blank new-row line below the
            // returned items.
            reservationsGrid = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(reservationsGrid);
        }

        public void Rfl(int WarehouseId, int ArticleId)
        {
            try
            {
                // A new service object is built on each refresh from the stored main form and
                // role, so nothing is kept between calls.
                ReservationsByArticleSelectRes res = new WmsWarehouseService(mainForm, role).ReservationsByArticleSelect(
                    new ReservationsByArticleSelectReq() { WarehouseId = WarehouseId, ArticleId = ArticleId });
                reservationsGrid.DataSource = res.Items;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // A ServiceException is caught above with no logging here and leaves the previous
                // rows shown. Every other exception is logged with its message.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
