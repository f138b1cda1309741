/*
 * Modal dialog that lets the user pick a document type. Each type button stores an NDocTypes value
 * in SelectedNDocType and sets DialogResult to OK, which closes the form and ends ShowDialog. The
 * Cancel button returns Cancel and leaves SelectedNDocType unchanged. On Load a timer is started,
 * and its first tick disables it and moves focus to the POD button.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;

namespace welnerio.NDoc
{

    public partial class NDocA2SDocTypeSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller reads this after ShowDialog returns OK; it holds whatever the last clicked
        /// type button set.
        /// </summary>
        public NDocTypes SelectedNDocType { get; set; }

        public NDocA2SDocTypeSelect()
        {
            InitializeComponent();

        }

        private void btnPod_Click(object sender, EventArgs e)
        {
            SelectedNDocType = NDocTypes.XPOD;
            // Assigning DialogResult on a modal form closes it, so the button handlers need no
            // explicit Close.
            DialogResult = DialogResult.OK;
        }

        private void btnPoc_Click(object sender, EventArgs e)
        {
            SelectedNDocType = NDocTypes.XPOC;
            DialogResult = DialogResult.OK;
        }

        private void btnCMR_Click(object sender, EventArgs e)
        {
            SelectedNDocType = NDocTypes.XCMR;
            DialogResult = DialogResult.OK;
        }

        private void btnEX1_Click(object sender, EventArgs e)
        {
            SelectedNDocType = NDocTypes.XEX1;
            DialogResult = DialogResult.OK;
        }

        private void btnINV_Click(object sender, EventArgs e)
        {
            SelectedNDocType = NDocTypes.XINV;
            DialogResult = DialogResult.OK;
        }

        private void btnCERT_Click(object sender, EventArgs e)
        {
            SelectedNDocType = NDocTypes.XCERT;
            DialogResult = DialogResult.OK;
        }

        private void btnOther_Click(object sender, EventArgs e)
        {
            SelectedNDocType = NDocTypes.XDOC;
            DialogResult = DialogResult.OK;
        }

        private void NDocA2SDocTypeSelect_Load(object sender, EventArgs e)
        {
            // Focus is moved on the timer's first tick, after Load has finished, rather than
            // inside Load.
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the focus change happens only once.
            init.Enabled = false;

            ActiveControl = btnPod;
        }
    }
}
