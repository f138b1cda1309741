/*
 * Three user controls share one pattern, each showing a list fetched from the service in a grid.
 * Exec stores the main form and role, docks the control into the given parent and then loads the
 * list. The load opens a service client, sends one COM_RedControl request with the session key,
 * role key and a control-specific command, and assigns the returned array to the binding source
 * that the designer wired to the grid. A null response, server-reported errors or a missing list
 * each stop the load with a message, so the grid keeps its previous contents. Shutdown disposes
 * the control.
 */
using System;
using System.Windows.Forms;

using welnerio;
using enolasoapclient.AldedorSvc;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.TextEditController;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;


namespace calverix.QuataZa.Inserts.Administrative
{
    public partial class RedAlertSubscribersSstsBrowserControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Set only by Exec and read by RefillSubscriptions for the session key, logger and role
        /// key, so Exec must run before any refill.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;


        /// <summary>
        /// A new client is created for each refill and disposed by the using block once the
        /// response has been read. The GetSstsSubscriptions command selects which list the server
        /// returns in SubscriptionsSsts.
        /// </summary>
        private void RefillSubscriptions()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    COM_RedControlResponse ctlr = svc.COM_RedControl(new COM_RedControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.GetSstsSubscriptions
                    });
                    // The "(1)" marker identifies a missing response, and "(2)" below identifies a
                    // response without a list, so the two cases can be told apart in the log.
                    if (ctlr == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RedAlertSubscribersSstsBrowserControl.RefillSubscriptions) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive count from LogAldedorResponse means the server reported errors,
                    // which are already shown to the user. The method then returns before binding,
                    // so the grid keeps whatever it showed before.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", ctlr.Log, true) > 0) return;
                    if (ctlr.SubscriptionsSsts == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RedAlertSubscribersSstsBrowserControl.RefillSubscriptions) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    // Replacing the DataSource rebinds the grid, whose columns pick up the
                    // Command, Channel and Address properties by field name.
                    redAlertSubscriptionsSstsBindingSource.DataSource = ctlr.SubscriptionsSsts;
                }
            }
            catch (Exception exc)
            {
                // Exceptions from creating the client, the call or the binding are logged and not
                // rethrown, so Exec still goes on to ShowEditForm.
                mainForm.GetLogger().LogException("RedAlertSubscribersSstsBrowserControl.RefillSubscriptions", exc, true);
            }
        }

        /// <summary>
        /// The fields are assigned first because RefillSubscriptions reads them. The control then
        /// attaches to the parent, fills it and moves to the front of the parent's z-order.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            // The cast throws InvalidCastException when Parent is not a Control, before any data
            // is loaded.
            base.Parent = (System.Windows.Forms.Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            RefillSubscriptions();

            // Opens the view's edit form, which the designer set as the editing mode, for the
            // focused row. This also runs when the refill failed and the grid is empty.
            redAlertSubscriptionsSstsView.ShowEditForm();
        }

        /// <summary>
        /// After this call the control is disposed and cannot be shown again, so a new instance is
        /// needed.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }

        public RedAlertSubscribersSstsBrowserControl()
        {
            InitializeComponent();
        }

        private void redAlertSubscriptionsSstsView_RowUpdated(object sender, RowObjectEventArgs e)
        {

        }
    }

    public partial class RedAlertSubscribersWmsBrowserControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Assigned in Exec; RefillSubscriptions depends on both being set.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;



        /// <summary>
        /// Works like the SSTS variant but sends GetWmsSubscriptions and binds SubscriptionsWms.
        /// The log messages name the method RefillSubscribers.
        /// </summary>
        private void RefillSubscriptions()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    COM_RedControlResponse ctlr = svc.COM_RedControl(new COM_RedControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.GetWmsSubscriptions
                    });
                    if (ctlr == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RedAlertSubscribersWmsBrowserControl.RefillSubscribers) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive count from LogAldedorResponse means the server reported errors. The
                    // previous binding is left in place.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", ctlr.Log, true) > 0) return;
                    if (ctlr.SubscriptionsWms == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RedAlertSubscribersWmsBrowserControl.RefillSubscribers) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    redAlertSubscriptionsWmsBindingSource.DataSource = ctlr.SubscriptionsWms;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("RedAlertSubscribersWmsBrowserControl.RefillSubscribers", exc, true);
            }
        }

        /// <summary>
        /// Unlike the SSTS control, this one opens no edit form after loading.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            base.Parent = (System.Windows.Forms.Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            RefillSubscriptions();
        }

        public void Shutdown()
        {
            Dispose();
        }

        public RedAlertSubscribersWmsBrowserControl()
        {
            InitializeComponent();
        }


    }

    public partial class RedCommandsBrowserControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Set by Exec before RefillCommands reads them.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;

        /// <summary>
        /// Sends GetCommands with a list restriction of type MAX_COUNT and no other restriction
        /// fields set, then binds RedCommands to the grid, which the designer made read-only.
        /// </summary>
        private void RefillCommands()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    COM_RedControlResponse ctlr = svc.COM_RedControl(new COM_RedControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.GetCommands,
                        ListRestriction = new AldedorListRestriction()
                        {
                            RestrictionType = AldedorEnumsAldedorListRestrictions.MAX_COUNT,
                        }
                    });
                    if (ctlr == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RedCommandsBrowserControl.RefillCommands) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive count from LogAldedorResponse means the server reported errors. The
                    // previous list stays in the grid.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", ctlr.Log, true) > 0) return;
                    if (ctlr.RedCommands == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (RedCommandsBrowserControl.RefillCommands) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    redCommandsBindingSource.DataSource = ctlr.RedCommands;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("RedCommandsBrowserControl.RefillCommands", exc, true);
            }

        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            base.Parent = (System.Windows.Forms.Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            // Hides the tab headers of the right-hand panel at run time, so they still appear in
            // the designer.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            RefillCommands();
        }

        public void Shutdown()
        {
            Dispose();
        }

        public RedCommandsBrowserControl()
        {
            InitializeComponent();
        }
    }
}
