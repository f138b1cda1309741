/*
 * Shows the bank statements of one accounting period in an upper grid and the items of the
 * selected statement in a lower grid, both loaded through an AccountingService. The host calls
 * Exec to dock the control and load the list. After that it sends string commands through
 * ProcessCommand to refresh, add a statement or change the active/closed filters. Each change of
 * the current statement restarts the detailsRefil timer, and the items are fetched only when it
 * fires. A popup menu, opened from the row button or the grid menus, offers editing and closing of
 * the current statement.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfBankStatmentsInsert : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Keeps statements whose IsClosed is false. The full constructor starts it as true.
        /// </summary>
        private bool showActive;
        /// <summary>
        /// Keeps statements whose IsClosed is true. It starts false, so closed statements are
        /// hidden until "SetShowClosed" arrives.
        /// </summary>
        private bool showClosed;
        /// <summary>
        /// Set only by Exec. Rfl and AddBankStatment read it, so before Exec their calls throw
        /// inside their try blocks.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;
        private AccountingService service;

        /// <summary>
        /// Leaves mainForm, role and service null, so the commands that use them need the other
        /// constructor.
        /// </summary>
        public OfBankStatmentsInsert()
        {
            InitializeComponent();
        }
        public OfBankStatmentsInsert(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            showActive = true;

            service = new AccountingService(mainForm, role, null);
        }

        #region IOfInsert Members

        /// <summary>
        /// Re-parents and fills the host control, brings this control to the front, stores the
        /// period and loads its statements at once.
        /// </summary>
        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            this.Parent = Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            accountingPeriod = AccountingPeriod;

            Rfl();
        }

        /// <summary>
        /// Unknown commands are ignored. The Set/Reset commands only change the filter flags, so
        /// they have no visible effect until a later "Rfl".
        /// </summary>
        public void ProcessCommand(string Command, object Param, object Sender)
        {
            switch (Command)
            {
                case "Rfl":
                    {
                        Rfl();
                        break;
                    }
                case "AddBankStatment":
                    {
                        AddBankStatment();
                        break;
                    }
                case "SetShowActive":
                    {
                        showActive = true;
                        break;
                    }
                case "SetShowClosed":
                    {
                        showClosed = true;
                        break;
                    }
                case "ResetShowActive":
                    {
                        showActive = false;
                        break;
                    }
                case "ResetShowClosed":
                    {
                        showClosed = false;
                        break;
                    }
            }
        }

        #endregion

        #region Refreshing
        /// <summary>
        /// Reloads the statement list and then applies the two flags. With both true, every
        /// statement stays. With showActive true and showClosed false, closed ones are removed.
        /// With both false, the list ends up empty. Any failure clears the grid instead of
        /// reporting the error.
        /// </summary>
        private void Rfl()
        {
            try
            {
                var q = service.GetBankStatmentsByAccountingPeriod(accountingPeriod.AccountingPeriodId);

                if (!showActive)
                {
                    q.RemoveAll(w => w.IsClosed == false);
                }
                if (!showClosed)
                {
                    q.RemoveAll(w => w.IsClosed == true);
                }

                statmentsBindingSource.DataSource = q;
            }
            catch
            {
                statmentsBindingSource.DataSource = null;
            }
            // The items follow the new list even when it comes back empty.
            statmentsBindingSource_CurrentChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Runs only from the timer tick, loading the items of the statement that is current at
        /// that moment.
        /// </summary>
        private void RflDetails()
        {
            try
            {
                var p = statmentsBindingSource.Current as BankStatmentContainer;
                // With no current row the items grid is emptied.
                if (p == null)
                {
                    itemsBindingSource.DataSource = null;
                    return;
                }

                itemsBindingSource.DataSource = service.GetBankStatmentItems(p.BankStatmentId);
            }
            catch
            {
                itemsBindingSource.DataSource = null;
            }

        }
        #endregion

        #region Editing Mode
        /// <summary>
        /// Opens the create form for the period's company. On OK it opens the new statement in the
        /// regular editor and then reloads. A ServiceException is swallowed without a message, and
        /// any other exception goes to the logger.
        /// </summary>
        private void AddBankStatment()
        {
            try
            {
                using (OperationalFinance.BankStatment.BankStatmentEditorForm01 f = new OperationalFinance.BankStatment.BankStatmentEditorForm01(mainForm, role, accountingPeriod.CompanyId))
                {
                    if (f.ShowDialog() != DialogResult.OK) return;

                    EditStatment(f.GetBankStatmentId());
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        /// <summary>
        /// Picks the editor by account type: CashOnDelivery statements open in
        /// BankStatmentEditorForm06, all others in BankStatmentEditorForm02. Does nothing without a
        /// current row.
        /// </summary>
        private void EditStatment()
        {
            var p = statmentsBindingSource.Current as BankStatmentContainer;
            if (p == null) return;
            if (p.BankAccountType == BankAccountTypes.CashOnDelivery)
            {
                EditStatmentCOD(p.BankStatmentId);
            }
            else
            {
                EditStatment(p.BankStatmentId);
            }
        }
        /// <summary>
        /// The dialog result is ignored, and the list is reloaded however the editor closes.
        /// </summary>
        private void EditStatment(int StatmentId)
        {
            using (var f = new OperationalFinance.BankStatment.BankStatmentEditorForm02(mainForm, role, StatmentId))
            {
                f.ShowDialog();
                Rfl();
            }
        }
        private void EditStatmentCOD(int StatmentId)
        {
            using (var f = new OperationalFinance.BankStatment.BankStatmentEditorForm06(mainForm, role, StatmentId))
            {
                f.ShowDialog();
                Rfl();
            }
        }
        #endregion

        #region Form Methods

        /// <summary>
        /// Switching Enabled off and on restarts the timer's interval, which is left at its
        /// default. A run of quick selection changes therefore ends in one item load, after the
        /// last change.
        /// </summary>
        private void statmentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }
        /// <summary>
        /// Stops the timer before loading, so each restart produces exactly one load.
        /// </summary>
        private void detailsRefil_Tick(object sender, EventArgs e)
        {
            detailsRefil.Enabled = false;
            RflDetails();
        }
        private void menuEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            statmentsPopup.ShowPopup(Cursor.Position);
        }
        /// <summary>
        /// Shows the statement menu at the cursor for the user-area and column-header menu types
        /// only.
        /// </summary>
        private void statmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                statmentsPopup.ShowPopup(Cursor.Position);
            }
        }

        #endregion

        #region Popup Commands

        private void btnEditStatment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditStatment();
        }
        /// <summary>
        /// Asks for confirmation, naming the statement's number, date and value date. Any answer
        /// other than Yes aborts. After the service closes the statement, the list is reloaded so
        /// the row appears in italics or drops out under the filters.
        /// </summary>
        private void btnCloseBankReference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var p = statmentsBindingSource.Current as BankStatmentContainer;
                if (p == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте приключване на извлечение {0} от дата {1}, вальор {2}. След приключване данните по извлечението няма да могат да бъдат редактирани. Сигурни ли сте, че искате да приключите извлечението?",
                    p.StatmentNum, p.StatmentDate.ToShortDateString(), p.ValueDate.ToShortDateString()),
                    "Приключване на извлечение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                service.CloseBankStatment(p.BankStatmentId);
                Rfl();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        /// <summary>
        /// Disables editing and closing for a closed statement. With no current row the buttons
        /// keep whatever state they had before, and any exception here is ignored.
        /// </summary>
        private void statmentsPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            try
            {
                var p = statmentsBindingSource.Current as BankStatmentContainer;
                if (p == null) return;

                btnEditStatment.Enabled = p.IsClosed == false;
                btnCloseBankReference.Enabled = p.IsClosed == false;
            }
            catch { }

        }

        #endregion
    }
}
