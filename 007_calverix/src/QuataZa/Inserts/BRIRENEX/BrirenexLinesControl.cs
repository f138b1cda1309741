/*
 * Edits the list of transport lines kept in a settings object that MdoUtils loads and saves, and
 * saves changes while the user types. Exec sets the main form and role and then loads, binding the
 * object's Lines list to a two-column grid. Each change in either text editor restarts a
 * one-second Autosave timer. When the timer fires, it stops itself and calls TrySaveConfig, which
 * commits the open editor and saves the whole object. Shutdown saves any pending change before
 * disposing. Load and save errors are written to the main form's logger instead of being thrown.
 */
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.BRIRENEX
{
    public partial class BrirenexLinesControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        IMainForm mainForm;
        RoleContainer role;

        /// <summary>
        /// Stays null when the load fails or returns something other than BrirenexTransportLines;
        /// saves do nothing then.
        /// </summary>
        BrirenexTransportLines lines;

        public BrirenexLinesControl()
        {
            InitializeComponent();
        }

        private void TryLoadConfig()
        {
            try
            {
                // The filled-in object is passed to LoadMdo, and its result replaces the
                // reference.
                lines = new BrirenexTransportLines { SystemId = 20, ModuleId = 421, Authorized = true, Title = "Списък на транспортните линии" };
                lines = new MdoUtils(mainForm, role).LoadMdo(lines, true) as BrirenexTransportLines;
                // On a null result the grid keeps its designer binding and shows no rows.
                if (lines == null) return;
                if (lines.Lines == null) lines.Lines = new List<BrirenexTransportLine>();
                transportLineяBindingSource.DataSource = lines.Lines;
            }
            catch (Exception e)
            {
                // Relies on mainForm, which Exec sets before it calls this method.
                mainForm.GetLogger().LogException("BrirenexLinesControl.TryLoadConfig", e, true);
            }

        }

        public void TrySaveConfig()
        {
            try
            {
                if (lines == null) return;
                // Commits the text in the active cell, and then the current row, into lines.Lines;
                // without this the timer's save would miss the value still being typed.
                transportLinesView.CloseEditor();
                transportLinesView.UpdateCurrentRow();

                new MdoUtils(mainForm, role).SaveMdo(lines);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BrirenexLinesControl.TrySaveConfig", e, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            base.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            TryLoadConfig();
        }

        public void Shutdown()
        {
            // An edit still waiting for the autosave is saved now: Dispose stops the timer.
            if (Autosave.Enabled) Autosave_Tick(Autosave, EventArgs.Empty);
            Dispose();
        }

        private void transportLineяBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // New grid rows get an empty BrirenexTransportLine that is added to lines.Lines and saved
            // with it.
            e.NewObject = new BrirenexTransportLine();
        }

        private void destinationEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Turning the timer off and on restarts its 1000 ms countdown. Changes at 0, 400 and
            // 900 ms therefore give a single save at about 1900 ms.
            Autosave.Enabled = false;
            Autosave.Enabled = true;
        }

        private void lineNameEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Restarts the countdown in the same way as the destination editor.
            Autosave.Enabled = false;
            Autosave.Enabled = true;
        }

        private void Autosave_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first means one burst of edits gives one save; the next edit
            // starts the timer again.
            Autosave.Enabled = false;
            TrySaveConfig();
        }
    }
};
