/*
 * Shows the transport destinations of one CRM account in the banded grid and lets the user add,
 * edit or delete them from a popup menu. The public Refill stores the account and starts an
 * asynchronous service call; the completion handler either binds the returned items or writes an
 * error into the tty memo. Each refill also starts a two-second timer that switches to the second
 * tab page unless a successful completion stops it first, so slow or failed loads end on the
 * status page. Every add, edit or delete calls Refill again afterwards.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using enolasoapclient;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;


using selvano.Editors;

namespace selvano.Controls {
    public partial class AccountDestinationsControl : DevExpress.XtraEditors.XtraUserControl {
        #region Private Members
        /// <summary>
        /// Set only by the public Refill, so it is 0 until that has been called; the name is used
        /// only in messages.
        /// </summary>
        private int CRMAccountId;
        private string CRMAccountName;
        /// <summary>
        /// With the parameterless constructor this stays null, so Refill fails inside its try and
        /// ends in the error text.
        /// </summary>
        private IMainForm MainForm;
        private RoleContainer Role;
        /// <summary>
        /// Holds the client of the newest refill; the completion handler clears it only while it
        /// still refers to the client that finished.
        /// </summary>
        private IenolasvcClient Client;
        #endregion

        #region Constructors
        public AccountDestinationsControl() {
            InitializeComponent();
        }

        public AccountDestinationsControl( IMainForm MainForm, RoleContainer Role ) {
            InitializeComponent();

            // With the tab headers hidden, only code switches between the grid page and the status
            // page.
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.Client = null;

            this.MainForm = MainForm;
            this.Role = Role;
        }
        #endregion

        #region Public Functions
        public void Refill( int CRMAccountId, string CRMAccountName ) {
            this.CRMAccountId = CRMAccountId;
            this.CRMAccountName = CRMAccountName;
            Refill();
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// The timer is enabled before anything can throw, so a failure here also ends with the
        /// status page shown after two seconds.
        /// </summary>
        private void Refill() {
            try {
                ShowRefillPage.Enabled = true;
                // Closing the previous client first keeps at most one client in the field.
                if( this.Client != null ) {
                    this.Client.Close();
                    this.Client = null;
                }

                this.Client = new IenolasvcClient();
                this.Client.CRM_AccountTransportDetailsControlCompleted += new EventHandler<CRM_AccountTransportDetailsControlCompletedEventArgs>( Client_CRM_AccountTransportDetailsControlCompleted );
                // Returns at once; the items arrive through the Completed handler subscribed just
                // above.
                this.Client.CRM_AccountTransportDetailsControlAsync( new CRM_AccountTransportDetailsControlRequest() {
                    SessionKey = this.MainForm.GetSessionKey(),
                    RoleKey = "",
                    Command = AccountTransportDetailsControlCommandTypes.Refill,
                    CRMAccountId = this.CRMAccountId
                } );
            } catch( Exception E ) {
                this.DestinationsBindingSource.Clear();

                string Msg = string.Format( "Проблем при зареждане на действията за клиент {0}: {1}",
                    this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage( E ) );

                this.tty.Visible = true;
                this.tty.Text = Msg;
            }
        }
        /// <summary>
        /// The three null checks throw with different texts, so the shown message tells which part
        /// of the reply was missing.
        /// </summary>
        private void Client_CRM_AccountTransportDetailsControlCompleted( object sender, CRM_AccountTransportDetailsControlCompletedEventArgs e ) {
            try {
                if( e.Result == null ) {
                    throw new ServiceCallCompletedWithInternalErrors( "", "вътрешна грешка 1" );
                }
                if( e.Result.Items == null ) {
                    throw new ServiceCallCompletedWithInternalErrors( "", "вътрешна грешка 2" );
                }
                if( e.Result.Log == null ) {
                    throw new ServiceCallCompletedWithInternalErrors( "", "вътрешна грешка 3" );
                }

                // Each step log becomes one line "message (code)"; two failed steps give a
                // two-line message, and nothing is bound.
                if( e.Result.Log.ErrorCount > 0 ) {
                    StringBuilder sb = new StringBuilder();
                    foreach( ProcedureStepLog Step in e.Result.Log.ProcedureStepLog ) {
                        sb.AppendFormat( "{0} ({1})", Step.EventMessage, Step.EventCode );
                        sb.AppendLine();
                    }

                    throw new ServiceCallCompletedWithInternalErrors( "", sb.ToString() );
                }

                // Binding the items fills the grid and, through the Note binding, the memo in the
                // right panel. Stopping the timer keeps the grid page in view; selecting page 1
                // returns there if the timer has already fired.
                this.DestinationsBindingSource.DataSource = e.Result.Items;
                this.ShowRefillPage.Enabled = false;
                this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            } catch( ServiceCallCompletedWithInternalErrors E ) {
                // Both catch blocks do the same: empty the grid and put the message on the status
                // page. The timer stays enabled, so that page is shown once it ticks.
                this.DestinationsBindingSource.Clear();

                string Msg = string.Format( "Проблем при зареждане на действията за клиент {0}: {1}",
                    this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage( E ) );

                this.tty.Visible = true;
                this.tty.Text = Msg;
            } catch( Exception E ) {
                this.DestinationsBindingSource.Clear();

                string Msg = string.Format( "Проблем при зареждане на действията за клиент {0}: {1}",
                    this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage( E ) );

                this.tty.Visible = true;
                this.tty.Text = Msg;
            } finally {
                // The client that raised the event is closed, or aborted if Close throws.
                IenolasvcClient FinishedClient = sender as IenolasvcClient;
                try {
                    if( FinishedClient != null ) {
                        FinishedClient.Close();
                    }
                } catch {
                    FinishedClient.Abort();
                } finally {
                    // The comparison keeps a client started by a later Refill from being dropped
                    // by an earlier call's completion.
                    if( FinishedClient != null && this.Client == FinishedClient ) {
                        this.Client = null;
                    }
                }
            }
        }

        /// <summary>
        /// Refill runs right after the editor call returns, whatever the editor did.
        /// </summary>
        public void NewDestination() {
            TransportDestinationsEditor.NewDestination( this.MainForm, this.Role, this.CRMAccountId );
            Refill();
        }
        public void EditDestination() {
            // Current is the row selected in the grid; with no row, nothing happens.
            CRMAccountBrirenexDetailContainer Current = DestinationsBindingSource.Current as CRMAccountBrirenexDetailContainer;
            if( Current == null ) {
                return;
            }

            TransportDestinationsEditor.EditDestination( this.MainForm, this.Role, Current );
            Refill();
        }
        public void DeleteDestination() {
            try {
                CRMAccountBrirenexDetailContainer Current = DestinationsBindingSource.Current as CRMAccountBrirenexDetailContainer;
                if( Current == null ) {
                    return;
                }

                // check relation type if there is traffic on this destination we can not delete it
                if( Current.RelationType == CRMAccountBrirenexDetailRelaionsTypes.BaseGrouping_SttTdt ) {
                    this.MainForm.GetLogger().LogError(
                        string.Format( "По дестинация {0}-{1} има трафик. Дестинациите по които има трафик не подлежат на изтриване.",
                            Current.CountryFromCode, Current.CountryToCode ), true );
                    return;
                }

                if( XtraMessageBox.Show(
                    string.Format( "Изтриване на дестинация {0} - {1} на клиент {2}. Моля потвърдете",
                        Current.CountryFromCode, Current.CountryToCode, this.CRMAccountName ),
                    "Изтриване на контакт",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question ) != DialogResult.Yes ) {
                    return;
                }

                // Unlike Refill, the delete is a synchronous call that sends the whole selected
                // container with the Delete command.
                using( IenolasvcClient Client = new IenolasvcClient() ) {
                    CRM_AccountTransportDetailsControlResponse Rpl = Client.CRM_AccountTransportDetailsControl(
                        new CRM_AccountTransportDetailsControlRequest() {
                            SessionKey = this.MainForm.GetSessionKey(),
                            RoleKey = "",
                            Command = AccountTransportDetailsControlCommandTypes.Delete,
                            Container = Current
                        } );

                    if( Rpl == null ) {
                        this.MainForm.GetLogger().LogError(
                            string.Format( "Вътрешна грешка (AccountDestinationsControl.DeleteDestination) - сървъра не върна резултат (1)" ),
                            true );
                        return;
                    }

                    // A result greater than zero is treated as errors having been logged, and the
                    // list is not reloaded.
                    if( this.MainForm.GetLogger().LogAldedorResponse( "Изтриване на дестинация", Rpl.Log, true ) > 0 ) {
                        return;
                    }

                    Refill();
                }
            } catch( Exception E ) {
                // Errors from the delete go to a message box, not to the status page.
                XtraMessageBox.Show(
                    string.Format( "Проблем при изтриване на дестинация за клиент {0}: {1}",
                        this.CRMAccountName,
                        ExceptionMessageFormatter.FormatExceptionMessage( E ) ),
                    "Изтриване на дестинация",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error );
            }
        }
        #endregion

        #region Process Menu Event handlers
        /// <summary>
        /// Clicking the hyperlink cell in the Process column opens the same menu as a right-click,
        /// at the mouse position.
        /// </summary>
        private void ProcessEdit_Click( object sender, EventArgs e ) {
            this.ProcessPopup.ShowPopup( System.Windows.Forms.Cursor.Position );
        }

        private void DestinationsGrid_MouseUp( object sender, MouseEventArgs e ) {
            if( e.Button == System.Windows.Forms.MouseButtons.Right ) {
                this.ProcessPopup.ShowPopup( System.Windows.Forms.Cursor.Position );
            }
        }

        private void BtnNewDestination_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
            NewDestination();
        }

        private void BtnRefill_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
            Refill();
        }

        private void BtnEdit_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
            EditDestination();
        }

        private void BtnDelete_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) {
            DeleteDestination();
        }

        private void ShowRefillPage_Tick( object sender, EventArgs e ) {
            // Disabling the timer makes the switch happen once per refill.
            this.ShowRefillPage.Enabled = false;
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        private void DestinationsView_DoubleClick( object sender, EventArgs e ) {
            EditDestination();
        }
        #endregion
    }
}
