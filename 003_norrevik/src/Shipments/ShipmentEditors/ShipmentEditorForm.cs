/*
 * Hosts the shipment editor control above a bottom bar that holds a state label and the Save,
 * Save-and-close and Close buttons. The buttons pass their requests to the ShipmentCrudProcessor.
 * The public methods let callers set the label, enable or disable the save buttons and refresh the
 * title. The enabled state of btnSave also acts as the unsaved-changes flag when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Dialog around ShipmentEditorControl for creating and editing a road shipment. The crud
    /// processor owns the data and the save; this form passes the user's save and close requests to
    /// it and shows the state the processor reports.
    /// </summary>
    public class ShipmentEditorForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ShipmentCrudProcessor context;
        private ShipmentEditorControl shipmentEditorControl;
        private PanelControl bottomPanel;
        private LabelControl editorStateLabel;
        private SimpleButton btnSave;
        private SimpleButton btnSaveAndClose;
        private SimpleButton btnClose;

        public ShipmentEditorForm(IMainForm MainForm, RoleContainer Role, ShipmentCrudProcessor Context)
        {
            mainForm = MainForm;
            role = Role;
            context = Context;
            InitializeComponent();
            shipmentEditorControl = new ShipmentEditorControl(mainForm, role, context, this);
            shipmentEditorControl.Dock = DockStyle.Fill;
            Controls.Add(shipmentEditorControl);
            // The editor control is added after the bottom panel, so bringing it to the front
            // makes it the last control docked. Fill then takes only the space above the 44 pixel
            // panel.
            shipmentEditorControl.BringToFront();
            SetShipmentReferenceCaptions();
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(1200, 800);
            bottomPanel = new PanelControl { Dock = DockStyle.Bottom, Height = 44, Width = ClientSize.Width };
            editorStateLabel = new LabelControl { Location = new Point(12, 15), AutoSizeMode = LabelAutoSizeMode.Default };
            btnSave = new SimpleButton { Text = "Запис", Size = new Size(110, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnSaveAndClose = new SimpleButton { Text = "Запис и затваряне", Size = new Size(140, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnClose = new SimpleButton { Text = "Затваряне", Size = new Size(110, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnClose.Location = new Point(ClientSize.Width - 122, 8);
            btnSaveAndClose.Location = new Point(ClientSize.Width - 270, 8);
            btnSave.Location = new Point(ClientSize.Width - 388, 8);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnSaveAndClose.Click += new EventHandler(btnSaveAndClose_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            bottomPanel.Controls.Add(editorStateLabel);
            bottomPanel.Controls.Add(btnSave);
            bottomPanel.Controls.Add(btnSaveAndClose);
            bottomPanel.Controls.Add(btnClose);
            Controls.Add(bottomPanel);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Пратка";
            Load += new EventHandler(ShipmentEditorForm_Load);
        }

        private void ShipmentEditorForm_Load(object sender, EventArgs e)
        {
            // The control finishes its setup only after the form has loaded, and the processor is
            // notified after that.
            shipmentEditorControl.AfterParentLoad();
            context.EditorDataChanged();
        }

        public void PostData()
        {
            shipmentEditorControl.PostData();
        }

        public void ResetDataSource()
        {
            shipmentEditorControl.ResetDataSource();
        }

        /// <summary>Shows the shipment id and reference in the title; a new shipment has id 0.</summary>
        public void SetShipmentReferenceCaptions()
        {
            Sg governor = context.Governor;
            if (governor == null || governor.ShipmentId == 0)
            {
                Text = "Нова пратка";
                return;
            }
            Text = string.Format("Пратка {0}", governor.ShipmentId);
        }

        public void SetSaveButtonsEnabledState(bool Enabled)
        {
            btnSave.Enabled = Enabled;
            btnSaveAndClose.Enabled = Enabled;
        }

        public void SetEditorStateLabel(string Text)
        {
            editorStateLabel.Text = Text;
        }

        /// <summary>
        /// Returns true only when SaveShipment does not throw. A ServiceException returns false
        /// without logging here, and any other exception is logged before returning false.
        /// </summary>
        private bool Save()
        {
            try
            {
                context.SaveShipment();
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // The dialog closes only if the save succeeded and btnSave is disabled afterwards;
            // otherwise it stays open.
            if (Save() && !btnSave.Enabled)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The user is asked to confirm only while btnSave is enabled, and any answer other
            // than Yes keeps the form open.
            if (btnSave.Enabled && XtraMessageBox.Show("Данните са променяни, но не са записани. Затваряне без запис?", Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
