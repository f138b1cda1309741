/*
 * Lists a road course's shipments in a grid on the left and shows the current shipment's parts in
 * tabs on the right. Rfl fetches the shipments and makes them the data source of shipmentsBS, and
 * the grid is bound to that binding source. When the current shipment changes, its id goes to the
 * tab control, which runs only the loader of the selected tab. The other tabs load when they are
 * opened.
 */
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
        /// <summary>
        /// Typed by ShipmentContainer before any data arrives, so the grid can take its columns
        /// from that type while the list is still empty.
        /// </summary>
        private BindingSource shipmentsBS = new BindingSource { DataSource = typeof(ShipmentContainer) };
        private LoadedTabControl tabs = new LoadedTabControl();

        public CourseShipmentsControl(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = shipmentsBS };
            var details = new CourseShipmentDetailsControl(mainForm, role);
            var documents = new CourseShipmentDocumentsControl(mainForm, role);
            var references = new CourseShipmentReferencesControl(mainForm, role);
            var customsDocuments = new CourseShipmentCustomsDocumentsControl(mainForm, role);
            var transportUnits = new CourseShipmentTransportUnitsControl(mainForm, role);
            tabs.AddPage("Данни", details, details.Rfl);
            tabs.AddPage("Документи", documents, documents.Rfl);
            tabs.AddPage("Референции", references, references.Rfl);
            tabs.AddPage("Митнически документи", customsDocuments, customsDocuments.Rfl);
            tabs.AddPage("Товарни единици", transportUnits, transportUnits.Rfl);
            // With no current shipment, or an item that isn't a ShipmentContainer, the id is 0.
            // The tab control skips ids of 0 or less, so the tabs keep what they last showed.
            shipmentsBS.CurrentChanged += (s, e) => tabs.Rfl((shipmentsBS.Current as ShipmentContainer)?.ShipmentId ?? 0);
            var split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(grid);
            split.Panel2.Controls.Add(tabs);
            Controls.Add(split);
        }

        /// <summary>Shows the shipments of the course.</summary>
        public void Rfl(int CourseId)
        {
            try
            {
                // On a ServiceException or any other failure the previous shipment list stays
                // bound, and the tabs are not reloaded.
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
