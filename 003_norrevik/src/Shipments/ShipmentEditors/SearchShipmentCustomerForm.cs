using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Finds a customer (a CRM account) by a part of its name and returns the chosen one.
    /// </summary>
    public class SearchShipmentCustomerForm : PlainEditForm
    {
        private IMainForm mainForm;
        private CRMService service;
        private TextEdit searchEdit;

        public SearchShipmentCustomerForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            service = new CRMService(MainForm, Role, null);
            var top = new Panel { Dock = DockStyle.Top, Height = 34 };
            searchEdit = new TextEdit { Location = new Point(8, 6), Width = 380 };
            var btnSearch = new SimpleButton { Text = "Търсене", Location = new Point(396, 4), Size = new Size(90, 26) };
            btnSearch.Click += new EventHandler(btnSearch_Click);
            top.Controls.Add(searchEdit);
            top.Controls.Add(btnSearch);
            Controls.Add(top);
            Pick(null, "SubjectName", "Търсене на клиент");
            top.SendToBack();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Pick(service.SearchCrmAccount(searchEdit.Text), "SubjectName", "Търсене на клиент");
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public CRMAccountBrowserContainer GetSelected()
        {
            return PickedItem as CRMAccountBrowserContainer;
        }
    }
}
