/*
 * Shows the INCOTERMS file lookup in an editable grid and writes it back on request. Exec stores
 * the main form and role, docks the control into the given parent and loads the lookup. Its Items
 * list becomes the binding source's data, so cell edits, rows added at the bottom and deletions
 * from the button column all change that list in place. The Save ribbon button sends the whole
 * lookup through CommonService, and the refresh button loads it again and rebinds the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System.Collections.Generic;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.BRIRENEX
{
    public partial class BrirenexIncoterms : XtraUserControl, IQuataZaInsert
    {
        IMainForm mainForm;
        RoleContainer role;
        CDWarehouseService service;

        /// <summary>
        /// Holds the lookup whose Items list backs the grid; it stays null until a load succeeds.
        /// </summary>
        FileLookup incoterms;

        public BrirenexIncoterms()
        {
            InitializeComponent();
        }

        void LoadIncoterms()
        {
            try
            {
                // A new CommonService is built on each call from the mainForm and role fields, so
                // Exec must run before the first load.
                incoterms = new CommonService(mainForm, role).LoadFileLookup("INCOTERMS", "");
            }
            catch
            {
                return;
            }
            // A failed load is shown by the service and leaves the previous list (or null) in
            // place; when the service returns no lookup, a fresh empty one is built so the grid has
            // a list to bind.
            if (incoterms == null)
            {
                incoterms = new FileLookup { Name = "INCOTERMS", Language = "", Items = new List<FileLookupItem>() };
            }
            // A returned lookup can still lack Items; an empty list gives the grid something to
            // bind and to add new rows to.
            if (incoterms.Items == null) incoterms.Items = new List<FileLookupItem>();
            // Rebinding replaces the rows on screen, so a refresh drops any changes that were not
            // saved.
            incotermsBindingSource.DataSource = incoterms.Items;
        }

        void SaveIncoterms()
        {
            // Guards a save made before any load has succeeded.
            if (incoterms == null)
            {
                XtraMessageBox.Show("Списъкът не е зареден.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                var svc = new CommonService(mainForm, role);
                // Save failures are shown by the service.
                svc.SaveFileLookup(incoterms);
            }
            catch { }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            // Parent must be a Control, or the cast throws.
            base.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            service = new CDWarehouseService(mainForm, role, (IMessageReceiver)null);
            LoadIncoterms();
        }

        public void Shutdown()
        {
            Dispose();
        }

        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var itm = incotermsBindingSource.Current as FileLookupItem;
            // Current is null when the grid has no rows.
            if (itm == null) return;
            if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} - {1}. Моля потвърдете.", itm.StringCode, itm.Text), "Изтриване", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
            // This removes the item from incoterms.Items; the server sees the deletion only after
            // the next Save.
            incotermsBindingSource.RemoveCurrent();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveIncoterms();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadIncoterms();
        }
    }
};
