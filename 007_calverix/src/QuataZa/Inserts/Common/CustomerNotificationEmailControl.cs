/*
 * Shows a list of customers and, for the selected customer, the e-mail addresses stored for them,
 * and lets the user add, edit and delete those addresses through a SOAP service. Every server call
 * goes through IenolasvcClient.COM_RedControl with the session key from mainForm, the role key and
 * one command value. Each action method catches exceptions and reports them through mainForm's
 * logger. Refill loads the customers. A change of current customer restarts a short timer whose
 * tick calls RefillDetails, so the e-mail grid follows the selection. Add, edit and delete each
 * send one command and, on success, call RefillDetails so the lower grid is reloaded from the
 * server.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

using welnerio;
using calverix.QuataZa.Editors;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Two BindingSource-backed grids form a master and a detail. customersBindingSource feeds the
    /// upper grid, and customerEmailsBindingSource feeds the lower grid and is reloaded per
    /// customer. The Edit and Delete buttons are linked only into emailProcessPopup, not into the
    /// ribbon page group.
    /// </summary>
    public class CustomerNotificationEmailControl : XtraUserControl
    {
        /// <summary>
        /// Supplies the session key for every request and the logger for every error. It is set
        /// only by the two-argument constructor.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey with every request.
        /// </summary>
        RoleContainer role;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAddNewContact;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl customersGrid;
        private System.Windows.Forms.BindingSource customersBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView customersView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.GridControl customerEmailsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView customerEmailsView;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private System.Windows.Forms.BindingSource customerEmailsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colContactValue;
        /// <summary>
        /// Delay timer (250 ms, set in InitializeComponent). CurrentChanged restarts it, and its
        /// Tick stops it before reloading the e-mails.
        /// </summary>
        private System.Windows.Forms.Timer refillDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        /// <summary>
        /// Editor of the Process column. It hides the text box and shows only a glyph button that
        /// opens emailProcessPopup.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.BarButtonItem btnEditEmail;
        private DevExpress.XtraBars.BarButtonItem btnDeleteEmail;
        private DevExpress.XtraBars.PopupMenu emailProcessPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistration;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Leaves mainForm and role null. Refill, RefillDetails and the e-mail actions dereference
        /// both, so only the two-argument constructor gives a control that can reach the service.
        /// </summary>
        public CustomerNotificationEmailControl()
        {
            InitializeComponent();
        }
        public CustomerNotificationEmailControl(IMainForm MainForm, RoleContainer Role) {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
        }
        /// <summary>
        /// Asks the service for the customer list with the init command and binds the returned
        /// InvoiceAlertCustomers to the upper grid.
        /// </summary>
        public void Refill() {
            try {
                using (IenolasvcClient proxy = new IenolasvcClient()) {
                    COM_RedControlResponse response = proxy.COM_RedControl(new COM_RedControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.CUSTOMERNOTIFICATIONEMAILCONTROLINIT //изваждане на фирми с аларми за падеж на фактурите
                    });
                    // A null response, a positive count from LogAldedorResponse or a null customer
                    // list each end the call with the grid left unchanged.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    if (response.InvoiceAlertCustomers == null) {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    // Replaces the customer list. Any resulting change of current row restarts
                    // refillDetails, which then loads that customer's e-mails.
                    customersBindingSource.DataSource = response.InvoiceAlertCustomers;
                }
            }
            catch (Exception exc) {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", exc, true);
            }
        }
        public void RefillDetails() {
            try
            {
                // Current is null when the list is empty or has not yet been filled, and the
                // method clears the e-mail grid and returns without calling the service.
                SubjectContainer c = customersBindingSource.Current as SubjectContainer;
                if (c == null)
                {
                    // Using a type as DataSource gives an empty list that keeps the
                    // ContactContainer columns, so the lower grid clears instead of showing the
                    // previous customer's addresses.
                    customerEmailsBindingSource.DataSource = typeof(ContactContainer);
                    return;
                }
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    // The request carries the current customer's SubjectId as CustomerId, and the
                    // addresses come back in InvoiceOverdueAlertEmails.
                    COM_RedControlResponse response = proxy.COM_RedControl(new COM_RedControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.CUSTOMERNOTIFICATIONEMAILCONTROLREFILLDETAILS, //зареждане на списъка е-мейли за съответната фирма
                        CustomerId = c.SubjectId
                    });
                    // On any of these early returns the lower grid keeps the list it held before.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    if (response.InvoiceOverdueAlertEmails == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    customerEmailsBindingSource.DataSource = response.InvoiceOverdueAlertEmails;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", exc, true);
            }
        }
        void AddEmail() {
            try
            {
                SubjectContainer c = customersBindingSource.Current as SubjectContainer;
                if (c == null)
                {
                    return;
                }
                // The new contact takes the current customer's SubjectId, and its value comes from
                // the dialog.
                ContactContainer ct = new ContactContainer() {
                    SubjectId = c.SubjectId
                };
                using (CustomerNotificationEmailEditor form = new CustomerNotificationEmailEditor())
                {
                    // Cancelling the dialog ends the method before any request is made.
                    if (form.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    ct.ContactValue = form.GetEmail();
                }
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    COM_RedControlResponse response = proxy.COM_RedControl(new COM_RedControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.CUSTOMERNOTIFICATIONEMAILCONTROLADDEMAIL, //добавяне на нов е-мейл адрес
                        Contact = ct
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    // Reloads the list from the server instead of appending ct locally, so the
                    // grid shows what was stored.
                    RefillDetails();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", exc, true);
            }
        }
        /// <summary>
        /// Opens the editor prefilled with the current address, writes the result into the bound
        /// ContactContainer and sends that object with the edit command.
        /// </summary>
        void EditEmail() {
            // Declared outside the try block so the catch block can restore the old value.
            ContactContainer email = null;
            string oldValue = null;
            try
            {
                email = customerEmailsBindingSource.Current as ContactContainer;
                if (email == null)
                {
                    return;
                }
                oldValue = email.ContactValue;
                using (CustomerNotificationEmailEditor form = new CustomerNotificationEmailEditor())
                {
                    form.SetEmail(email.ContactValue);
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // The bound object is changed in place before the request, so every failure
                    // path below puts oldValue back. For example, if value A is edited to B and
                    // LogAldedorResponse returns 1, ContactValue returns to A.
                    email.ContactValue = form.GetEmail();
                }
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    COM_RedControlResponse response = proxy.COM_RedControl(new COM_RedControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.CUSTOMERNOTIFICATIONEMAILCONTROLEDITEMAIL, //редактиране на е-мейл адрес
                        Contact = email
                    });
                    if (response == null)
                    {
                        email.ContactValue = oldValue;
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        email.ContactValue = oldValue;
                        return;
                    }
                    RefillDetails();
                }
            }
            catch (Exception exc)
            {
                if (email != null)
                {
                    email.ContactValue = oldValue;
                }
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", exc, true);
            }
        }
        /// <summary>
        /// Requires both a current customer and a current e-mail. The customer is used only for its
        /// Name in the confirmation text.
        /// </summary>
        void DeleteEmail() {
            try
            {
                SubjectContainer c = customersBindingSource.Current as SubjectContainer;
                if (c == null)
                {
                    return;
                }
                ContactContainer email = customerEmailsBindingSource.Current as ContactContainer;
                if (email == null)
                {
                    return;
                }
                // Any answer other than Yes, including closing the box, cancels the deletion.
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на e-mail {0} от адресите за клиент {1}. Моля потвърдете.", email.ContactValue, c.Name), "Изтриване на e-mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
                    return;
                }
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    COM_RedControlResponse response = proxy.COM_RedControl(new COM_RedControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RedControlActions.CUSTOMERNOTIFICATIONEMAILCONTROLDELETEEMAIL, //изтриване на е-мейл адрес
                        Contact = email
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return;
                    }
                    RefillDetails();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", exc, true);
            }
        }
        /// <summary>
        /// Disabling and then enabling the timer restarts its interval. Moving quickly through
        /// several customers therefore triggers one reload 250 ms after the last move, not one per
        /// row.
        /// </summary>
        private void customersBindingSource_CurrentChanged(object sender, EventArgs e) {
            refillDetails.Enabled = false;
            refillDetails.Enabled = true;
        }
        /// <summary>
        /// Stops the timer first so that it fires once per restart. RefillDetails reads
        /// customersBindingSource.Current at the tick, not at the moment of the change.
        /// </summary>
        private void refillDetails_Tick(object sender, EventArgs e) {
            refillDetails.Enabled = false;
            RefillDetails();
        }
        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shows the Edit/Delete popup at the mouse position. Both items act on
            // customerEmailsBindingSource.Current.
            emailProcessPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }
        private void btnAddNewContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddEmail();
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }

        private void btnEditEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditEmail();
        }

        private void btnDeleteEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteEmail();
        }

        /// <summary>
        /// components owns the two binding sources, the refillDetails timer and the popup menu,
        /// which were created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the ribbon on top, then a vertical split whose upper panel holds a
        /// search box over the customers grid and whose lower panel holds the e-mail grid. It wires
        /// the ribbon buttons, CurrentChanged, the timer Tick and the Process button to the
        /// handlers above. The customers view is not editable and the e-mail column is read-only,
        /// so addresses change only through the editor dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteEmail = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.customersGrid = new DevExpress.XtraGrid.GridControl();
            this.customersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customerEmailsGrid = new DevExpress.XtraGrid.GridControl();
            this.customerEmailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerEmailsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.refillDetails = new System.Windows.Forms.Timer(this.components);
            this.emailProcessPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerEmailsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerEmailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerEmailsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailProcessPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAddNewContact,
            this.btnRefresh,
            this.btnEditEmail,
            this.btnDeleteEmail});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1054, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNewContact
            // 
            this.btnAddNewContact.Caption = "Добавяне на e-mail";
            this.btnAddNewContact.Id = 1;
            this.btnAddNewContact.LargeGlyph = Images.AddCC;
            this.btnAddNewContact.Name = "btnAddNewContact";
            this.btnAddNewContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewContact_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Опресняване";
            this.btnRefresh.Id = 2;
            this.btnRefresh.LargeGlyph = Images.RefreshCC;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnEditEmail
            // 
            this.btnEditEmail.Caption = "Редактиране";
            this.btnEditEmail.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnEditEmail.Id = 3;
            this.btnEditEmail.Name = "btnEditEmail";
            this.btnEditEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditEmail_ItemClick);
            // 
            // btnDeleteEmail
            // 
            this.btnDeleteEmail.Caption = "Изтриване";
            this.btnDeleteEmail.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnDeleteEmail.Id = 4;
            this.btnDeleteEmail.Name = "btnDeleteEmail";
            this.btnDeleteEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteEmail_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddNewContact);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 117);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.customersGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.customerEmailsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1054, 503);
            this.splitContainerControl1.SplitterPosition = 252;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // customersGrid
            // 
            this.customersGrid.DataSource = this.customersBindingSource;
            this.customersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customersGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customersGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customersGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customersGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customersGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customersGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customersGrid.Location = new System.Drawing.Point(0, 29);
            this.customersGrid.MainView = this.customersView;
            this.customersGrid.MenuManager = this.ribbonControl1;
            this.customersGrid.Name = "customersGrid";
            this.customersGrid.Size = new System.Drawing.Size(1054, 223);
            this.customersGrid.TabIndex = 0;
            this.customersGrid.UseEmbeddedNavigator = true;
            this.customersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customersView});
            // 
            // customersBindingSource
            // 
            this.customersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SubjectContainer);
            this.customersBindingSource.CurrentChanged += new System.EventHandler(this.customersBindingSource_CurrentChanged);
            // 
            // customersView
            // 
            this.customersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colRegistration});
            this.customersView.GridControl = this.customersGrid;
            this.customersView.Name = "customersView";
            this.customersView.OptionsBehavior.Editable = false;
            this.customersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customersView.OptionsView.EnableAppearanceEvenRow = true;
            this.customersView.OptionsView.EnableAppearanceOddRow = true;
            this.customersView.OptionsView.ShowGroupPanel = false;
            this.customersView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Име";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 977;
            // 
            // customerEmailsGrid
            // 
            this.customerEmailsGrid.DataSource = this.customerEmailsBindingSource;
            this.customerEmailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerEmailsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customerEmailsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customerEmailsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customerEmailsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customerEmailsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customerEmailsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customerEmailsGrid.Location = new System.Drawing.Point(0, 0);
            this.customerEmailsGrid.MainView = this.customerEmailsView;
            this.customerEmailsGrid.MenuManager = this.ribbonControl1;
            this.customerEmailsGrid.Name = "customerEmailsGrid";
            this.customerEmailsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.customerEmailsGrid.Size = new System.Drawing.Size(1054, 246);
            this.customerEmailsGrid.TabIndex = 0;
            this.customerEmailsGrid.UseEmbeddedNavigator = true;
            this.customerEmailsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerEmailsView});
            // 
            // customerEmailsBindingSource
            // 
            this.customerEmailsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ContactContainer);
            // 
            // customerEmailsView
            // 
            this.customerEmailsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactValue,
            this.colProcess});
            this.customerEmailsView.GridControl = this.customerEmailsGrid;
            this.customerEmailsView.Name = "customerEmailsView";
            this.customerEmailsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customerEmailsView.OptionsView.EnableAppearanceEvenRow = true;
            this.customerEmailsView.OptionsView.EnableAppearanceOddRow = true;
            this.customerEmailsView.OptionsView.ShowDetailButtons = false;
            this.customerEmailsView.OptionsView.ShowGroupPanel = false;
            this.customerEmailsView.OptionsView.ShowIndicator = false;
            // 
            // colContactValue
            // 
            this.colContactValue.Caption = "e-mail";
            this.colContactValue.FieldName = "ContactValue";
            this.colContactValue.Name = "colContactValue";
            this.colContactValue.OptionsColumn.AllowEdit = false;
            this.colContactValue.OptionsColumn.ReadOnly = true;
            this.colContactValue.Visible = true;
            this.colContactValue.VisibleIndex = 0;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 1;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // refillDetails
            // 
            this.refillDetails.Interval = 250;
            this.refillDetails.Tick += new System.EventHandler(this.refillDetails_Tick);
            // 
            // emailProcessPopup
            // 
            this.emailProcessPopup.ItemLinks.Add(this.btnEditEmail);
            this.emailProcessPopup.ItemLinks.Add(this.btnDeleteEmail);
            this.emailProcessPopup.Name = "emailProcessPopup";
            this.emailProcessPopup.Ribbon = this.ribbonControl1;
            // 
            // colRegistration
            // 
            this.colRegistration.Caption = "ДДС номер/ЕИК";
            this.colRegistration.FieldName = "Registration";
            this.colRegistration.Name = "colRegistration";
            this.colRegistration.OptionsColumn.FixedWidth = true;
            this.colRegistration.Visible = true;
            this.colRegistration.VisibleIndex = 1;
            this.colRegistration.Width = 120;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1054, 29);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1054, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.customersGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.MenuManager = this.ribbonControl1;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.customersGrid;
            this.searchControl1.Size = new System.Drawing.Size(997, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1054, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // CustomerNotificationEmailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "CustomerNotificationEmailControl";
            this.Size = new System.Drawing.Size(1054, 620);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerEmailsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerEmailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerEmailsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailProcessPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
