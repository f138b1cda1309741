namespace norrevik.Shipments.ShipmentTemplates
{
    partial class ShipmentTemplateEditorControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // ItemForIncotermsPlace
            // 
            this.ItemForIncotermsPlace.Control = this.IncotermsPlaceTextEdit;
            this.ItemForIncotermsPlace.CustomizationFormText = "Place";
            this.ItemForIncotermsPlace.Location = new System.Drawing.Point(376, 60);
            this.ItemForIncotermsPlace.Name = "ItemForIncotermsPlace";
            this.ItemForIncotermsPlace.Size = new System.Drawing.Size(204, 32);
            this.ItemForIncotermsPlace.Text = "Град";
            this.ItemForIncotermsPlace.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.incotermsCountryCodeEdit;
            this.layoutControlItem3.CustomizationFormText = "Държава";
            this.layoutControlItem3.Location = new System.Drawing.Point(224, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(152, 32);
            this.layoutControlItem3.Text = "Държава";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // ItemForConsigneeName
            // 
            this.ItemForConsigneeName.Control = this.consigneeNameEdit;
            this.ItemForConsigneeName.CustomizationFormText = "Consignee";
            this.ItemForConsigneeName.Location = new System.Drawing.Point(793, 0);
            this.ItemForConsigneeName.Name = "ItemForConsigneeName";
            this.ItemForConsigneeName.Size = new System.Drawing.Size(483, 30);
            this.ItemForConsigneeName.Text = "Получател";
            this.ItemForConsigneeName.TextSize = new System.Drawing.Size(59, 13);
            // 
            // ItemForConsignerName
            // 
            this.ItemForConsignerName.Control = this.consignorNameEdit;
            this.ItemForConsignerName.CustomizationFormText = "Consigner";
            this.ItemForConsignerName.Location = new System.Drawing.Point(376, 0);
            this.ItemForConsignerName.Name = "ItemForConsignerName";
            this.ItemForConsignerName.Size = new System.Drawing.Size(417, 30);
            this.ItemForConsignerName.Text = "Изпращач";
            this.ItemForConsignerName.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.spinEdit1;
            this.layoutControlItem17.CustomizationFormText = "Тов. метри";
            this.layoutControlItem17.Location = new System.Drawing.Point(580, 60);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(213, 32);
            this.layoutControlItem17.Text = "Тов. метри";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lookUpEdit2;
            this.layoutControlItem18.CustomizationFormText = "Условия на плащане";
            this.layoutControlItem18.Location = new System.Drawing.Point(793, 60);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(483, 32);
            this.layoutControlItem18.Text = "Условия на плащане";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.brandedServiceCodeEdit;
            this.layoutControlItem23.CustomizationFormText = "Услуга";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(376, 30);
            this.layoutControlItem23.Text = "Услуга";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(59, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(793, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(483, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(376, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(417, 30);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.LoadingPointGroup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.UnloadingGroupControl, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 94);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1276, 210);
            this.tableLayoutPanel1.TabIndex = 3;
            //
            // LoadingPointGroup
            //
            this.LoadingPointGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LoadingPointGroup.AppearanceCaption.Options.UseFont = true;
            this.LoadingPointGroup.Controls.Add(this.LoadingPointLayoutControl);
            this.LoadingPointGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadingPointGroup.Location = new System.Drawing.Point(3, 3);
            this.LoadingPointGroup.Name = "LoadingPointGroup";
            this.LoadingPointGroup.Size = new System.Drawing.Size(632, 204);
            this.LoadingPointGroup.TabIndex = 0;
            this.LoadingPointGroup.Text = "Товарен пункт";
            // 
            // LoadingPointLayoutControl
            // 
            this.LoadingPointLayoutControl.AutoScroll = false;
            this.LoadingPointLayoutControl.Controls.Add(this.lpDateIsFixedEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpNeedsTiltLiftEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpContactEmailsEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpContactPhonesEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpAddressEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpCityNameEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpContactsEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.loadingDateFEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.loadingDateTEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpPostCodeEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpCompanyEdit);
            this.LoadingPointLayoutControl.Controls.Add(this.lpCountryCodeEdit);
            this.LoadingPointLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadingPointLayoutControl.Location = new System.Drawing.Point(2, 21);
            this.LoadingPointLayoutControl.Name = "LoadingPointLayoutControl";
            this.LoadingPointLayoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.LoadingPointLayoutControl.OptionsView.UseSkinIndents = false;
            this.LoadingPointLayoutControl.Root = this.layoutControlGroup10;
            this.LoadingPointLayoutControl.Size = new System.Drawing.Size(628, 181);
            this.LoadingPointLayoutControl.TabIndex = 3;
            this.LoadingPointLayoutControl.Text = "dataLayoutControl2";
            // 
            // lpDateIsFixedEdit
            // 
            this.lpDateIsFixedEdit.Enabled = false;
            this.lpDateIsFixedEdit.Location = new System.Drawing.Point(319, 155);
            this.lpDateIsFixedEdit.Name = "lpDateIsFixedEdit";
            this.lpDateIsFixedEdit.Properties.Caption = "Фиксирана дата на товарене";
            this.lpDateIsFixedEdit.Size = new System.Drawing.Size(304, 19);
            this.lpDateIsFixedEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpDateIsFixedEdit.TabIndex = 68;
            // 
            // lpNeedsTiltLiftEdit
            // 
            this.lpNeedsTiltLiftEdit.Enabled = false;
            this.lpNeedsTiltLiftEdit.Location = new System.Drawing.Point(319, 125);
            this.lpNeedsTiltLiftEdit.Name = "lpNeedsTiltLiftEdit";
            this.lpNeedsTiltLiftEdit.Properties.Caption = "Падащ борд";
            this.lpNeedsTiltLiftEdit.Size = new System.Drawing.Size(304, 19);
            this.lpNeedsTiltLiftEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpNeedsTiltLiftEdit.TabIndex = 67;
            // 
            // lpContactEmailsEdit
            // 
            this.lpContactEmailsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBindingSource, "LpContactEmails", true));
            this.lpContactEmailsEdit.Location = new System.Drawing.Point(402, 95);
            this.lpContactEmailsEdit.Name = "lpContactEmailsEdit";
            this.lpContactEmailsEdit.Size = new System.Drawing.Size(221, 20);
            this.lpContactEmailsEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpContactEmailsEdit.TabIndex = 66;
            // 
            // spMemoBindingSource
            // 
            this.spMemoBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SpMemo);
            // 
            // lpContactPhonesEdit
            // 
            this.lpContactPhonesEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBindingSource, "LpContactPhones", true));
            this.lpContactPhonesEdit.Location = new System.Drawing.Point(88, 95);
            this.lpContactPhonesEdit.Name = "lpContactPhonesEdit";
            this.lpContactPhonesEdit.Size = new System.Drawing.Size(221, 20);
            this.lpContactPhonesEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpContactPhonesEdit.TabIndex = 65;
            // 
            // lpAddressEdit
            // 
            this.lpAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spLpBindingSource, "AddressComment", true));
            this.lpAddressEdit.Location = new System.Drawing.Point(88, 65);
            this.lpAddressEdit.Name = "lpAddressEdit";
            this.lpAddressEdit.Size = new System.Drawing.Size(221, 20);
            this.lpAddressEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpAddressEdit.TabIndex = 41;
            //
            // spLpBindingSource
            //
            this.spLpBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SpLp);
            // 
            // lpCityNameEdit
            // 
            this.lpCityNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spLpBindingSource, "SiteName", true));
            this.lpCityNameEdit.Location = new System.Drawing.Point(402, 35);
            this.lpCityNameEdit.Name = "lpCityNameEdit";
            this.lpCityNameEdit.Size = new System.Drawing.Size(221, 20);
            this.lpCityNameEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpCityNameEdit.TabIndex = 45;
            // 
            // lpContactsEdit
            // 
            this.lpContactsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBindingSource, "LpContacts", true));
            this.lpContactsEdit.Location = new System.Drawing.Point(402, 65);
            this.lpContactsEdit.Name = "lpContactsEdit";
            this.lpContactsEdit.Size = new System.Drawing.Size(221, 20);
            this.lpContactsEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpContactsEdit.TabIndex = 48;
            // 
            // loadingDateFEdit
            //
            this.loadingDateFEdit.EditValue = null;
            this.loadingDateFEdit.Enabled = false;
            this.loadingDateFEdit.Location = new System.Drawing.Point(88, 125);
            this.loadingDateFEdit.Name = "loadingDateFEdit";
            this.loadingDateFEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loadingDateFEdit.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.loadingDateFEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loadingDateFEdit.Properties.Mask.EditMask = "g";
            this.loadingDateFEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.loadingDateFEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.loadingDateFEdit.Size = new System.Drawing.Size(221, 20);
            this.loadingDateFEdit.StyleController = this.LoadingPointLayoutControl;
            this.loadingDateFEdit.TabIndex = 57;
            // 
            // loadingDateTEdit
            // 
            this.loadingDateTEdit.EditValue = null;
            this.loadingDateTEdit.Enabled = false;
            this.loadingDateTEdit.Location = new System.Drawing.Point(88, 155);
            this.loadingDateTEdit.Name = "loadingDateTEdit";
            this.loadingDateTEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loadingDateTEdit.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.loadingDateTEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loadingDateTEdit.Properties.Mask.EditMask = "g";
            this.loadingDateTEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.loadingDateTEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.loadingDateTEdit.Size = new System.Drawing.Size(221, 20);
            this.loadingDateTEdit.StyleController = this.LoadingPointLayoutControl;
            this.loadingDateTEdit.TabIndex = 58;
            // 
            // lpPostCodeEdit
            // 
            this.lpPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spLpBindingSource, "PostCode", true));
            this.lpPostCodeEdit.Location = new System.Drawing.Point(88, 35);
            this.lpPostCodeEdit.Name = "lpPostCodeEdit";
            this.lpPostCodeEdit.Size = new System.Drawing.Size(221, 20);
            this.lpPostCodeEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpPostCodeEdit.TabIndex = 63;
            // 
            // lpCompanyEdit
            // 
            this.lpCompanyEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spLpBindingSource, "OwnerName", true));
            this.lpCompanyEdit.Location = new System.Drawing.Point(88, 5);
            this.lpCompanyEdit.Name = "lpCompanyEdit";
            this.lpCompanyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space), new DevExpress.Utils.SerializableAppearanceObject(), "", "SELECT", null, true),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, true)});
            this.lpCompanyEdit.Size = new System.Drawing.Size(221, 20);
            this.lpCompanyEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpCompanyEdit.TabIndex = 64;
            this.lpCompanyEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lpCompanyEdit_ButtonClick);
            // 
            // lpCountryCodeEdit
            // 
            this.lpCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spLpBindingSource, "CountryCode", true));
            this.lpCountryCodeEdit.Location = new System.Drawing.Point(402, 5);
            this.lpCountryCodeEdit.Name = "lpCountryCodeEdit";
            this.lpCountryCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpCountryCodeEdit.Properties.DataSource = this.countriesBindingSource;
            this.lpCountryCodeEdit.Properties.DisplayMember = "NameNL";
            this.lpCountryCodeEdit.Properties.NullText = "";
            this.lpCountryCodeEdit.Properties.ValueMember = "Code";
            this.lpCountryCodeEdit.Properties.View = this.tpCountriesView;
            this.lpCountryCodeEdit.Size = new System.Drawing.Size(221, 20);
            this.lpCountryCodeEdit.StyleController = this.LoadingPointLayoutControl;
            this.lpCountryCodeEdit.TabIndex = 54;
            // 
            // tpCountriesView
            // 
            this.tpCountriesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode1,
            this.colNameNL1});
            this.tpCountriesView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.tpCountriesView.Name = "tpCountriesView";
            this.tpCountriesView.OptionsBehavior.Editable = false;
            this.tpCountriesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tpCountriesView.OptionsView.ShowColumnHeaders = false;
            this.tpCountriesView.OptionsView.ShowGroupPanel = false;
            this.tpCountriesView.OptionsView.ShowIndicator = false;
            // 
            // colCode1
            // 
            this.colCode1.FieldName = "Code";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.FixedWidth = true;
            this.colCode1.Visible = true;
            this.colCode1.VisibleIndex = 0;
            // 
            // colNameNL1
            // 
            this.colNameNL1.FieldName = "NameNL";
            this.colNameNL1.Name = "colNameNL1";
            this.colNameNL1.Visible = true;
            this.colNameNL1.VisibleIndex = 1;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup13});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup1";
            this.layoutControlGroup10.Size = new System.Drawing.Size(628, 181);
            this.layoutControlGroup10.Text = "layoutControlGroup1";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.AllowDrawBackground = false;
            this.layoutControlGroup13.CustomizationFormText = "autoGeneratedGroup2";
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem15,
            this.layoutControlItem12,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem13,
            this.layoutControlItem24,
            this.layoutControlItem10});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "autoGeneratedGroup2";
            this.layoutControlGroup13.Size = new System.Drawing.Size(628, 181);
            this.layoutControlGroup13.Text = "autoGeneratedGroup2";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lpAddressEdit;
            this.layoutControlItem8.CustomizationFormText = "Loading Point Address";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem8.Name = "ItemForLoadingPointAddress";
            this.layoutControlItem8.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem8.Text = "Адрес";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.lpPostCodeEdit;
            this.layoutControlItem15.CustomizationFormText = "Loading Point Post Code";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem15.Name = "ItemForLoadingPointPostCode";
            this.layoutControlItem15.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem15.Text = "Пощ. код*";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.loadingDateFEdit;
            this.layoutControlItem12.CustomizationFormText = "Loading Point Date From";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem12.Name = "ItemForLoadingPointDateFrom";
            this.layoutControlItem12.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem12.Text = "Товарене от*";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lpCompanyEdit;
            this.layoutControlItem4.CustomizationFormText = "Фирма";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem4.Text = "Фирма";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lpContactPhonesEdit;
            this.layoutControlItem6.CustomizationFormText = "Телефон";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem6.Text = "Телефон";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lpContactEmailsEdit;
            this.layoutControlItem7.CustomizationFormText = "e-mail";
            this.layoutControlItem7.Location = new System.Drawing.Point(314, 90);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem7.Text = "e-mail";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.lpCountryCodeEdit;
            this.layoutControlItem11.CustomizationFormText = "Loading Point Country Name";
            this.layoutControlItem11.Location = new System.Drawing.Point(314, 0);
            this.layoutControlItem11.Name = "ItemForLoadingPointCountryName";
            this.layoutControlItem11.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem11.Text = "Държава*";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lpCityNameEdit;
            this.layoutControlItem9.CustomizationFormText = "Loading Point City Name";
            this.layoutControlItem9.Location = new System.Drawing.Point(314, 30);
            this.layoutControlItem9.Name = "ItemForLoadingPointCityName";
            this.layoutControlItem9.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem9.Text = "Град";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lpNeedsTiltLiftEdit;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(314, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.loadingDateTEdit;
            this.layoutControlItem13.CustomizationFormText = "Loading Point Date To";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem13.Name = "ItemForLoadingPointDateTo";
            this.layoutControlItem13.Size = new System.Drawing.Size(314, 31);
            this.layoutControlItem13.Text = "Товарене до";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lpDateIsFixedEdit;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(314, 150);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(314, 31);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lpContactsEdit;
            this.layoutControlItem10.CustomizationFormText = "Loading Point Contacts";
            this.layoutControlItem10.Location = new System.Drawing.Point(314, 60);
            this.layoutControlItem10.Name = "ItemForLoadingPointContacts";
            this.layoutControlItem10.Size = new System.Drawing.Size(314, 30);
            this.layoutControlItem10.Text = "Контакт";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(80, 13);
            // 
            // UnloadingGroupControl
            // 
            this.UnloadingGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UnloadingGroupControl.AppearanceCaption.Options.UseFont = true;
            this.UnloadingGroupControl.Controls.Add(this.UnloadingPointLayoutControl);
            this.UnloadingGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnloadingGroupControl.Location = new System.Drawing.Point(641, 3);
            this.UnloadingGroupControl.Name = "UnloadingGroupControl";
            this.UnloadingGroupControl.Size = new System.Drawing.Size(632, 204);
            this.UnloadingGroupControl.TabIndex = 1;
            this.UnloadingGroupControl.Text = "Разтоварен пункт";
            // 
            // UnloadingPointLayoutControl
            // 
            this.UnloadingPointLayoutControl.AutoScroll = false;
            this.UnloadingPointLayoutControl.Controls.Add(this.upDateIsFixedEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upNeedsTiltLiftEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upContactEmailsEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upContactPhonesEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upAddressEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upCityNameEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upContactsEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.unloadingDateFEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.unloadingDateTEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upPostCodeEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upCountryCodeEdit);
            this.UnloadingPointLayoutControl.Controls.Add(this.upCompanyEdit);
            this.UnloadingPointLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnloadingPointLayoutControl.Location = new System.Drawing.Point(2, 21);
            this.UnloadingPointLayoutControl.Name = "UnloadingPointLayoutControl";
            this.UnloadingPointLayoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.UnloadingPointLayoutControl.OptionsView.UseSkinIndents = false;
            this.UnloadingPointLayoutControl.Root = this.layoutControlGroup19;
            this.UnloadingPointLayoutControl.Size = new System.Drawing.Size(628, 181);
            this.UnloadingPointLayoutControl.TabIndex = 3;
            this.UnloadingPointLayoutControl.Text = "dataLayoutControl3";
            // 
            // upDateIsFixedEdit
            // 
            this.upDateIsFixedEdit.Enabled = false;
            this.upDateIsFixedEdit.Location = new System.Drawing.Point(320, 155);
            this.upDateIsFixedEdit.Name = "upDateIsFixedEdit";
            this.upDateIsFixedEdit.Properties.Caption = "Фиксирана дата на разтоварване";
            this.upDateIsFixedEdit.Size = new System.Drawing.Size(303, 19);
            this.upDateIsFixedEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upDateIsFixedEdit.TabIndex = 116;
            // 
            // upNeedsTiltLiftEdit
            // 
            this.upNeedsTiltLiftEdit.Enabled = false;
            this.upNeedsTiltLiftEdit.Location = new System.Drawing.Point(320, 125);
            this.upNeedsTiltLiftEdit.Name = "upNeedsTiltLiftEdit";
            this.upNeedsTiltLiftEdit.Properties.Caption = "Падащ борд";
            this.upNeedsTiltLiftEdit.Size = new System.Drawing.Size(303, 19);
            this.upNeedsTiltLiftEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upNeedsTiltLiftEdit.TabIndex = 115;
            // 
            // upContactEmailsEdit
            // 
            this.upContactEmailsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBindingSource, "UpContactEmails", true));
            this.upContactEmailsEdit.Location = new System.Drawing.Point(391, 95);
            this.upContactEmailsEdit.Name = "upContactEmailsEdit";
            this.upContactEmailsEdit.Size = new System.Drawing.Size(232, 20);
            this.upContactEmailsEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upContactEmailsEdit.TabIndex = 114;
            // 
            // upContactPhonesEdit
            // 
            this.upContactPhonesEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBindingSource, "UpContactPhones", true));
            this.upContactPhonesEdit.Location = new System.Drawing.Point(76, 95);
            this.upContactPhonesEdit.Name = "upContactPhonesEdit";
            this.upContactPhonesEdit.Size = new System.Drawing.Size(234, 20);
            this.upContactPhonesEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upContactPhonesEdit.TabIndex = 113;
            // 
            // upAddressEdit
            // 
            this.upAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spUpBindingSource, "AddressComment", true));
            this.upAddressEdit.Location = new System.Drawing.Point(76, 65);
            this.upAddressEdit.Name = "upAddressEdit";
            this.upAddressEdit.Size = new System.Drawing.Size(234, 20);
            this.upAddressEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upAddressEdit.TabIndex = 89;
            //
            // spUpBindingSource
            //
            this.spUpBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SpUp);
            // 
            // upCityNameEdit
            // 
            this.upCityNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spUpBindingSource, "SiteName", true));
            this.upCityNameEdit.Location = new System.Drawing.Point(391, 35);
            this.upCityNameEdit.Name = "upCityNameEdit";
            this.upCityNameEdit.Size = new System.Drawing.Size(232, 20);
            this.upCityNameEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upCityNameEdit.TabIndex = 93;
            // 
            // upContactsEdit
            // 
            this.upContactsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBindingSource, "UpContacts", true));
            this.upContactsEdit.Location = new System.Drawing.Point(391, 65);
            this.upContactsEdit.Name = "upContactsEdit";
            this.upContactsEdit.Size = new System.Drawing.Size(232, 20);
            this.upContactsEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upContactsEdit.TabIndex = 96;
            // 
            // unloadingDateFEdit
            // 
            this.unloadingDateFEdit.EditValue = null;
            this.unloadingDateFEdit.Enabled = false;
            this.unloadingDateFEdit.Location = new System.Drawing.Point(76, 125);
            this.unloadingDateFEdit.Name = "unloadingDateFEdit";
            this.unloadingDateFEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unloadingDateFEdit.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.unloadingDateFEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unloadingDateFEdit.Properties.Mask.EditMask = "g";
            this.unloadingDateFEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.unloadingDateFEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.unloadingDateFEdit.Size = new System.Drawing.Size(234, 20);
            this.unloadingDateFEdit.StyleController = this.UnloadingPointLayoutControl;
            this.unloadingDateFEdit.TabIndex = 105;
            // 
            // unloadingDateTEdit
            // 
            this.unloadingDateTEdit.EditValue = null;
            this.unloadingDateTEdit.Enabled = false;
            this.unloadingDateTEdit.Location = new System.Drawing.Point(76, 155);
            this.unloadingDateTEdit.Name = "unloadingDateTEdit";
            this.unloadingDateTEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unloadingDateTEdit.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.unloadingDateTEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unloadingDateTEdit.Properties.Mask.EditMask = "g";
            this.unloadingDateTEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.unloadingDateTEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.unloadingDateTEdit.Size = new System.Drawing.Size(234, 20);
            this.unloadingDateTEdit.StyleController = this.UnloadingPointLayoutControl;
            this.unloadingDateTEdit.TabIndex = 106;
            // 
            // upPostCodeEdit
            // 
            this.upPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spUpBindingSource, "PostCode", true));
            this.upPostCodeEdit.Location = new System.Drawing.Point(76, 35);
            this.upPostCodeEdit.Name = "upPostCodeEdit";
            this.upPostCodeEdit.Size = new System.Drawing.Size(234, 20);
            this.upPostCodeEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upPostCodeEdit.TabIndex = 111;
            // 
            // upCountryCodeEdit
            // 
            this.upCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spUpBindingSource, "CountryCode", true));
            this.upCountryCodeEdit.Location = new System.Drawing.Point(391, 5);
            this.upCountryCodeEdit.Name = "upCountryCodeEdit";
            this.upCountryCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.upCountryCodeEdit.Properties.DataSource = this.countriesBindingSource;
            this.upCountryCodeEdit.Properties.DisplayMember = "NameNL";
            this.upCountryCodeEdit.Properties.NullText = "";
            this.upCountryCodeEdit.Properties.ValueMember = "Code";
            this.upCountryCodeEdit.Properties.View = this.lpCountriesView;
            this.upCountryCodeEdit.Size = new System.Drawing.Size(232, 20);
            this.upCountryCodeEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upCountryCodeEdit.TabIndex = 102;
            // 
            // lpCountriesView
            // 
            this.lpCountriesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode2,
            this.colNameNL2});
            this.lpCountriesView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lpCountriesView.Name = "lpCountriesView";
            this.lpCountriesView.OptionsBehavior.Editable = false;
            this.lpCountriesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lpCountriesView.OptionsView.ShowColumnHeaders = false;
            this.lpCountriesView.OptionsView.ShowGroupPanel = false;
            this.lpCountriesView.OptionsView.ShowIndicator = false;
            // 
            // colCode2
            // 
            this.colCode2.FieldName = "Code";
            this.colCode2.Name = "colCode2";
            this.colCode2.OptionsColumn.FixedWidth = true;
            this.colCode2.Visible = true;
            this.colCode2.VisibleIndex = 0;
            // 
            // colNameNL2
            // 
            this.colNameNL2.FieldName = "NameNL";
            this.colNameNL2.Name = "colNameNL2";
            this.colNameNL2.Visible = true;
            this.colNameNL2.VisibleIndex = 1;
            // 
            // upCompanyEdit
            // 
            this.upCompanyEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spUpBindingSource, "OwnerName", true));
            this.upCompanyEdit.Location = new System.Drawing.Point(76, 5);
            this.upCompanyEdit.Name = "upCompanyEdit";
            this.upCompanyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space), new DevExpress.Utils.SerializableAppearanceObject(), "", "SELECT", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "DELETE", null, true)});
            this.upCompanyEdit.Size = new System.Drawing.Size(234, 20);
            this.upCompanyEdit.StyleController = this.UnloadingPointLayoutControl;
            this.upCompanyEdit.TabIndex = 112;
            this.upCompanyEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.upCompanyEdit_ButtonClick);
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup19.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup19.GroupBordersVisible = false;
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup25});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup19.Name = "layoutControlGroup1";
            this.layoutControlGroup19.Size = new System.Drawing.Size(628, 181);
            this.layoutControlGroup19.Text = "layoutControlGroup1";
            this.layoutControlGroup19.TextVisible = false;
            // 
            // layoutControlGroup25
            // 
            this.layoutControlGroup25.AllowDrawBackground = false;
            this.layoutControlGroup25.CustomizationFormText = "autoGeneratedGroup5";
            this.layoutControlGroup25.GroupBordersVisible = false;
            this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem58,
            this.layoutControlItem55,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem54,
            this.layoutControlItem52,
            this.layoutControlItem2,
            this.layoutControlItem56,
            this.layoutControlItem26,
            this.layoutControlItem53});
            this.layoutControlGroup25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup25.Name = "autoGeneratedGroup5";
            this.layoutControlGroup25.Size = new System.Drawing.Size(628, 181);
            this.layoutControlGroup25.Text = "autoGeneratedGroup5";
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.upAddressEdit;
            this.layoutControlItem51.CustomizationFormText = "Unloading Point Address";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem51.Name = "ItemForUnloadingPointAddress";
            this.layoutControlItem51.Size = new System.Drawing.Size(315, 30);
            this.layoutControlItem51.Text = "Адрес";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem58.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem58.Control = this.upPostCodeEdit;
            this.layoutControlItem58.CustomizationFormText = "Unloading Point Post Code";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem58.Name = "ItemForUnloadingPointPostCode";
            this.layoutControlItem58.Size = new System.Drawing.Size(315, 30);
            this.layoutControlItem58.Text = "Пощ. код*";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        }
        #endregion
    }
}
