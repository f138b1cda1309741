/*
 * Shows every version of one document attached to a parcel or a loading log, deleted ones
 * included, in a grid with related objects as detail rows. The constructor stores the service
 * context and fills the header labels. Loading is deferred: Load starts a timer, and its first
 * tick stops the timer and calls Rfl, which queries the service filtered by the document's type
 * and binds the sorted result. The grid's menu button opens the current row in the document
 * processor. Errors are logged and not rethrown, so a failed load leaves the grid with no rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio.LookupResolvers;
using welnerio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.NDoc
{
    public partial class NDocVersionBrowserForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CommonService commonService;
        private NDocDTO ndoc;
        private int id;
        private GetNdocsRequestTypes getNdocsRequestType;

        /// <summary>
        /// Leaves every field unset; Rfl dereferences commonService, so the other constructor is
        /// needed for loading to work.
        /// </summary>
        public NDocVersionBrowserForm()
        {
            InitializeComponent();
        }

        public NDocVersionBrowserForm(IMainForm MainForm, RoleContainer Role, NDocDTO Ndoc, GetNdocsRequestTypes GetNdocsRequestType, int Id)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            commonService = new CommonService(mainForm, role);
            ndoc = Ndoc;
            id = Id;
            l2.Text = string.Format("<b>Тип: </b>{0}, {1}", ndoc.NDocTypeName, ndoc.NDocFormatName);
            getNdocsRequestType = GetNdocsRequestType;
            // For any other request type, l1 keeps the text set by InitializeComponent. The format
            // {1:00000000} zero-pads the id to eight digits, e.g. 1234 becomes 00001234.
            switch (getNdocsRequestType)
            {
                case GetNdocsRequestTypes.parcel:
                    l1.Text = string.Format("Документ: {0} към пратка реф. номер: {1:00000000}", ndoc.Title, id);
                    break;
                case GetNdocsRequestTypes.loadingLog:
                    l1.Text = string.Format("Документ: {0} към курс реф. номер: {1:00000000}", ndoc.Title, id);
                    break;
            }
        }

        private void Rfl()
        {
            try
            {
                // ShowDeleted plus all three delete reasons return current, superseded and removed
                // versions alike, and FilterByType limits them to the same NDocType as the opened
                // document.
                GetNdocsRes res = commonService.GetNdocs(new GetNdocsReq()
                {
                    Id = id,
                    ShowDeleted = true,
                    DeleteReasons = new List<NDocDeleteReasons> { NDocDeleteReasons.drNone, NDocDeleteReasons.drVersioned, NDocDeleteReasons.drRemoved },
                    RequestType = getNdocsRequestType,
                    FilterByType = true,
                    NDocType = ndoc.NDocType
                });
                // The loop variable hides the ndoc field here; each returned item is passed to the
                // connector resolver before binding.
                foreach (NDocDTO ndoc in res.NDocs)
                {
                    NDocConnectorTypesLookupResolver.Resolve(ndoc);
                }
                // Sorting by NDocId lists the versions in id order, and binding a new list
                // replaces the rows.
                nDocDTOBindingSource.DataSource = res.NDocs.OrderBy(o => o.NDocId).ToList();
            }
            catch (ServiceException)
            {
                //errors already logged. no mainForm.ShowErrors needed;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        #region common events

        private void NDocVersionBrowserForm_Load(object sender, EventArgs e)
        {
            // Enabling the timer instead of calling Rfl here lets the form appear before the
            // service call runs.
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so that Rfl runs once per Load, not on every interval.
            init.Enabled = false;
            Rfl();
        }

        private void menuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Current is null when the grid has no rows, and the click is then ignored.
                NDocDTO p = nDocDTOBindingSource.Current as NDocDTO;
                if (p == null)
                {
                    return;
                }
                // The grid is not refreshed afterwards, so changes made in the editor show only
                // after the form is reopened.
                mainForm.GetInterfaceFactory().GetNDocProcessor(role).Edit(p);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        #endregion
        
    }
}
