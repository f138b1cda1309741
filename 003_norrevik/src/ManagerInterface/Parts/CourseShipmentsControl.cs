using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.ManagerInterface.Parts
{
    /// <summary>
    /// Shipments of a road course; beside them, the current shipment's details, documents,
    /// references, customs documents and transport units in tabs. Only the visible tab is loaded.
    /// </summary>
    public class CourseShipmentsControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DataGridView grid;
        private BindingSource shipmentsBS = new BindingSource { DataSource = typeof(ShipmentContainer) };
        private TabControl tabs;
        private readonly List<Action<int>> loaders = new List<Action<int>>();

        public CourseShipmentsControl(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = shipmentsBS };
            tabs = new TabControl { Dock = DockStyle.Fill };
            var details = new CourseShipmentDetailsControl(mainForm, role);
            var documents = new CourseShipmentDocumentsControl(mainForm, role);
            var references = new CourseShipmentReferencesControl(mainForm, role);
            var customsDocuments = new CourseShipmentCustomsDocumentsControl(mainForm, role);
            var transportUnits = new CourseShipmentTransportUnitsControl(mainForm, role);
            AddPage("Данни", details, details.Rfl);
            AddPage("Документи", documents, documents.Rfl);
            AddPage("Референции", references, references.Rfl);
            AddPage("Митнически документи", customsDocuments, customsDocuments.Rfl);
            AddPage("Товарни единици", transportUnits, transportUnits.Rfl);
            tabs.SelectedIndexChanged += (s, e) => RflSelected();
            shipmentsBS.CurrentChanged += (s, e) => RflSelected();
            var split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(grid);
            split.Panel2.Controls.Add(tabs);
            Controls.Add(split);
        }

        private void AddPage(string Text, Control Content, Action<int> Loader)
        {
            var page = new TabPage(Text);
            Content.Dock = DockStyle.Fill;
            page.Controls.Add(Content);
            tabs.TabPages.Add(page);
            loaders.Add(Loader);
        }

        private void RflSelected()
        {
            ShipmentContainer shipment = shipmentsBS.Current as ShipmentContainer;
            if (shipment != null && tabs.SelectedIndex >= 0)
                loaders[tabs.SelectedIndex](shipment.ShipmentId);
        }

        /// <summary>Shows the shipments of the course.</summary>
        public void Rfl(int CourseId)
        {
            try
            {
                shipmentsBS.DataSource = new BrirenexService(mainForm, role).GetCourseShipments(CourseId);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
