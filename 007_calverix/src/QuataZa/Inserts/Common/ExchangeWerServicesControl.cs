/*
 * Shows e-mail signature templates in a grid and lets the user create, edit, delete them, view
 * their users, or push them to 365, all through an ExchangeWebService. Exec must run first: it
 * stores the main form and role, docks the control into its parent, creates the service and does
 * the first load. Each action reads the grid's current row from the binding source, calls the
 * service or opens a dialog, and most then reload the list through Refill. Each action catches its
 * own exceptions and logs them through the main form's logger instead of letting them reach the
 * caller.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using calverix.QuataZa.Editors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.Common
{
    public partial class ExchangeWerServicesControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Set in Exec; supplies the logger and is handed to the editor and upload dialogs.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Created in Exec and null until then, so no action is usable before Exec runs.
        /// </summary>
        ExchangeWebService service;

        public ExchangeWerServicesControl()
        {
            InitializeComponent();

            // Hides the tab strip so the designer's selected first page, which holds the grid,
            // looks like a plain panel.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        private void Refill()
        {
            try
            {
                // Rebinds the grid to a fresh list; if the service call throws, the previous rows
                // stay bound and the error is only logged.
                emailSignatureTemplatesBindingSource.DataSource = service.EnumSignatureTemplates();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
            }
        }

        private void CreateNewTemplate()
        {
            try
            {
                using (EmailSignatureEditorForm dlgef = new EmailSignatureEditorForm(mainForm, role))
                {
                    // Refill runs however the dialog was closed, so the list shows any changes the
                    // editor made.
                    dlgef.ShowDialog(); Refill();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
            }
        }

        private void EditTemplate()
        {
            try
            {
                // Current is the focused grid row; with an empty list it is null and the method
                // returns without opening anything.
                EmailSignatureTemplate template = emailSignatureTemplatesBindingSource.Current as EmailSignatureTemplate;
                if (template == null) return;
                // Unlike CreateNewTemplate, the selected template is passed to the editor.
                using (EmailSignatureEditorForm dlgef = new EmailSignatureEditorForm(mainForm, role, template))
                {
                    dlgef.ShowDialog(); Refill();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
            }
        }

        private void DeleteTemplate()
        {
            try
            {
                EmailSignatureTemplate template = emailSignatureTemplatesBindingSource.Current as EmailSignatureTemplate;
                if (template == null) return;
                // Any answer other than Yes, including closing the box, stops before the service
                // is called.
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на шаблон {0}. Моля потвърдете.", template.Name), "Изтриване на шаблон", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // Deletion goes by TemplateId, and the reload afterwards drops the row from the
                // grid.
                service.DeleteSignatureTemplate(template.TemplateId);
                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
            }
        }

        private void ShowEmailSignatureTemplateUsers()
        {
            try
            {
                EmailSignatureTemplate template = emailSignatureTemplatesBindingSource.Current as EmailSignatureTemplate;
                if (template == null) return;
                List<EmployeeContainer> result = service.GetUsersOfTemplate(template.TemplateId);
                using (EmailSignatureUsersForm dlg = new EmailSignatureUsersForm())
                {
                    // The dialog is shown read-only: its update action and check boxes are
                    // disabled below.
                    dlg.SetEmployees(result);
                    dlg.EnableUpdateEmailSignatureTemplates365(false);
                    dlg.EnableIsChecked(false);
                    dlg.ShowDialog();
                }                
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
            }
        }

        private void UpdateEmailSignatureTemplates365()
        {
            try
            {
                EmailSignatureTemplate template = emailSignatureTemplatesBindingSource.Current as EmailSignatureTemplate;
                if (template == null) return;
                // Fetched fresh from the service, not taken from the grid, so the list reflects
                // the server's current assignments.
                List<EmployeeContainer> result = service.GetUsersOfTemplate(template.TemplateId);
                foreach (EmployeeContainer item in result)
                {
                    // Every user starts checked, so the dialog opens with all of them selected for
                    // the update.
                    item.IsChecked = true;
                }

                using (EmailSignatureUsersForm dlg = new EmailSignatureUsersForm())
                {
                    dlg.SetEmployees(result);
                    dlg.EnableUpdateEmailSignatureTemplates365(true);
                    dlg.EnableIsChecked(true);
                    // Only an OK result opens the upload form, which receives the same result
                    // list.
                    if(dlg.ShowDialog() == DialogResult.OK)
                    {
                        using (EmailSignatureExchange365UploadForm d = new EmailSignatureExchange365UploadForm(mainForm, role, result))
                        {
                            d.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm; role = Role;
            // The cast throws if Parent is not a Control; docking fills the parent and
            // BringToFront places the control above its siblings.
            base.Parent = (Control)Parent; this.Dock = DockStyle.Fill; BringToFront();

            // The service needs the main form and role, so it is built here rather than in the
            // constructor, just before the first load.
            service = new ExchangeWebService(mainForm, role);
            Refill();
        }

        public void Shutdown()
        {
            // Disposing also runs the designer's Dispose, which releases the components container.
            this.Dispose();
        }

        private void btnNewEmailSignatureTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateNewTemplate();
        }

        private void btnRefillEmailSignatureTemplates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }

        private void emailSignatureTemplatesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row and user-area right-clicks show the template menu at the cursor; other grid
            // menu types are left as they are.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                popupMenu.ShowPopup(Cursor.Position);
                return;
            }
        }

        private void btnEditEmailSignatureTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditTemplate();            
        }

        private void btnDeleteEmailSignatureTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteTemplate();
        }

        private void btnShowEmailTemplateUsers_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmailSignatureTemplateUsers();
        }

        private void btnUpdateEmailSignatureTemplates365_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateEmailSignatureTemplates365();
        }
    }
}
