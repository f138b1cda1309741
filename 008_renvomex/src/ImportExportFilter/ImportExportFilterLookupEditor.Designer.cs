using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
namespace renvomex.ImportExportFilter
{
    partial class ImportExportFilterLookupEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExportFilterLookupEditor));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnExit = new DevExpress.XtraEditors.SimpleButton();
            importExportFilterLookupBindingSource = new System.Windows.Forms.BindingSource(components);
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            DescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
            lookupItemsGrid = new DevExpress.XtraGrid.GridControl();
            itemsBindingSource = new System.Windows.Forms.BindingSource(components);
            lookupItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)importExportFilterLookupBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DescriptionTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupItemsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupItemsView).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 463);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(675, 32);
            panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnExit);
            panelControl2.Dock = DockStyle.Right;
            panelControl2.Location = new System.Drawing.Point(499, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(176, 32);
            panelControl2.TabIndex = 0;
            // 
            // btnExit
            // 
            btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)204));
            btnExit.Appearance.Options.UseFont = true;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new System.Drawing.Point(9, 4);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(160, 23);
            btnExit.TabIndex = 0;
            btnExit.Text = "Изход";
            // 
            // importExportFilterLookupBindingSource
            // 
            importExportFilterLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ImportExportFilterLookup);
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.AutoScroll = false;
            dataLayoutControl1.Controls.Add(DescriptionTextEdit);
            dataLayoutControl1.DataSource = importExportFilterLookupBindingSource;
            dataLayoutControl1.Dock = DockStyle.Top;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            dataLayoutControl1.OptionsView.UseSkinIndents = false;
            dataLayoutControl1.Root = layoutControlGroup1;
            dataLayoutControl1.Size = new System.Drawing.Size(675, 30);
            dataLayoutControl1.TabIndex = 1;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // DescriptionTextEdit
            // 
            DescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", importExportFilterLookupBindingSource, "Description", true));
            DescriptionTextEdit.Location = new System.Drawing.Point(59, 5);
            DescriptionTextEdit.Name = "DescriptionTextEdit";
            DescriptionTextEdit.Size = new System.Drawing.Size(611, 20);
            DescriptionTextEdit.StyleController = dataLayoutControl1;
            DescriptionTextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Size = new System.Drawing.Size(675, 30);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForDescription });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new System.Drawing.Size(675, 30);
            layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForDescription
            // 
            ItemForDescription.Control = DescriptionTextEdit;
            ItemForDescription.CustomizationFormText = "Описание";
            ItemForDescription.Location = new System.Drawing.Point(0, 0);
            ItemForDescription.Name = "ItemForDescription";
            ItemForDescription.Size = new System.Drawing.Size(675, 30);
            ItemForDescription.Text = "Описание";
            ItemForDescription.TextSize = new System.Drawing.Size(49, 13);
            // 
            // lookupItemsGrid
            // 
            lookupItemsGrid.DataSource = itemsBindingSource;
            lookupItemsGrid.Dock = DockStyle.Fill;
            lookupItemsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            lookupItemsGrid.Location = new System.Drawing.Point(0, 30);
            lookupItemsGrid.MainView = lookupItemsView;
            lookupItemsGrid.Name = "lookupItemsGrid";
            lookupItemsGrid.Size = new System.Drawing.Size(675, 433);
            lookupItemsGrid.TabIndex = 2;
            lookupItemsGrid.UseEmbeddedNavigator = true;
            lookupItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { lookupItemsView });
            // 
            // itemsBindingSource
            // 
            itemsBindingSource.DataMember = "Items";
            itemsBindingSource.DataSource = importExportFilterLookupBindingSource;
            // 
            // lookupItemsView
            // 
            lookupItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKey, colValue });
            lookupItemsView.GridControl = lookupItemsGrid;
            lookupItemsView.Name = "lookupItemsView";
            lookupItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            lookupItemsView.OptionsView.EnableAppearanceEvenRow = true;
            lookupItemsView.OptionsView.EnableAppearanceOddRow = true;
            lookupItemsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            lookupItemsView.OptionsView.ShowGroupPanel = false;
            lookupItemsView.OptionsView.ShowIndicator = false;
            // 
            // colKey
            // 
            colKey.Caption = "Ключ";
            colKey.FieldName = "Key";
            colKey.Name = "colKey";
            colKey.Visible = true;
            colKey.VisibleIndex = 0;
            // 
            // colValue
            // 
            colValue.Caption = "Стойност";
            colValue.FieldName = "Value";
            colValue.Name = "colValue";
            colValue.Visible = true;
            colValue.VisibleIndex = 1;
            // 
            // ImportExportFilterLookupEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(675, 495);
            Controls.Add(lookupItemsGrid);
            Controls.Add(dataLayoutControl1);
            Controls.Add(panelControl1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "ImportExportFilterLookupEditor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Редактор на списък";
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)importExportFilterLookupBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DescriptionTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookupItemsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookupItemsView).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.BindingSource importExportFilterLookupBindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit DescriptionTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescription;
        private DevExpress.XtraGrid.GridControl lookupItemsGrid;
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView lookupItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colKey;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
    }
}
