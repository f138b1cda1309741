using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;

namespace norrevik.Airtransport.Parts
{
    partial class ShipmentCustomsControl
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CheckEdit checkEdit2;
        private TextEdit textEdit4;
        private TextEdit textEdit3;
        private TextEdit textEdit2;
        private TextEdit textEdit1;
        private BindingSource spCustomsBS;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private CheckEdit checkEdit3;
        private TextEdit buttonEdit1;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource eadDocumentsBindingSource;
        private GridView gridView1;
        private GridColumn colCaCode;
        private GridColumn colCaNumber;
        private GridColumn colCaDate;
        private GridColumn colDutyAmount;
        private GridColumn colExciseAmount;
        private GridColumn colVatAmount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            layoutControl1 = new LayoutControl();
            checkEdit3 = new CheckEdit();
            checkEdit2 = new CheckEdit();
            textEdit4 = new TextEdit();
            textEdit3 = new TextEdit();
            textEdit2 = new TextEdit();
            textEdit1 = new TextEdit();
            checkEdit1 = new CheckEdit();
            buttonEdit1 = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            spCustomsBS = new BindingSource(components);
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem8 = new LayoutControlItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            eadDocumentsBindingSource = new BindingSource(components);
            colCaCode = new GridColumn();
            colCaDate = new GridColumn();
            colCaNumber = new GridColumn();
            colDutyAmount = new GridColumn();
            colExciseAmount = new GridColumn();
            colVatAmount = new GridColumn();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spCustomsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(eadDocumentsBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(layoutControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(groupControl1, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1110, 587);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(checkEdit3);
            layoutControl1.Controls.Add(checkEdit2);
            layoutControl1.Controls.Add(textEdit4);
            layoutControl1.Controls.Add(textEdit3);
            layoutControl1.Controls.Add(textEdit2);
            layoutControl1.Controls.Add(textEdit1);
            layoutControl1.Controls.Add(checkEdit1);
            layoutControl1.Controls.Add(buttonEdit1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 3);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.OptionsView.UseSkinIndents = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(549, 581);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit3
            // 
            checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "IsFreeForLoading", true));
            checkEdit3.Location = new System.Drawing.Point(5, 208);
            checkEdit3.Name = "checkEdit3";
            checkEdit3.Properties.Caption = "Разрешено товарене";
            checkEdit3.Size = new System.Drawing.Size(539, 19);
            checkEdit3.StyleController = layoutControl1;
            checkEdit3.TabIndex = 11;
            // 
            // checkEdit2
            // 
            checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "IsFreeForUnloading", true));
            checkEdit2.Location = new System.Drawing.Point(5, 179);
            checkEdit2.Name = "checkEdit2";
            checkEdit2.Properties.Caption = "Разрешено разтоварване";
            checkEdit2.Size = new System.Drawing.Size(539, 19);
            checkEdit2.StyleController = layoutControl1;
            checkEdit2.TabIndex = 9;
            // 
            // textEdit4
            // 
            textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "CmDate", true));
            textEdit4.Location = new System.Drawing.Point(116, 146);
            textEdit4.Name = "textEdit4";
            textEdit4.Size = new System.Drawing.Size(153, 20);
            textEdit4.StyleController = layoutControl1;
            textEdit4.TabIndex = 8;
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "CmNumber", true));
            textEdit3.Location = new System.Drawing.Point(116, 116);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(425, 20);
            textEdit3.StyleController = layoutControl1;
            textEdit3.TabIndex = 7;
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "CmCaCode", true));
            textEdit2.Location = new System.Drawing.Point(116, 86);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(153, 20);
            textEdit2.StyleController = layoutControl1;
            textEdit2.TabIndex = 6;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "CountryOfOriginCode", true));
            textEdit1.Location = new System.Drawing.Point(113, 34);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(156, 20);
            textEdit1.StyleController = layoutControl1;
            textEdit1.TabIndex = 5;
            // 
            // checkEdit1
            // 
            checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "NeedsCustomsClearance", true));
            checkEdit1.Location = new System.Drawing.Point(5, 5);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = "Пратката се нуждае от митническа обработка";
            checkEdit1.Size = new System.Drawing.Size(539, 19);
            checkEdit1.StyleController = layoutControl1;
            checkEdit1.TabIndex = 4;
            // 
            // buttonEdit1
            // 
            buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", spCustomsBS, "CmStatia", true));
            buttonEdit1.Location = new System.Drawing.Point(387, 146);
            buttonEdit1.Name = "buttonEdit1";
            buttonEdit1.Size = new System.Drawing.Size(154, 20);
            buttonEdit1.StyleController = layoutControl1;
            buttonEdit1.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem6, layoutControlGroup2, emptySpaceItem1, layoutControlItem8 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Size = new System.Drawing.Size(549, 581);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = checkEdit1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(549, 29);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit1;
            layoutControlItem2.CustomizationFormText = "Страна на произход";
            layoutControlItem2.Location = new System.Drawing.Point(0, 29);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(274, 30);
            layoutControlItem2.Text = "Страна на произход";
            layoutControlItem2.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = checkEdit2;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(0, 174);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(549, 29);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Декларация за временно складиране";
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem7, emptySpaceItem2 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 59);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new System.Drawing.Size(549, 115);
            layoutControlGroup2.Text = "Декларация за временно складиране";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEdit2;
            layoutControlItem3.CustomizationFormText = "Код МУ";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(271, 30);
            layoutControlItem3.Text = "Код МУ";
            layoutControlItem3.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = textEdit3;
            layoutControlItem4.CustomizationFormText = "MRN";
            layoutControlItem4.Location = new System.Drawing.Point(0, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(543, 30);
            layoutControlItem4.Text = "MRN";
            layoutControlItem4.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEdit4;
            layoutControlItem5.CustomizationFormText = "Дата";
            layoutControlItem5.Location = new System.Drawing.Point(0, 60);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(271, 30);
            layoutControlItem5.Text = "Дата";
            layoutControlItem5.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = buttonEdit1;
            layoutControlItem7.CustomizationFormText = "Статия";
            layoutControlItem7.Location = new System.Drawing.Point(271, 60);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(272, 30);
            layoutControlItem7.Text = "Статия";
            layoutControlItem7.TextSize = new System.Drawing.Size(103, 13);
            // 
            // spCustomsBS
            // 
            spCustomsBS.DataSource = typeof(enolasoapclient.AldedorSvc.SpCustoms);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(274, 29);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(275, 30);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(271, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(272, 30);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = checkEdit3;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(0, 203);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(549, 378);
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(gridControl1);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(558, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(549, 581);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Последващи документи";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = eadDocumentsBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 21);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(545, 558);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colCaCode, colCaNumber, colCaDate, colDutyAmount, colExciseAmount, colVatAmount });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // eadDocumentsBindingSource
            // 
            eadDocumentsBindingSource.DataMember = "EadDocuments";
            eadDocumentsBindingSource.DataSource = spCustomsBS;
            // 
            // colCaCode
            // 
            colCaCode.Caption = "Код МУ";
            colCaCode.FieldName = "CaCode";
            colCaCode.Name = "colCaCode";
            colCaCode.Visible = true;
            colCaCode.VisibleIndex = 0;
            // 
            // colCaDate
            // 
            colCaDate.Caption = "Дата";
            colCaDate.FieldName = "CaDate";
            colCaDate.Name = "colCaDate";
            colCaDate.Visible = true;
            colCaDate.VisibleIndex = 1;
            // 
            // colCaNumber
            // 
            colCaNumber.Caption = "MRN";
            colCaNumber.FieldName = "CaNumber";
            colCaNumber.Name = "colCaNumber";
            colCaNumber.Visible = true;
            colCaNumber.VisibleIndex = 2;
            // 
            // colDutyAmount
            // 
            colDutyAmount.Caption = "Мито";
            colDutyAmount.FieldName = "DutyAmount";
            colDutyAmount.Name = "colDutyAmount";
            colDutyAmount.OptionsColumn.FixedWidth = true;
            colDutyAmount.Visible = true;
            colDutyAmount.VisibleIndex = 3;
            // 
            // colExciseAmount
            // 
            colExciseAmount.Caption = "Акциз";
            colExciseAmount.FieldName = "ExciseAmount";
            colExciseAmount.Name = "colExciseAmount";
            colExciseAmount.OptionsColumn.FixedWidth = true;
            colExciseAmount.Visible = true;
            colExciseAmount.VisibleIndex = 4;
            // 
            // colVatAmount
            // 
            colVatAmount.Caption = "ДДС";
            colVatAmount.FieldName = "VatAmount";
            colVatAmount.Name = "colVatAmount";
            colVatAmount.OptionsColumn.FixedWidth = true;
            colVatAmount.Visible = true;
            colVatAmount.VisibleIndex = 5;
            // 
            // ShipmentCustomsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ShipmentCustomsControl";
            Size = new System.Drawing.Size(1110, 587);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spCustomsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(eadDocumentsBindingSource)).EndInit();
            ResumeLayout(false);
        }
    }
}
