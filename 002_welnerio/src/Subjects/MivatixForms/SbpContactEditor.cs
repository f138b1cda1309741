/*
 * Edits a contact record in a dialog. SetData loads the country and contact-type lookup lists,
 * sets the title from the contact's id, and binds the result of Misc.CopyObject (not the passed
 * object) to the field editors and the communication-items grid. OK commits pending edits,
 * validates and closes with an OK result. The caller then reads GetData, which returns the edited
 * object and gives it a new GUID id if it has none.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.Utils;
using welnerio.LookupResolvers;
using welnerio.UC.SbpCommon;
using DevExpress.XtraEditors.Controls;
using welnerio.Subjects.Forms;

namespace welnerio.Subjects.MivatixForms
{
    public partial class SbpContactEditor : DevExpress.XtraEditors.XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private SbpSubjectContact originalValue;
        private SbpSubjectContact editableValue;
        private CommonService commonService;

        public SbpContactEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor creates commonService, which SetData needs, so SetData must be
        /// called only on instances built this way.
        /// </summary>
        public SbpContactEditor(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.commonService = new CommonService(this.mainForm, this.role);
        }

        public void SetData(SbpSubjectContact Contact)
        {
            this.countriesBindingSource.DataSource = commonService.GetCountries();
            this.communicationContactTypesBindingSource.DataSource = welnerio.LookupResolvers.SbpSubjectContactItemTypesLookupResolver.GetResolverAsList();


            // An empty id marks a new contact. GetData makes the same test by length, and a null
            // id would throw at either point.
            if (Contact.SbpSubjectContactId == "")
            {
                this.Text = "Създаване на нов контакт";
            }
            else
            {
                this.Text = "Редактиране на контакт";
            }
            this.originalValue = Contact;

            this.editableValue = Misc.CopyObject<SbpSubjectContact>(this.originalValue);
            this.sbpContactBS.DataSource = this.editableValue;
            // The grid is bound to the edited object's Contacts list, so rows added or removed in
            // the grid change that list.
            this.contactsBS.DataSource = this.editableValue.Contacts;
        }

        public SbpSubjectContact GetData()
        {
            // The id is assigned only when the data is read back. A new contact gets one GUID on
            // the first call, and later calls keep it.
            if (this.editableValue.SbpSubjectContactId.Length == 0)
            {
                this.editableValue.SbpSubjectContactId = System.Guid.NewGuid().ToString();
            }

            return this.editableValue;
        }

        private void PostData()
        {
            // EndEdit commits any value still being typed into the bound editors before the object
            // is returned.
            this.sbpContactBS.EndEdit();
        }

        private Boolean ValidateData()
        {
            Boolean result = true;

            return result;
        }

        private void ContactEditor_Load(object sender, EventArgs e)
        {
            // Focus is moved on the timer's first tick rather than in Load itself, and the tick
            // turns the timer off so this happens once.
            this.init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            this.init.Enabled = false;
            this.ActiveControl = this.personNameEdit;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.PostData();

                if (this.ValidateData() == false)
                {
                    return;
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                // After a failure the result is not set to OK, so the dialog stays open.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
            }
        }

        private void contactDeleteEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This acts on the binding source's current row and does nothing if there is none or
            // it is not a contact item.
            SbpSubjectContactItem contactItem = this.contactsBS.Current as SbpSubjectContactItem;

            if (contactItem == null)
            {
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на контакт {contactItem.ContactValue}. Моля потвърдете.", "Изтриване на контакт", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            this.contactsBS.RemoveCurrent();
        }
    }
}
