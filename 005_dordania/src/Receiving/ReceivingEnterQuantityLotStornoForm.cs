/*
 * Lets the user reverse part of the counted quantity of one article within a delivery control
 * block. On load, the form asks the service for scan lines eligible for reversal, merges them per
 * location and lot, and shows them in a grid. If nothing is eligible, it reports an error and
 * closes. The user picks a row, enters a whole quantity and presses the reversal button, which
 * checks the amount against that row and sends one reversal scan line to the service. The form
 * gets an OK result only when the service reports no errors, and a Cancel result from the cancel
 * button.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Receiving
{
    public class ReceivingEnterQuantityLotStornoForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ArticleContainer article;
        private DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// Raw lines returned by the service; stays null when the request fails or returns no list,
        /// which the load handler treats as an empty list.
        /// </summary>
        private List<DeliveryControlBlockScanItemContainer> scanItems;

        /// <summary>
        /// Whole amount last read from the editor by RegisterStornoScanLine.
        /// </summary>
        private int quantity;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtnStorno;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl ArticleCode;
        private DevExpress.XtraEditors.LabelControl ArticleDesctiption;
        private DevExpress.XtraEditors.LabelControl QuantityDocumentEdit;
        private DevExpress.XtraEditors.LabelControl QuantityCountedEdit;
        private DevExpress.XtraEditors.LabelControl QuantityLeftEdit;
        private DevExpress.XtraEditors.CalcEdit QuantityEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl scanItemsSuitableForStornoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView scanItemsSuitableForStornoView;
        private System.Windows.Forms.BindingSource scanItemsSuitableForStornoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;

        /// <summary>
        /// With this constructor the main form, role, block and article stay null, yet the load
        /// handler reads all of them.
        /// </summary>
        public ReceivingEnterQuantityLotStornoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The references are stored and read again at load and on each reversal attempt.
        /// </summary>
        public ReceivingEnterQuantityLotStornoForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
        }

        /// <summary>
        /// Requests the eligible lines for the block and article. No response, logged service
        /// errors, a missing item list or an exception are each reported through the main form's
        /// logger and leave scanItems unchanged, so on first load it stays null.
        /// </summary>
        private void GetScanLines()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WmsGetScanLinesForStorno,
                        DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                        ArticleId = article.ArticleId
                    });

                    if (response == null)
                    { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }

                    // A positive result from the logger's response check means the service log
                    // held errors, and the lines are discarded.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", response.Log, true) > 0)
                    { return; }

                    if (response.DeliveryScanItems == null)
                    { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }

                    scanItems = response.DeliveryScanItems;
                }
            }
            catch (Exception e) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true); }
        }

        private void RegisterStornoScanLine()
        {
            try
            {
                // The cast truncates the decimal editor value, so 2.7 becomes 2 and 0.4 becomes 0,
                // which the zero check then rejects.
                quantity = (int)QuantityEdit.Value;

                if (quantity == 0)
                { mainForm.GetLogger().LogError($"Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула.", true); return; }

                if (quantity < 0)
                { mainForm.GetLogger().LogError($"Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула.", true); return; }

                // Reads the grid's focused row through the binding source; with no row selected
                // the method returns without a message.
                var scanItem = scanItemsSuitableForStornoBindingSource.Current as DeliveryControlBlockScanItemContainer;

                if (scanItem == null)
                    return;

                // The amount may not exceed the merged total of the chosen row: with 5 counted, 5
                // passes and 6 is rejected.
                if (scanItem.QuantityCounted < quantity)
                { mainForm.GetLogger().LogError($"Проблем при сторниране: възможно за сторниране количество {scanItem.QuantityCounted}, желано за сторниране {quantity}. Желаното за сторниране количество трябва да е по-малко или равно на възможното.", true); return; }

                // The reversal line carries the positive amount to reverse, the lot and location
                // of the chosen row, and the article and block passed to the constructor.
                var scanLine = new DeliveryControlBlockScanItemContainer()
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = quantity,
                    Lot = scanItem.Lot,
                    WarehouseLocationId = scanItem.WarehouseLocationId,
                };

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WmsStornoScanLine,
                        DeliveryScanLine = scanLine
                    });

                    if (response == null)
                    { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }

                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", response.Log, true) > 0)
                    { return; }

                    // Setting DialogResult closes a modally shown form; after any failure above,
                    // the form stays open for another try.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true); }
        }

        private void EnterQuantityStornoForm_Load(object sender, EventArgs e)
        {
            GetScanLines();

            // Rows sharing article, location id, location description and lot merge into one row
            // with the counts summed, so lines of 3 and 2 for the same lot and location show as a
            // single row of 5.
            var filteredScanItems = (scanItems ?? new List<DeliveryControlBlockScanItemContainer>()).GroupBy(g => new
            {
                g.ArticleId,
                g.WarehouseLocationId,
                g.LocationDescription,
                g.Lot
            })
            .Select(s => new DeliveryControlBlockScanItemContainer
            {
                ArticleId = s.Key.ArticleId,
                WarehouseLocationId = s.Key.WarehouseLocationId,
                LocationDescription = s.Key.LocationDescription,
                Lot = s.Key.Lot,
                QuantityCounted = s.Sum(ss => ss.QuantityCounted)
            }).ToList();

            // Няма подходящи количества за сторниране.
            if (filteredScanItems.Count == 0)
            { mainForm.GetLogger().LogError($"Няма подходящи количества за сторниране..", true); Close(); return; }

            // Binding the merged list makes the grid's focused row the current item that
            // RegisterStornoScanLine reads.
            scanItemsSuitableForStornoBindingSource.DataSource = filteredScanItems;

            ArticleCode.Text = $"Артикул: {article.Code}";
            ArticleDesctiption.Text = $"Описание: {article.Name} {article.MeasurementUnitName} ({article.MeasurementUnitName})";

            // Only the first block item for this article fills the totals; without one, the labels
            // keep their designer captions.
            var itemFromBlock = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();

            if (itemFromBlock != null)
            {
                QuantityDocumentEdit.Text = $"По документ: {itemFromBlock.QuantityDocument}";
                QuantityCountedEdit.Text = $"Преброени: {itemFromBlock.QuantityCounted}";
                QuantityLeftEdit.Text = $"Остават: {itemFromBlock.QuantityLeft}";
            }

            // Focus starts in the quantity editor, and because the reversal button is the accept
            // button, Enter there submits.
            ActiveControl = QuantityEdit;
        }

        private void BtnStorno_Click(object sender, EventArgs e)
        {
            RegisterStornoScanLine();
        }

        /// <summary>
        /// Disposing the designer container also releases the binding source created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the read-only view shows location, lot and counted quantity from the
        /// binding source, Enter maps to the reversal button, and Escape maps to the cancel button,
        /// which sets the Cancel result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingEnterQuantityLotStornoForm));
            this.BtnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ArticleCode = new DevExpress.XtraEditors.LabelControl();
            this.ArticleDesctiption = new DevExpress.XtraEditors.LabelControl();
            this.QuantityDocumentEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityLeftEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityEdit = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.scanItemsSuitableForStornoGrid = new DevExpress.XtraGrid.GridControl();
            this.scanItemsSuitableForStornoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scanItemsSuitableForStornoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsSuitableForStornoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsSuitableForStornoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsSuitableForStornoView)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnStorno
            // 
            this.BtnStorno.Appearance.BackColor = System.Drawing.Color.Red;
            this.BtnStorno.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnStorno.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnStorno.Appearance.Options.UseBackColor = true;
            this.BtnStorno.Appearance.Options.UseFont = true;
            this.BtnStorno.Appearance.Options.UseForeColor = true;
            this.BtnStorno.Location = new System.Drawing.Point(12, 449);
            this.BtnStorno.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtnStorno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnStorno.Name = "BtnStorno";
            this.BtnStorno.Size = new System.Drawing.Size(204, 39);
            this.BtnStorno.TabIndex = 0;
            this.BtnStorno.Text = "Сторниране";
            this.BtnStorno.Click += new System.EventHandler(this.BtnStorno_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnCancel.Appearance.Options.UseFont = true;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(389, 449);
            this.BtnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(133, 39);
            this.BtnCancel.TabIndex = 0;
            this.BtnCancel.Text = "Отказ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(12, 414);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(184, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Въведете количество";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(534, 34);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Сторниране на количества";
            // 
            // ArticleCode
            // 
            this.ArticleCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArticleCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ArticleCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ArticleCode.Location = new System.Drawing.Point(12, 49);
            this.ArticleCode.Name = "ArticleCode";
            this.ArticleCode.Size = new System.Drawing.Size(510, 19);
            this.ArticleCode.TabIndex = 4;
            this.ArticleCode.Text = "Артикул:";
            // 
            // ArticleDesctiption
            // 
            this.ArticleDesctiption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArticleDesctiption.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ArticleDesctiption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ArticleDesctiption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ArticleDesctiption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ArticleDesctiption.Location = new System.Drawing.Point(12, 76);
            this.ArticleDesctiption.Name = "ArticleDesctiption";
            this.ArticleDesctiption.Size = new System.Drawing.Size(510, 53);
            this.ArticleDesctiption.TabIndex = 5;
            this.ArticleDesctiption.Text = "Описание:";
            // 
            // QuantityDocumentEdit
            // 
            this.QuantityDocumentEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityDocumentEdit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.QuantityDocumentEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.QuantityDocumentEdit.Location = new System.Drawing.Point(12, 138);
            this.QuantityDocumentEdit.Name = "QuantityDocumentEdit";
            this.QuantityDocumentEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityDocumentEdit.TabIndex = 6;
            this.QuantityDocumentEdit.Text = "По документ:";
            // 
            // QuantityCountedEdit
            // 
            this.QuantityCountedEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityCountedEdit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.QuantityCountedEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.QuantityCountedEdit.Location = new System.Drawing.Point(282, 138);
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            this.QuantityCountedEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityCountedEdit.TabIndex = 7;
            this.QuantityCountedEdit.Text = "Преброени:";
            // 
            // QuantityLeftEdit
            // 
            this.QuantityLeftEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityLeftEdit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.QuantityLeftEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.QuantityLeftEdit.Location = new System.Drawing.Point(12, 166);
            this.QuantityLeftEdit.Name = "QuantityLeftEdit";
            this.QuantityLeftEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityLeftEdit.TabIndex = 8;
            this.QuantityLeftEdit.Text = "Остават:";
            // 
            // QuantityEdit
            // 
            this.QuantityEdit.Location = new System.Drawing.Point(202, 411);
            this.QuantityEdit.Name = "QuantityEdit";
            this.QuantityEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityEdit.Properties.Appearance.Options.UseFont = true;
            this.QuantityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.QuantityEdit.Size = new System.Drawing.Size(320, 26);
            this.QuantityEdit.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(12, 198);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(240, 19);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Възможни за сторниране";
            // 
            // scanItemsSuitableForStornoGrid
            // 
            this.scanItemsSuitableForStornoGrid.DataSource = this.scanItemsSuitableForStornoBindingSource;
            this.scanItemsSuitableForStornoGrid.Location = new System.Drawing.Point(13, 224);
            this.scanItemsSuitableForStornoGrid.MainView = this.scanItemsSuitableForStornoView;
            this.scanItemsSuitableForStornoGrid.Name = "scanItemsSuitableForStornoGrid";
            this.scanItemsSuitableForStornoGrid.Size = new System.Drawing.Size(509, 175);
            this.scanItemsSuitableForStornoGrid.TabIndex = 10;
            this.scanItemsSuitableForStornoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scanItemsSuitableForStornoView});
            // 
            // scanItemsSuitableForStornoBindingSource
            // 
            this.scanItemsSuitableForStornoBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockScanItemContainer);
            // 
            // scanItemsSuitableForStornoView
            // 
            this.scanItemsSuitableForStornoView.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scanItemsSuitableForStornoView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            this.scanItemsSuitableForStornoView.Appearance.FocusedCell.Options.UseFont = true;
            this.scanItemsSuitableForStornoView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.scanItemsSuitableForStornoView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scanItemsSuitableForStornoView.Appearance.Row.ForeColor = System.Drawing.Color.Red;
            this.scanItemsSuitableForStornoView.Appearance.Row.Options.UseFont = true;
            this.scanItemsSuitableForStornoView.Appearance.Row.Options.UseForeColor = true;
            this.scanItemsSuitableForStornoView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scanItemsSuitableForStornoView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Red;
            this.scanItemsSuitableForStornoView.Appearance.SelectedRow.Options.UseFont = true;
            this.scanItemsSuitableForStornoView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.scanItemsSuitableForStornoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationDescription,
            this.colLot,
            this.colQuantityCounted});
            this.scanItemsSuitableForStornoView.GridControl = this.scanItemsSuitableForStornoGrid;
            this.scanItemsSuitableForStornoView.Name = "scanItemsSuitableForStornoView";
            this.scanItemsSuitableForStornoView.OptionsBehavior.Editable = false;
            this.scanItemsSuitableForStornoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.scanItemsSuitableForStornoView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.scanItemsSuitableForStornoView.OptionsView.ShowColumnHeaders = false;
            this.scanItemsSuitableForStornoView.OptionsView.ShowGroupPanel = false;
            this.scanItemsSuitableForStornoView.OptionsView.ShowIndicator = false;
            // 
            // colLocationDescription
            // 
            this.colLocationDescription.FieldName = "LocationDescription";
            this.colLocationDescription.Name = "colLocationDescription";
            this.colLocationDescription.Visible = true;
            this.colLocationDescription.VisibleIndex = 0;
            // 
            // colLot
            // 
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.Visible = true;
            this.colLot.VisibleIndex = 1;
            // 
            // colQuantityCounted
            // 
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted.Visible = true;
            this.colQuantityCounted.VisibleIndex = 2;
            // 
            // ReceivingEnterQuantityLotStornoForm
            // 
            this.AcceptButton = this.BtnStorno;
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(534, 500);
            this.Controls.Add(this.scanItemsSuitableForStornoGrid);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.QuantityLeftEdit);
            this.Controls.Add(this.QuantityCountedEdit);
            this.Controls.Add(this.QuantityDocumentEdit);
            this.Controls.Add(this.ArticleDesctiption);
            this.Controls.Add(this.ArticleCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnStorno);
            this.Controls.Add(this.QuantityEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReceivingEnterQuantityLotStornoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan barcode";
            this.Load += new System.EventHandler(this.EnterQuantityStornoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsSuitableForStornoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsSuitableForStornoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsSuitableForStornoView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
