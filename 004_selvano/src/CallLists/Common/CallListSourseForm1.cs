/*
 * Creates one call list source of the settings' list type and pulls its customers into a read-only
 * grid. It then passes the source and its items to CallListSourceMultyForm, which turns them into
 * the everyday call list. The source is created on the first extraction and kept, so later
 * extractions regenerate that same source rather than creating another. The transfer button stays
 * disabled until an extraction returns at least one item. The form closes with OK only when the
 * second form reports that it executed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace selvano.CallLists.Common
{
    /// <summary>
    /// Makes a new call list source of the settings' list type (LP/UP), generates its customers and hands
    /// them to CallListSourceMultyForm, which turns them into the everyday call list.
    /// </summary>
    public class CallListSourseForm1 : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        CallListSourseForm1Settings settings;
        CRMService crmService;
        /// <summary>
        /// Null until the first extraction; after that, the source returned by the latest
        /// generation.
        /// </summary>
        CallListSourceContainer source;
        BindingSource itemsBindingSource;
        SimpleButton btnTransfer;

        public CallListSourseForm1(IMainForm MainForm, RoleContainer Role, CallListSourseForm1Settings Settings)
        {
            mainForm = MainForm;
            role = Role;
            settings = Settings;
            crmService = new CRMService(MainForm, Role, null);

            Text = string.Format("Нов call list ({0})", Settings.ListType);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(560, 420);

            itemsBindingSource = new BindingSource();
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true, DataSource = itemsBindingSource };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnClose = new SimpleButton { Text = "Затвори", DialogResult = DialogResult.Cancel };
            btnTransfer = new SimpleButton { Text = "Генериране на call list", Width = 150, Enabled = false };
            btnTransfer.Click += new EventHandler(btnTransfer_Click);
            var btnGenerate = new SimpleButton { Text = "Извличане на клиентите", Width = 150 };
            btnGenerate.Click += new EventHandler(btnGenerate_Click);
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnTransfer);
            buttons.Controls.Add(btnGenerate);
            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = btnClose;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // Created only once, so a second click regenerates the same source.
                if (source == null)
                    source = crmService.CreateCallListSource(settings.ListType);
                // The returned source replaces the field, so Items always comes from the latest
                // run.
                source = crmService.GenerateCallListSource(source);
                itemsBindingSource.DataSource = source.Items;
                // Null or zero items keep the transfer button off; because it also starts
                // disabled, btnTransfer_Click never runs with a null source.
                btnTransfer.Enabled = source.Items != null && source.Items.Count > 0;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CallListSourseForm1", ex, true);
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            using (var form = new CallListSourceMultyForm(mainForm, role, source, source.Items, CallListSourceMultyForm.FormAction.GenEverydayCallList))
            {
                form.ShowDialog();
                // If the child closes without executing, this form stays open so the user can
                // extract again or close.
                if (form.IsExecuted)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
    }
}
