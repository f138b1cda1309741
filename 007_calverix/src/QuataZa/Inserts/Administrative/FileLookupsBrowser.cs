/*
 * A master-detail browser: the left grid lists file lookups and the right grid shows the items of
 * the selected one. Exec must run first, since it stores the main form and role that every load
 * uses, then fills the list. Each change of the current lookup restarts a timer, and only its tick
 * loads items, so quick successive selections trigger a single load. Load failures are logged
 * through the main form's logger instead of being thrown.
 */
namespace calverix.QuataZa.Inserts.Administrative
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.Utils;
    public partial class FileLookupsBrowser : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm = null;
        private RoleContainer role = null;
        private IContainer components;

        public FileLookupsBrowser()
        {
            InitializeComponent();
        }
        private void TryRefillFileLookups()
        {
            try
            {
                fileLookupsBindingSource.DataSource = new FileLookupUtils(mainForm, role).EnumerateFileLookups();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (FileLookupsBrowser.TryRefillFileLookups) - {0}", ex.ToString()), true);
            }
        }
        private void TryRefillFileLookupItems()
        {
            try
            {
                // With no current row, such as an empty list, the items grid keeps whatever it
                // showed before.
                FileLookup fl = fileLookupsBindingSource.Current as FileLookup;
                if (fl == null)
                    return;
                // Items come from a fresh load by name and language, not from the listed entry; a
                // null result leaves the previous items shown.
                FileLookup test = new FileLookupUtils(mainForm, role).LoadFileLookup(fl.Name, fl.Language);
                if (test != null)
                    fileLookupItemsBindingSource.DataSource = test.Items;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (FileLookupsBrowser.TryRefillFileLookupItems) - {0}", ex.ToString()), true);
            }
        }
        public void Exec(
                    object Parent,
                    IMainForm MainForm,
                    RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            TryRefillFileLookups();
        }

        public void Shutdown()
        {
            Dispose();
        }

        private void fileLookupsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on again restarts its countdown, so each change postpones
            // the load.
            ItemsRefill.Enabled = false;
            ItemsRefill.Enabled = true;
        }

        private void ItemsRefill_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before loading so that one burst of changes yields one load.
            ItemsRefill.Enabled = false;
            TryRefillFileLookupItems();
        }
    }
}
