using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.COD.Editors
{
    /// <summary>
    /// Common part of the COD protocol dialogs: the protocol (with its shipments) is shown, and OK
    /// confirms it on the server. A protocol that is already confirmed is only shown.
    /// </summary>
    public abstract class CodProtocolForm : PlainEditForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected BrirenexService brirenexService;

        protected CodProtocolForm(IMainForm MainForm, RoleContainer Role, object Protocol, bool IsConfirmed, string Title)
        {
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, null);
            Edit(Protocol, Title);
            btnOk.Text = "Потвърждаване";
            btnOk.Enabled = !IsConfirmed;
        }

        protected abstract void Confirm();

        protected override bool Accept()
        {
            try
            {
                Confirm();
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
