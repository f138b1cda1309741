/*
 * A DevExpress user control that browses a three-level log fetched from a SOAP service. The
 * selected period becomes a list restriction for the level-1 request, and the level-1 rows are
 * bound newest first. Moving to a level-1 row starts a 250 ms timer that loads its level-2 rows,
 * and moving to a level-2 row does the same for level-3 rows. mainForm and role must be set, by
 * the three-argument constructor or by Exec, before any refill, because every request takes its
 * session key and role key from them and reports errors through mainForm's logger. A one-second
 * timer can repeat the level-1 refresh, and the alignment and exit buttons forward command strings
 * to messageReceiver.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace calverix.QuataZa.Inserts.Administrative
{
    public partial class RedLogBrowserControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Supplies the session key for each request and the logger that receives every error,
        /// including errors raised inside the catch blocks.
        /// </summary>
        private IMainForm mainForm = null;
        /// <summary>
        /// Its Key is sent as RoleKey in each of the three request kinds.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Stays null when the control is built by the parameterless constructor and then Exec, so
        /// the alignment and exit buttons then do nothing.
        /// </summary>
        private IMessageReceiver messageReceiver = null;

        /// <summary>
        /// Hides the alignment group because no message receiver exists on this path; the period
        /// items are filled later by Exec.
        /// </summary>
        public RedLogBrowserControl()
        {
            InitializeComponent();
            this.ribbonPageGroup2.Visible = false;
        }

        /// <summary>
        /// Shows the alignment group because a receiver is supplied; the first refill still waits
        /// for a caller, such as Exec or the refresh button.
        /// </summary>
        public RedLogBrowserControl(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;

            this.InitPeriodItems();

            this.ribbonPageGroup2.Visible = true;
        }

        /// <summary>
        /// RefillL1 and periodEdit_HiddenEditor cast EditValue to PeriodFilterItem, so selecting
        /// the first item here gives them a value from the start.
        /// </summary>
        private void InitPeriodItems()
        {
            this.periodEditRepositoryItem.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems2());
            this.periodEdit.EditValue = this.periodEditRepositoryItem.Items[0];
        }

        /// <summary>
        /// Turns the chosen period into an AldedorListRestriction, asks the service for level-1
        /// items and binds them sorted by BegDate descending. Any failure, including a null period,
        /// ends in the catch and is logged, leaving the grid as it was.
        /// </summary>
        public void RefillL1()
        {
            try
            {
                AldedorListRestriction Restriction = new AldedorListRestriction();

                PeriodFilterItem fItem = this.periodEdit.EditValue as PeriodFilterItem;
                // The four checks are independent and each sets Org scope; an item type that
                // matches none of them sends the restriction with its default values.
                if (fItem.ItemType == PeriodFilterItemTypes.All)
                {
                    Restriction.RestrictionScope = AldedorEnumsAldedorListScope.Org;
                    Restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack;
                    // 9999999 months is roughly 833,000 years, so the All option reaches back past
                    // any stored record.
                    Restriction.MonthsBack = 9999999;
                }

                if (fItem.ItemType == PeriodFilterItemTypes.Day)
                {
                    Restriction.RestrictionScope = AldedorEnumsAldedorListScope.Org;
                    Restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.DatesBetweenInclusive;
                    // With DaysBack 7 on day D, BegDate is D−7 at midnight and EndDate is D+1 at
                    // midnight. The end is tomorrow's midnight so that entries logged at any time
                    // today still fall inside the inclusive range.
                    Restriction.BegDate = DateTime.Today.AddDays(-1 * fItem.DaysBack);
                    Restriction.EndDate = DateTime.Today.AddDays(1);
                }

                if (fItem.ItemType == PeriodFilterItemTypes.Month)
                {
                    Restriction.RestrictionScope = AldedorEnumsAldedorListScope.Org;
                    Restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack;
                    Restriction.MonthsBack = fItem.MonthsBack;
                }

                if (fItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    Restriction.RestrictionScope = AldedorEnumsAldedorListScope.Org;
                    Restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.DatesBetweenInclusive;
                    Restriction.BegDate = fItem.BegDate;
                    Restriction.EndDate = fItem.EndDate;
                }

                // A new client is created for each refill and disposed when the using block ends.
                using (IenolasvcClient webUserControl = new IenolasvcClient())
                {
                    COM_RedControlResponse response = webUserControl.COM_RedControl(
                        new COM_RedControlRequest() { SessionKey = this.mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = RedControlActions.GetL1Items,
                            ListRestriction = Restriction
                            });

                    // A null response is logged as an internal error, and the currently bound rows
                    // stay in place.
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RedLogBrowserControl.RefillL1) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive return means the response log has already been reported, so the
                    // refresh stops without rebinding.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                        return;

                    if (response.LogL1Records == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RedLogBrowserControl.RefillL1) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // ToList materializes the sorted sequence, so the binding source holds a list
                    // rather than a lazy query.
                    this.logL1BindingSource.DataSource = response.LogL1Records.OrderByDescending(o => o.BegDate).ToList<LogL1>();
                }
             }
             catch (Exception ex)
             {
                 this.mainForm.GetLogger().LogException("RedLogBrowserControl.RefillL1", ex, true);

             }
        }

        /// <summary>
        /// Loads the level-2 rows for the current level-1 row's L1Id. With no current row it
        /// returns and leaves the previous level-2 rows visible.
        /// </summary>
        private void RefillL2()
        {
            try
            {
                LogL1 dataRecord = this.logL1BindingSource.Current as LogL1;
                if (dataRecord == null)
                    return;

                using (IenolasvcClient webUserControl = new IenolasvcClient())
                {
                    COM_RedControlResponse response = webUserControl.COM_RedControl(
                        new COM_RedControlRequest()
                        {
                            SessionKey = this.mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = RedControlActions.GetL2ItemsByL1Id,
                            L1Id = dataRecord.L1Id
                        });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RedLogBrowserControl.RefillL2) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                        return;

                    if (response.LogL2Records == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RedLogBrowserControl.RefillL2) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The level-2 rows are bound in the order the server returned them; only level
                    // 1 is re-sorted.
                    this.logL2BindingSource.DataSource = response.LogL2Records;
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException("RedLogBrowserControl.RefillL1", ex, true);
            }
        }

        /// <summary>
        /// Same request pattern as RefillL2, keyed by the current level-2 row's L2Id, filling the
        /// level-3 grid.
        /// </summary>
        private void RefillL3()
        {
            try
            {
                LogL2 dataRecord = this.logL2BindingSource.Current as LogL2;
                if (dataRecord == null)
                    return;

                using (IenolasvcClient webUserControl = new IenolasvcClient())
                {
                    COM_RedControlResponse response = webUserControl.COM_RedControl(
                        new COM_RedControlRequest()
                        {
                            SessionKey = this.mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = RedControlActions.GetL3ItemsByL2Id,
                            L2Id = dataRecord.L2Id
                        });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RedLogBrowserControl.RefillL1) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                        return;

                    if (response.LogL3Records == null)
                    {
                        this.mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (RedLogBrowserControl.RefillL1) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    this.logL3BindingSource.DataSource = response.LogL3Records;
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException("RedLogBrowserControl.RefillL1", ex, true);

            }
        }
        /// <summary>
        /// Host entry point: docks the control into Parent, fills the period list and loads level
        /// 1. It leaves messageReceiver untouched.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
            // Parent must be a Control, otherwise the cast throws InvalidCastException.
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            this.InitPeriodItems();

            this.RefillL1();
        }

        public void Shutdown()
        {
            // Disposing runs the designer's Dispose, which also disposes the components container
            // that owns the timers and binding sources.
            this.Dispose();
        }

        private void logL1BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 250 ms countdown, so scrolling quickly
            // through level-1 rows issues a single RefillL2 once the selection has rested for 250
            // ms.
            this.RefillL2Timer.Enabled = false;
            this.RefillL2Timer.Enabled = true;
        }

        private void RefillL2Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that each burst of selection changes produces one
            // request, not one every 250 ms.
            this.RefillL2Timer.Enabled = false;
            this.RefillL2();
        }

        private void logL2BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Same debounce as level 1, applied to level-2 selection before loading level 3.
            this.RefillL3Timer.Enabled = false;
            this.RefillL3Timer.Enabled = true;
        }

        private void RefillL3Timer_Tick(object sender, EventArgs e)
        {
            this.RefillL3Timer.Enabled = false;
            this.RefillL3();
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillL1();
        }

        /// <summary>
        /// Runs when the period editor closes. For a from/to item it opens a dialog that edits that
        /// same item in place.
        /// </summary>
        private void periodEdit_HiddenEditor(object sender, ItemClickEventArgs e)
        {
            PeriodFilterItem fItem = this.periodEdit.EditValue as PeriodFilterItem;
            if (fItem == null)
                return;

            if (fItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
            {
                // Holds the item's dates from before the dialog, because the dialog works on fItem
                // directly.
                PeriodFilterItem iniItem = new PeriodFilterItem()
                {
                    ItemType = PeriodFilterItemTypes.FromDateToDate,
                    BegDate = fItem.BegDate,
                    EndDate = fItem.EndDate
                };
                using (PeriodFilterItemEditor1 f = new PeriodFilterItemEditor1(fItem))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        // On cancel, the dates the dialog may have changed are put back.
                        fItem.BegDate = iniItem.BegDate;
                        fItem.EndDate = iniItem.EndDate;
                    }
                }
            }

            // Level 1 is reloaded even when the dialog was cancelled or the period did not change.
            this.RefillL1();
        }

        private void btnUnpin_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a separate form built from the same main form and role, and this control stays
            // open.
            new Browsers.RedLogBrowserForm(this.mainForm, this.role).Show();
        }

        private void btnAllignTopLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each alignment button shows the exit button and sends a MOVE_ command string; what
            // the move does is left to the receiver.
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_TL", null, null);
            }
        }

        private void btnAllignBottomLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_BL", null, null);
            }
        }

        private void btnAllignTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_T", null, null);
            }
        }

        private void btnAllignTopRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_TR", null, null);
            }
        }

        private void btnAllignBottomRIght_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_BR", null, null);
            }

        }

        private void btnAllignBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_B", null, null);
            }
        }

        private void btnAllignLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_L", null, null);
            }
        }

        private void btnAllignRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.messageReceiver != null)
            {
                this.btnExit.Visibility = BarItemVisibility.Always;
                this.messageReceiver.ProcessMessage("MOVE_R", null, null);
            }
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends EXIT to the receiver; the control itself does not close or dispose here.
            if (this.messageReceiver != null)
            {
                this.messageReceiver.ProcessMessage("EXIT", null, null);
            }
        }


        private void btnSetAutoRefresh_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Switching auto-refresh off resets the counter and the caption, so the next start
            // counts from zero.
            if (!this.btnAutorefresh.Down)
            {
                this.autorefreshTicks = 0;
                this.btnAutorefresh.Caption = String.Format("Автом.");
            }
            // The one-second timer runs exactly while the check button is down.
            this.autorefresh.Enabled = this.btnAutorefresh.Down;
        }

        /// <summary>
        /// Counts the one-second autorefresh ticks since the last refresh.
        /// </summary>
        private int autorefreshTicks = 0;
        private void autorefresh_Tick(object sender, EventArgs e)
        {
            // Counting from 0, ticks raise the counter to 10, and the 11th tick refreshes and sets
            // it to 1. After that, 9 ticks bring it from 1 to 10 and the next tick refreshes, so
            // refreshes come 11 seconds after enabling and every 10 seconds afterwards.
            if (this.autorefreshTicks > 9)
            {
                this.autorefreshTicks = 1;
                this.RefillL1();
            }
            else
                this.autorefreshTicks++;

            // The format shows two digits, for example "Авт. (03)".
            this.btnAutorefresh.Caption = String.Format("Авт. ({0:00})", this.autorefreshTicks);
            // Processes pending window messages so that the new caption paints before the handler
            // returns.
            Application.DoEvents();
        }
    }
}
