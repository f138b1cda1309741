/*
 * Shows one analyticity with its name read-only and lists its analytical features in a grid, where
 * the user can add, edit or delete features through a SOAP service. Every server call opens its
 * own `IenolasvcClient` and sends an `ACC_AnalyticityControlRequest` carrying the main form's
 * session key, the role key and a command. Each call checks the response in the same order: a null
 * response or missing payload or log raises an exception, and a log with errors goes to
 * `MainForm.ShowProcessMessages`. After a successful change, `RefillFeatures` reloads the grid.
 * The form needs the parameterized constructor and a set `ContentContainer` before it loads,
 * because `Load` already reads `MainForm`, `Role` and `ContentContainer.AnalyticityId`.
 */
using System;
using System.Windows.Forms;

namespace zendelio.AccountingPlan
{
    public partial class AnalyticityEditor_02 : Form
    {
        /// <summary>
        /// Supplies the session key for every request and shows server logs. It stays null when the
        /// default constructor is used.
        /// </summary>
        private welnerio.IMainForm MainForm;
        /// <summary>
        /// Only its `Key` is used, and it is sent as `RoleKey` with every request.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer Role;

        /// <summary>
        /// Not read by this form itself. It is passed on to each `AnalyticalFeatureEditor` dialog.
        /// </summary>
        public enolasoapclient.AldedorSvc.AccountingManagerConfig Config
        {
            get;
            set;
        }

        /// <summary>
        /// The getter returns the binding source's `Current` item cast with `as`, so it yields null
        /// when the source is empty or holds another type. The setter replaces the data source,
        /// which also feeds the read-only Name field.
        /// </summary>
        public enolasoapclient.AldedorSvc.AnalyticityContainer ContentContainer
        {
            get { return (this.AnaliticityBindingSource.Current as enolasoapclient.AldedorSvc.AnalyticityContainer); }
            set { this.AnaliticityBindingSource.DataSource = value; }
        }

        //the default public constructor of the component
        public AnalyticityEditor_02()
        {
            // Only builds the controls. `MainForm` and `Role` stay null, so the server calls made
            // on load cannot build their requests.
            this.InitializeComponent();
        }

        //the constructor of the component that builds its display with parameters
        public AnalyticityEditor_02(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.AccountingManagerConfig Config)
        {
            // Controls and binding sources are created first. The fields set below are then
            // available to the `Load` handler that runs when the form is shown.
            this.InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;
        }

        /// <summary>
        /// Sends `LoadFeatures` for the current analyticity id and replaces the grid's data source
        /// with the returned items.
        /// </summary>
        private void RefillFeatures()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient SoapClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest SoapRequest = new enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest();
                    SoapRequest.SessionKey = this.MainForm.GetSessionKey();
                    SoapRequest.RoleKey = this.Role.Key;
                    SoapRequest.Command = enolasoapclient.AldedorSvc.AnalyticityControlCommandTypes.LoadFeatures;
                    SoapRequest.AnalyticityId = this.ContentContainer.AnalyticityId;

                    enolasoapclient.AldedorSvc.ACC_AnalyticityControlResponse SoapResponse = SoapClient.ACC_AnalyticityControl(SoapRequest);

                    // The payload check comes before the log check. A response that lacks
                    // `AnalyticalFeatureItems` is therefore reported as "internal error 2" even if
                    // its log holds server errors.
                    if (SoapResponse == null)
                        throw new Exception("вътрешна грешка 1");

                    if (SoapResponse.AnalyticalFeatureItems == null)
                        throw new Exception("вътрешна грешка 2");

                    if (SoapResponse.Log == null)
                        throw new Exception("вътрешна грешка 3");

                    // Returning here skips the rebind, so the grid keeps its previous rows while
                    // the server messages are shown.
                    if (SoapResponse.Log.ErrorCount > 0)
                    {
                        this.MainForm.ShowProcessMessages(SoapResponse.Log, "", "");
                        return;
                    }

                    this.AnalyticalFeatureBindingSource.DataSource = SoapResponse.AnalyticalFeatureItems;
                }
            }
            catch (Exception exc)
            {
                // Any failure, including one thrown by the checks above, ends up in a single error
                // box with the message from `ExceptionMessageFormatter`.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(exc)),
                    "Запис на сметка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adding takes three steps. First it fetches a new feature template with
        /// `NewFeatureValues`, which sends no analyticity id. Then the user edits the template in
        /// `AnalyticalFeatureEditor`. Finally it sends `AddFeatureValues` with this analyticity's
        /// id and the edited container, and reloads the grid. Closing the dialog without OK sends
        /// nothing.
        /// </summary>
        private void BtnAddDimention_Click(object sender, EventArgs e)
        {
            // Declared outside the first `using` so that the template survives the first client's
            // disposal and is reused by the dialog and the add request.
            enolasoapclient.AldedorSvc.AnalyticalFeatureContainer LocalContainer = null;
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient SoapClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest SoapRequest = new enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest();
                    SoapRequest.SessionKey = this.MainForm.GetSessionKey();
                    SoapRequest.RoleKey = this.Role.Key;
                    SoapRequest.Command = enolasoapclient.AldedorSvc.AnalyticityControlCommandTypes.NewFeatureValues;

                    enolasoapclient.AldedorSvc.ACC_AnalyticityControlResponse SoapResponse = SoapClient.ACC_AnalyticityControl(SoapRequest);

                    if (SoapResponse == null)
                        throw new Exception("вътрешна грешка 1");

                    if (SoapResponse.AnalyticalFeature == null)
                        throw new Exception("вътрешна грешка 2");

                    if (SoapResponse.Log == null)
                        throw new Exception("вътрешна грешка 3");

                    if (SoapResponse.Log.ErrorCount > 0)
                    {
                        this.MainForm.ShowProcessMessages(SoapResponse.Log, "", "");
                        return;
                    }

                    LocalContainer = SoapResponse.AnalyticalFeature;
                }

                // The same `LocalContainer` object given to the dialog is the one sent in the add
                // request, so the request carries whatever state that object has once the dialog
                // closes.
                using (AnalyticalFeatureEditor LocalDialog = new AnalyticalFeatureEditor(this.MainForm, this.Role, this.Config))
                {
                    LocalDialog.ContentContainer = LocalContainer;
                    if (LocalDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (enolasoapclient.AldedorSvc.IenolasvcClient SoapClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                        {
                            enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest SoapRequest = new enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest();
                            SoapRequest.SessionKey = this.MainForm.GetSessionKey();
                            SoapRequest.RoleKey = this.Role.Key;
                            SoapRequest.Command = enolasoapclient.AldedorSvc.AnalyticityControlCommandTypes.AddFeatureValues;
                            SoapRequest.AnalyticityId = this.ContentContainer.AnalyticityId;
                            SoapRequest.AnalyticalFeature = LocalContainer;

                            enolasoapclient.AldedorSvc.ACC_AnalyticityControlResponse SoapResponse = SoapClient.ACC_AnalyticityControl(SoapRequest);

                            if (SoapResponse == null)
                                throw new Exception("вътрешна грешка 1");

                            // The add command is checked for `Analyticity` in its response, unlike
                            // the other commands, which check `AnalyticalFeature` or nothing.
                            if (SoapResponse.Analyticity == null)
                                throw new Exception("вътрешна грешка 2");

                            if (SoapResponse.Log == null)
                                throw new Exception("вътрешна грешка 3");

                            if (SoapResponse.Log.ErrorCount > 0)
                            {
                                this.MainForm.ShowProcessMessages(SoapResponse.Log, "", "");
                                return;
                            }

                            this.RefillFeatures();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // One `try` spans the fetch, the dialog and the add, so a failure at any step ends
                // the handler with one error box.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(exc)),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the grid as soon as the form loads, using the container set by the caller.
        /// </summary>
        private void AnalyticityEditor_02_Load(object sender, EventArgs e)
        {
            this.RefillFeatures();
        }

        /// <summary>
        /// Edits the grid's selected feature. `Current` is null when the grid has no rows, and in
        /// that case the handler does nothing.
        /// </summary>
        private void BtnEditDimention_Click(object sender, EventArgs e)
        {
            enolasoapclient.AldedorSvc.AnalyticalFeatureContainer LocalContainer = (this.AnalyticalFeatureBindingSource.Current as enolasoapclient.AldedorSvc.AnalyticalFeatureContainer);
            if (LocalContainer == null)
                return;

            using (AnalyticalFeatureEditor LocalDialog = new AnalyticalFeatureEditor(this.MainForm, this.Role, this.Config))
            {
                // The dialog receives the grid's own bound object and not a copy.
                LocalDialog.ContentContainer = LocalContainer;
                if (LocalDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the server call is guarded. Exceptions from building or showing the
                    // dialog are not caught here.
                    try
                    {
                    using (enolasoapclient.AldedorSvc.IenolasvcClient SoapClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                    {
                        enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest SoapRequest = new enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest();
                        SoapRequest.SessionKey = this.MainForm.GetSessionKey();
                        SoapRequest.RoleKey = this.Role.Key;
                        // Unlike adding, the edit request sends only the feature container and no
                        // analyticity id.
                        SoapRequest.Command = enolasoapclient.AldedorSvc.AnalyticityControlCommandTypes.EditFeatureValues;
                        SoapRequest.AnalyticalFeature = LocalContainer;

                        enolasoapclient.AldedorSvc.ACC_AnalyticityControlResponse SoapResponse = SoapClient.ACC_AnalyticityControl(SoapRequest);

                        if (SoapResponse == null)
                            throw new Exception("вътрешна грешка 1");

                        if (SoapResponse.AnalyticalFeature == null)
                            throw new Exception("вътрешна грешка 2");

                        if (SoapResponse.Log == null)
                            throw new Exception("вътрешна грешка 3");

                        if (SoapResponse.Log.ErrorCount > 0)
                        {
                            this.MainForm.ShowProcessMessages(SoapResponse.Log, "", "");
                            return;
                        }

                        this.RefillFeatures();
                    }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(exc)),
                            "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        /// <summary>
        /// Deletes the selected feature after a Yes/No confirmation. Any answer other than Yes
        /// leaves everything unchanged.
        /// </summary>
        private void BtnDeleteDimention_Click(object sender, EventArgs e)
        {
            enolasoapclient.AldedorSvc.AnalyticalFeatureContainer LocalContainer = (this.AnalyticalFeatureBindingSource.Current as enolasoapclient.AldedorSvc.AnalyticalFeatureContainer);
            if (LocalContainer == null)
                return;

            // The prompt shows the container's `AnalyticityName` field.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на признак {0}. Моля потвърдете.", LocalContainer.AnalyticityName),
                "Изтриване на признак",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
            using (enolasoapclient.AldedorSvc.IenolasvcClient SoapClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest SoapRequest = new enolasoapclient.AldedorSvc.ACC_AnalyticityControlRequest();
                SoapRequest.SessionKey = this.MainForm.GetSessionKey();
                SoapRequest.RoleKey = this.Role.Key;
                SoapRequest.Command = enolasoapclient.AldedorSvc.AnalyticityControlCommandTypes.DeleteFeatureValues;
                // Only the feature id is sent, and no container or analyticity id.
                SoapRequest.AnalyticalFeatureId = LocalContainer.AnalyticalFeatureId;

                enolasoapclient.AldedorSvc.ACC_AnalyticityControlResponse SoapResponse = SoapClient.ACC_AnalyticityControl(SoapRequest);

                if (SoapResponse == null)
                    throw new Exception("вътрешна грешка 1");

                // Delete checks no payload, only the response and its log, so the messages jump
                // from 1 to 3.
                if (SoapResponse.Log == null)
                    throw new Exception("вътрешна грешка 3");

                if (SoapResponse.Log.ErrorCount > 0)
                {
                    this.MainForm.ShowProcessMessages(SoapResponse.Log, "", "");
                    return;
                }

                // A successful delete is reflected only after this reload from the server, since
                // no row is removed locally.
                this.RefillFeatures();
            }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(exc)),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
