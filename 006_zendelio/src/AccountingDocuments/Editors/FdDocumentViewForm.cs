/*
 * Base window for read-only document views. The constructor sets the size and adds a grid bound to
 * itemsBindingSource, a header label and an exit button, then defers loading to the Load event,
 * where the subclass's Rfl fills headerLabel and the binding source. The deferral matters because
 * a subclass stores its document id only after this constructor returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.AccountingDocuments.Editors
{
    /// <summary>
    /// The plain form of the document editors: a line about the document and its rows in a grid,
    /// both filled by Rfl when the window opens.
    /// </summary>
    public class FdDocumentViewForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected AccountingService service;
        protected BindingSource itemsBindingSource = new BindingSource();
        protected LabelControl headerLabel;

        public FdDocumentViewForm()
        {
        }

        public FdDocumentViewForm(IMainForm MainForm, RoleContainer Role, string Title, params string[] Columns)
        {
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);

            Text = Title;
            Width = 850;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, itemsBindingSource, Columns);
            headerLabel = new LabelControl() { Dock = DockStyle.Top, Height = 24 };
            Controls.Add(headerLabel);
            // DialogResult Cancel together with CancelButton lets both this button and the Esc key
            // close a modal window.
            SimpleButton btnExit = new SimpleButton() { Text = "Изход", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(btnExit);
            CancelButton = btnExit;
            // A ServiceException is swallowed without a message; any other exception is logged
            // with its text. In both cases the window stays open with whatever Rfl set before
            // failing.
            Load += (s, e) =>
            {
                try
                {
                    Rfl();
                }
                catch (ServiceException) { }
                catch (Exception Exc)
                {
                    mainForm.GetLogger().LogException(Exc.Message, Exc, true);
                }
            };
        }

        protected virtual void Rfl()
        {
        }
    }
}
