/*
 * Lists the shipments of one customer in a read-only grid with fixed columns. Each call to Refill
 * asks the server for that customer's shipments and replaces the grid's data with the result; the
 * control keeps no other state between calls.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;


namespace selvano
{
    /// <summary>
    /// The shipments of one customer (the account's subject), newest list from the server on each Refill.
    /// </summary>
    public class AccountShipmentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexService service;
        private BindingSource shipmentsBindingSource;
        private GridControl shipmentsGrid;
        private GridView shipmentsView;

        public AccountShipmentsControl(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.service = new BrirenexService(MainForm, Role);

            // The grid reads through a binding source, so Refill only swaps the binding source's
            // data source and the columns set here stay in place.
            this.shipmentsBindingSource = new BindingSource();
            this.shipmentsGrid = new GridControl();
            this.shipmentsView = new GridView();
            this.shipmentsGrid.MainView = this.shipmentsView;
            this.shipmentsGrid.DataSource = this.shipmentsBindingSource;
            this.shipmentsGrid.Dock = DockStyle.Fill;
            this.shipmentsGrid.Parent = this;
            this.shipmentsView.OptionsBehavior.Editable = false;
            this.shipmentsView.Columns.AddVisible("ShipmentId", "Референция");
            this.shipmentsView.Columns.AddVisible("CustomerName", "Клиент");
            this.shipmentsView.Columns.AddVisible("ConsignorName", "Изпращач");
            this.shipmentsView.Columns.AddVisible("ConsigneeName", "Получател");
            this.shipmentsView.Columns.AddVisible("LoadingDateF", "Товарене");
            this.shipmentsView.Columns.AddVisible("UnloadingDateF", "Разтоварване");
            this.shipmentsView.Columns.AddVisible("Description", "Описание");
        }

        /// <summary>
        /// SubjectId is the customer's subject id, sent as CustomerId with the find-by-customer
        /// search. A ServiceException leaves the grid showing what it showed before; any other
        /// error is logged and the old list also stays.
        /// </summary>
        public void Refill(int SubjectId)
        {
            try
            {
                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByCustomer;
                req.CustomerId = SubjectId;

                shipmentsBindingSource.DataSource = service.SearchShipments(req).Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }
    }
}
