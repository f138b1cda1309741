/*
 * A modal dialog for scan-based picking of one article within a picking control block. On load it
 * shows the article's totals and lists that article's announced items (address, expiry date,
 * quantities). The user selects a row, enters a quantity and confirms, which builds one scan line
 * from the selected row, the quantity, the "other address" check and the current package id, and
 * sends it to the server with the PickingScanLineExpire command. The dialog returns OK only after
 * the server accepts the line, and the package id can be replaced midway through PackageScanForm,
 * which also notifies the optional message receiver.
 */
using welnerio;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dordania.Picking
{
	public class PickingEnterQuantityExpireForm : DevExpress.XtraEditors.XtraForm
	{
        private IMainForm mainForm;
        private RoleContainer role;
        private readonly ArticleContainer article;
        private readonly PickingControlBlockContainer controlBlock;
        /// <summary>
        /// Written only by RegisterScanLine from the quantity editor; no other member reads it.
        /// </summary>
        private int quantity;

        /// <summary>
        /// Null means picking without packaging. The constructor or btnChangePackage sets it, and
        /// each scan line carries its current value.
        /// </summary>
        private string packageId;

        /// <summary>
        /// Optional; when null, a package change is not reported to anyone.
        /// </summary>
        private IMessageReceiver messageReceiver;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelTite;
        private DevExpress.XtraEditors.LabelControl ArticleCode;
        private DevExpress.XtraEditors.LabelControl ArticleDesctiption;
        private DevExpress.XtraEditors.CalcEdit QuantityEdit;
        private DevExpress.XtraEditors.LabelControl QuantityDocumentEdit;
        private DevExpress.XtraEditors.LabelControl QuantityCountedEdit;
        private DevExpress.XtraEditors.LabelControl QuantityLeftEdit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.Windows.Forms.BindingSource pickingControlBlockAnnouncedItemsBindingSource;
        private DevExpress.XtraEditors.CheckEdit otherAddressEdit;
        private DevExpress.XtraGrid.GridControl announcedItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView announcedItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationString;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        private DevExpress.XtraEditors.TextEdit addressEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityLeft;
        private DevExpress.XtraEditors.SimpleButton btnChangePackage;

		public PickingEnterQuantityExpireForm()
		{
			InitializeComponent();            
		}

        /// <summary>
        /// PackageId decides the mode: null gives the scan-only title and disables the package
        /// button; any other value gives the scan-and-pack title and enables it.
        /// </summary>
        public PickingEnterQuantityExpireForm(IMainForm MainForm, RoleContainer Role, PickingControlBlockContainer ControlBlock, ArticleContainer Article, IMessageReceiver MessageReceiver, string PackageId=null)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
            packageId = PackageId;

            messageReceiver = MessageReceiver;

            if (packageId == null)
            {
                labelTite.Text = "Набиране със сканиране";
                btnChangePackage.Enabled = false;
            }
            else
            {
                labelTite.Text = "Набиране със сканиране и опаковане";
                btnChangePackage.Enabled = true;
            }
        }

        /// <summary>
        /// Needs a selected announced row; with an empty list Current is null and confirming does
        /// nothing.
        /// </summary>
        private void RegisterScanLine()
        {
            var pickingControlBlockAnnouncedItem = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;

            if (pickingControlBlockAnnouncedItem == null)
            {
                return;
            }

            try
            {
                // The cast truncates toward zero. For example, 2.7 becomes 2, and both 0.4 and
                // -0.4 become 0, so they are rejected by the zero check rather than the negative
                // one.
                quantity = (int)QuantityEdit.Value;

                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError($"Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула.", true);

                    return;
                }

                if (quantity < 0)
                {
                    mainForm.GetLogger().LogError($"Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула.", true);

                    return;
                }

                // The expiry date comes from the selected grid row, not from user input, so the
                // chosen row decides which lot is booked. The "other address" checkbox sets
                // LocationInaccuracy.
                var pickingScanLine = new PickingControlBlockScanItemContainer { ArticleCode = article.Code, ArticleId = article.ArticleId, PickingControlBlockId = controlBlock.PickingControlBlockId, QuantityCounted = quantity, PickingControlBlockAnnouncedItemId = (pickingControlBlockAnnouncedItem == null) ? 0 : pickingControlBlockAnnouncedItem.PickingControlBlockAnnouncedItemId, LocationInaccuracy = otherAddressEdit.Checked, ExpireDate = pickingControlBlockAnnouncedItem.ExpireDate, PackageId=packageId };

                using (var client = new IenolasvcClient())
                {
                    // The session key comes from the main form and the role key from the role
                    // given to the constructor; both go with every request.
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.PickingScanLineExpire, PickingScanLine = pickingScanLine });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from LogAldedorResponse stops here, so the dialog closes
                    // with OK only when the server log produced no count.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", resp.Log, true) > 0) return;

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception err)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", err.Message), err, true);
                return;
            }
        }


		/// <summary>
		/// Runs once when the form loads; the constructor must already have set article and
		/// controlBlock.
		/// </summary>
		void EnterQuantityForm_Load(object sender, EventArgs e)
		{
            ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
            ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

            var pickingControlBlockItem = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
            // If the block has no item for this article, the three summary labels keep their
            // designer text.
            if (pickingControlBlockItem != null)
            {
                QuantityDocumentEdit.Text = string.Format("По документ: {0}", pickingControlBlockItem.QuantityDocument);
                QuantityCountedEdit.Text = string.Format("Преброени: {0}", pickingControlBlockItem.QuantityCounted);
                QuantityLeftEdit.Text = string.Format("Остават: {0}", pickingControlBlockItem.QuantityLeft);
            }
            ActiveControl = QuantityEdit;


            // Binding the filtered list makes its first row Current, which fires CurrentChanged
            // and fills the address box before the user acts.
            var announcedItems = controlBlock.AnnouncedItems.Where(w => w.ArticleId == article.ArticleId).ToList();
            pickingControlBlockAnnouncedItemsBindingSource.DataSource = announcedItems;
        }


		/// <summary>
		/// BtnOk is also the form's AcceptButton, so Enter lands here; only RegisterScanLine sets
		/// DialogResult to OK.
		/// </summary>
		void BtnOk_Click(object sender, EventArgs e)
		{			
            RegisterScanLine();

		}
		/// <summary>
		/// Mirrors the selected row's location into the read-only address box; with no current row
		/// the box is left as it was.
		/// </summary>
		void pickingControlBlockAnnouncedItemsBindingSource_CurrentChanged(object sender, EventArgs e)
		{
            var pickingControlBlockAnnouncedItem = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;

            if (pickingControlBlockAnnouncedItem == null)
            {
                return;
            }

            addressEdit.Text = pickingControlBlockAnnouncedItem.LocationString;
        }

        /// <summary>
        /// The scan form opens prefilled with the current package id. Cancelling it changes
        /// nothing, and whitespace is trimmed before the id is checked.
        /// </summary>
        private void btnChangePackage_Click(object sender, EventArgs e)
        {
            using (var form = new PackageScanForm()) {
                form.PackingBarcode = packageId;
                form.PackingBarcodeLabel = string.Format("Опаковка: {0}", packageId);

                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                form.PackingBarcode = (form.PackingBarcode == null) ? "" : form.PackingBarcode.Trim();
                // A blank or whitespace-only barcode is logged and leaves packageId unchanged, and
                // the receiver is not notified.
                if (form.PackingBarcode.Length == 0)
                {
                    mainForm.GetLogger().LogError($"Проблем при смяна на опаковка: невалиден идентификатор на опаковка.", false);
                    return;
                }

                packageId = form.PackingBarcode;

                // Sends the new id together with this form, so the receiver can tie the change to
                // this dialog.
                if (messageReceiver != null) messageReceiver.ProcessMessage("Package changed", packageId, this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Click, CurrentChanged and Load handlers. BtnCancel
        /// returns Cancel and is the CancelButton, so Esc closes the dialog; btnStorno returns
        /// Abort.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingEnterQuantityExpireForm));
            BtnOk = new DevExpress.XtraEditors.SimpleButton();
            BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelTite = new DevExpress.XtraEditors.LabelControl();
            ArticleCode = new DevExpress.XtraEditors.LabelControl();
            ArticleDesctiption = new DevExpress.XtraEditors.LabelControl();
            QuantityEdit = new DevExpress.XtraEditors.CalcEdit();
            QuantityDocumentEdit = new DevExpress.XtraEditors.LabelControl();
            QuantityCountedEdit = new DevExpress.XtraEditors.LabelControl();
            QuantityLeftEdit = new DevExpress.XtraEditors.LabelControl();
            btnStorno = new DevExpress.XtraEditors.SimpleButton();
            pickingControlBlockAnnouncedItemsBindingSource = new System.Windows.Forms.BindingSource(components);
            otherAddressEdit = new DevExpress.XtraEditors.CheckEdit();
            announcedItemsGrid = new DevExpress.XtraGrid.GridControl();
            announcedItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
            colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            addressEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            btnChangePackage = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)QuantityEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pickingControlBlockAnnouncedItemsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)otherAddressEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)announcedItemsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)announcedItemsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)addressEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // BtnOk
            // 
            BtnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            BtnOk.Appearance.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 192);
            BtnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            BtnOk.Appearance.Options.UseBackColor = true;
            BtnOk.Appearance.Options.UseFont = true;
            BtnOk.Location = new System.Drawing.Point(12, 549);
            BtnOk.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            BtnOk.LookAndFeel.UseDefaultLookAndFeel = false;
            BtnOk.Name = "BtnOk";
            BtnOk.Size = new System.Drawing.Size(162, 39);
            BtnOk.TabIndex = 0;
            BtnOk.Text = "Потвърждаване";
            BtnOk.Click += new EventHandler(BtnOk_Click);
            // 
            // BtnCancel
            // 
            BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            BtnCancel.Appearance.Options.UseFont = true;
            BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnCancel.Location = new System.Drawing.Point(389, 549);
            BtnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            BtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(133, 39);
            BtnCancel.TabIndex = 0;
            BtnCancel.Text = "Отказ";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            labelControl1.Location = new System.Drawing.Point(12, 462);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(184, 19);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Въведете количество";
            // 
            // labelTite
            // 
            labelTite.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            labelTite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelTite.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelTite.Dock = System.Windows.Forms.DockStyle.Top;
            labelTite.Location = new System.Drawing.Point(0, 0);
            labelTite.Name = "labelTite";
            labelTite.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            labelTite.Size = new System.Drawing.Size(534, 34);
            labelTite.TabIndex = 3;
            labelTite.Text = "Експедиране на количества";
            // 
            // ArticleCode
            // 
            ArticleCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            ArticleCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ArticleCode.Location = new System.Drawing.Point(12, 49);
            ArticleCode.Name = "ArticleCode";
            ArticleCode.Size = new System.Drawing.Size(510, 19);
            ArticleCode.TabIndex = 4;
            ArticleCode.Text = "Артикул:";
            // 
            // ArticleDesctiption
            // 
            ArticleDesctiption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            ArticleDesctiption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ArticleDesctiption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ArticleDesctiption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ArticleDesctiption.Location = new System.Drawing.Point(12, 76);
            ArticleDesctiption.Name = "ArticleDesctiption";
            ArticleDesctiption.Size = new System.Drawing.Size(510, 53);
            ArticleDesctiption.TabIndex = 5;
            ArticleDesctiption.Text = "Описание:";
            // 
            // QuantityEdit
            // 
            QuantityEdit.Location = new System.Drawing.Point(243, 459);
            QuantityEdit.Name = "QuantityEdit";
            QuantityEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            QuantityEdit.Properties.Appearance.Options.UseFont = true;
            QuantityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            QuantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            QuantityEdit.Size = new System.Drawing.Size(279, 26);
            QuantityEdit.TabIndex = 2;
            // 
            // QuantityDocumentEdit
            // 
            QuantityDocumentEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            QuantityDocumentEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            QuantityDocumentEdit.Location = new System.Drawing.Point(12, 138);
            QuantityDocumentEdit.Name = "QuantityDocumentEdit";
            QuantityDocumentEdit.Size = new System.Drawing.Size(240, 19);
            QuantityDocumentEdit.TabIndex = 6;
            QuantityDocumentEdit.Text = "По документ:";
            // 
            // QuantityCountedEdit
            // 
            QuantityCountedEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            QuantityCountedEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            QuantityCountedEdit.Location = new System.Drawing.Point(282, 138);
            QuantityCountedEdit.Name = "QuantityCountedEdit";
            QuantityCountedEdit.Size = new System.Drawing.Size(240, 19);
            QuantityCountedEdit.TabIndex = 7;
            QuantityCountedEdit.Text = "Преброени:";
            // 
            // QuantityLeftEdit
            // 
            QuantityLeftEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            QuantityLeftEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            QuantityLeftEdit.Location = new System.Drawing.Point(12, 166);
            QuantityLeftEdit.Name = "QuantityLeftEdit";
            QuantityLeftEdit.Size = new System.Drawing.Size(240, 19);
            QuantityLeftEdit.TabIndex = 8;
            QuantityLeftEdit.Text = "Остават:";
            // 
            // btnStorno
            // 
            btnStorno.Appearance.BackColor = System.Drawing.Color.Red;
            btnStorno.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            btnStorno.Appearance.ForeColor = System.Drawing.Color.White;
            btnStorno.Appearance.Options.UseBackColor = true;
            btnStorno.Appearance.Options.UseFont = true;
            btnStorno.Appearance.Options.UseForeColor = true;
            btnStorno.DialogResult = System.Windows.Forms.DialogResult.Abort;
            btnStorno.Location = new System.Drawing.Point(180, 549);
            btnStorno.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btnStorno.LookAndFeel.UseDefaultLookAndFeel = false;
            btnStorno.Name = "btnStorno";
            btnStorno.Size = new System.Drawing.Size(203, 39);
            btnStorno.TabIndex = 0;
            btnStorno.Text = "Сторниране";
            // 
            // pickingControlBlockAnnouncedItemsBindingSource
            // 
            pickingControlBlockAnnouncedItemsBindingSource.DataSource = typeof(PickingControlBlockAnnouncedItemContainer);
            pickingControlBlockAnnouncedItemsBindingSource.CurrentChanged += new EventHandler(pickingControlBlockAnnouncedItemsBindingSource_CurrentChanged);
            // 
            // otherAddressEdit
            // 
            otherAddressEdit.Location = new System.Drawing.Point(389, 414);
            otherAddressEdit.Name = "otherAddressEdit";
            otherAddressEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            otherAddressEdit.Properties.Appearance.Options.UseFont = true;
            otherAddressEdit.Properties.Caption = "Друг адрес";
            otherAddressEdit.Size = new System.Drawing.Size(133, 23);
            otherAddressEdit.TabIndex = 16;
            // 
            // announcedItemsGrid
            // 
            announcedItemsGrid.DataSource = pickingControlBlockAnnouncedItemsBindingSource;
            announcedItemsGrid.Location = new System.Drawing.Point(12, 191);
            announcedItemsGrid.MainView = announcedItemsView;
            announcedItemsGrid.Name = "announcedItemsGrid";
            announcedItemsGrid.Size = new System.Drawing.Size(510, 216);
            announcedItemsGrid.TabIndex = 15;
            announcedItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            announcedItemsView});
            // 
            // announcedItemsView
            // 
            announcedItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colLocationString,
            colExpireDate,
            colQuantityDocument,
            colQuantityCounted,
            colQuantityLeft});
            announcedItemsView.GridControl = announcedItemsGrid;
            announcedItemsView.Name = "announcedItemsView";
            announcedItemsView.OptionsBehavior.Editable = false;
            announcedItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            announcedItemsView.OptionsView.EnableAppearanceEvenRow = true;
            announcedItemsView.OptionsView.EnableAppearanceOddRow = true;
            announcedItemsView.OptionsView.ShowGroupPanel = false;
            announcedItemsView.OptionsView.ShowIndicator = false;
            // 
            // colLocationString
            // 
            colLocationString.Caption = "Адрес";
            colLocationString.FieldName = "LocationString";
            colLocationString.Name = "colLocationString";
            colLocationString.Visible = true;
            colLocationString.VisibleIndex = 0;
            colLocationString.Width = 183;
            // 
            // colExpireDate
            // 
            colExpireDate.Caption = "Годно до";
            colExpireDate.FieldName = "ExpireDate";
            colExpireDate.Name = "colExpireDate";
            colExpireDate.OptionsColumn.FixedWidth = true;
            colExpireDate.Visible = true;
            colExpireDate.VisibleIndex = 1;
            // 
            // colQuantityDocument
            // 
            colQuantityDocument.Caption = "Резервирани";
            colQuantityDocument.FieldName = "QuantityDocument";
            colQuantityDocument.Name = "colQuantityDocument";
            colQuantityDocument.OptionsColumn.FixedWidth = true;
            colQuantityDocument.Visible = true;
            colQuantityDocument.VisibleIndex = 2;
            // 
            // colQuantityCounted
            // 
            colQuantityCounted.Caption = "Набрани";
            colQuantityCounted.FieldName = "QuantityCounted";
            colQuantityCounted.Name = "colQuantityCounted";
            colQuantityCounted.OptionsColumn.FixedWidth = true;
            colQuantityCounted.Visible = true;
            colQuantityCounted.VisibleIndex = 3;
            // 
            // colQuantityLeft
            // 
            colQuantityLeft.Caption = "Остават";
            colQuantityLeft.FieldName = "QuantityLeft";
            colQuantityLeft.Name = "colQuantityLeft";
            colQuantityLeft.OptionsColumn.FixedWidth = true;
            colQuantityLeft.Visible = true;
            colQuantityLeft.VisibleIndex = 4;
            // 
            // addressEdit
            // 
            addressEdit.Location = new System.Drawing.Point(69, 413);
            addressEdit.Name = "addressEdit";
            addressEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            addressEdit.Properties.Appearance.Options.UseFont = true;
            addressEdit.Properties.ReadOnly = true;
            addressEdit.Size = new System.Drawing.Size(314, 26);
            addressEdit.TabIndex = 14;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            labelControl3.Location = new System.Drawing.Point(12, 416);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(51, 19);
            labelControl3.TabIndex = 13;
            labelControl3.Text = "Адрес";
            // 
            // btnChangePackage
            // 
            btnChangePackage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            btnChangePackage.Appearance.Options.UseFont = true;
            btnChangePackage.Location = new System.Drawing.Point(12, 504);
            btnChangePackage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btnChangePackage.LookAndFeel.UseDefaultLookAndFeel = false;
            btnChangePackage.Name = "btnChangePackage";
            btnChangePackage.Size = new System.Drawing.Size(371, 39);
            btnChangePackage.TabIndex = 0;
            btnChangePackage.Text = "Смяна на опаковката";
            btnChangePackage.Click += new EventHandler(btnChangePackage_Click);
            // 
            // PickingEnterQuantityExpireForm
            // 
            AcceptButton = BtnOk;
            Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = BtnCancel;
            ClientSize = new System.Drawing.Size(534, 600);
            Controls.Add(otherAddressEdit);
            Controls.Add(announcedItemsGrid);
            Controls.Add(addressEdit);
            Controls.Add(labelControl3);
            Controls.Add(QuantityLeftEdit);
            Controls.Add(QuantityCountedEdit);
            Controls.Add(QuantityDocumentEdit);
            Controls.Add(ArticleDesctiption);
            Controls.Add(ArticleCode);
            Controls.Add(labelTite);
            Controls.Add(labelControl1);
            Controls.Add(btnChangePackage);
            Controls.Add(BtnCancel);
            Controls.Add(btnStorno);
            Controls.Add(BtnOk);
            Controls.Add(QuantityEdit);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "PickingEnterQuantityExpireForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Scan barcode";
            Load += new EventHandler(EnterQuantityForm_Load);
            ((System.ComponentModel.ISupportInitialize)QuantityEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pickingControlBlockAnnouncedItemsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)otherAddressEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)announcedItemsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)announcedItemsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)addressEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
