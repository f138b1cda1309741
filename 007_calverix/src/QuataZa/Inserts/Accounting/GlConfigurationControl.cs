/*
 * Lists the document templates referenced by the loaded GL configuration and opens an editor for
 * the one the user picks. Exec loads the configuration through the configuration service. For each
 * CA configuration, it walks the invoice hard copy props, the ex note hard copy props and the
 * penalty doc configs. It adds every template whose Id is not yet in the list. The finished list
 * is bound to the grid, and the row's edit button opens xEditorForm on the current template.
 */
namespace calverix.QuataZa.Inserts.Accounting {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.Services;
    using calverix.QuataZa.Editors;

    public class GlConfigurationControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert {
        private IMainForm mainForm;
        private RoleContainer role;
        private ConfigurationService configurationService;
        private GlConfiguration glConfiguration;
        /// <summary>
        /// Holds the distinct templates from all three sources, keyed by Id; for each Id, the first
        /// object met is the one kept.
        /// </summary>
        List<NDocTemplate> invoiceTemplates;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl nDocTemplatesGrid;
        private System.Windows.Forms.BindingSource nDocTemplatesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView nDocTemplatesView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colActionColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit actionColumnEdit;

        public GlConfigurationControl() {
            InitializeComponent();
        }

        #region Interface implementation
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role) {
            mainForm = MainForm;
            role = Role;
            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            configurationService = new ConfigurationService(mainForm, role);
            glConfiguration = configurationService.LoadGlConfiguration();
            invoiceTemplates = new List<NDocTemplate>();
            // Example: if two invoice props and one penalty config all list a template with Id 7,
            // only the one from the first invoice prop is added, so the grid shows a single row
            // for it.
            foreach (var caConfig in glConfiguration.CaConfigurations) {
                foreach (var prop in caConfig.InvoiceHardCopyProps) {
                    foreach (var t in prop.Templates) {
                        if (invoiceTemplates.Where(w => w.Id == t.Id).Count() == 0) {
                            invoiceTemplates.Add(t);
                        }
                    }
                }

                foreach (var prop in caConfig.ExNoteHardCopyProps) {
                    foreach (var t in prop.Templates) {
                        if (invoiceTemplates.Where(w => w.Id == t.Id).Count() == 0) {
                            invoiceTemplates.Add(t);
                        }
                    }
                }

                foreach (var penaltyConfig in caConfig.PenaltyDocsConfig.ToList<GlPenaltyDocConfig>()) {
                    foreach (var t in penaltyConfig.Templates) {
                        if (invoiceTemplates.Where(w => w.Id == t.Id).Count() == 0) {
                            invoiceTemplates.Add(t);
                        }
                    }
                }
            }
            // The list is bound once it is complete, and nothing reloads the configuration
            // afterwards, so the grid shows the templates as they were at Exec.
            nDocTemplatesBS.DataSource = invoiceTemplates;
        }

        public void Shutdown() {
            Dispose();
        }
        #endregion

        #region Events

        private void actionColumnEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Edit report template
            NDocTemplate template = nDocTemplatesBS.Current as NDocTemplate;
            // Current follows the focused row; with an empty grid it is null and the click does
            // nothing.
            if (template == null)
                return;
            using (xEditorForm editorForm = new xEditorForm(mainForm, role)) {
                editorForm.SetReport(template);
                editorForm.ShowDialog();
            }
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The action column is placed first, with a fixed width and its text editor disabled, so
        /// only the edit glyph button responds. That button's ButtonClick is wired to
        /// actionColumnEdit_ButtonClick.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nDocTemplatesGrid = new DevExpress.XtraGrid.GridControl();
            this.nDocTemplatesBS = new System.Windows.Forms.BindingSource(this.components);
            this.nDocTemplatesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocTemplatesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocTemplatesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocTemplatesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionColumnEdit)).BeginInit();
            this.SuspendLayout();
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1069, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            this.nDocTemplatesGrid.DataSource = this.nDocTemplatesBS;
            this.nDocTemplatesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nDocTemplatesGrid.Location = new System.Drawing.Point(0, 117);
            this.nDocTemplatesGrid.MainView = this.nDocTemplatesView;
            this.nDocTemplatesGrid.MenuManager = this.ribbonControl1;
            this.nDocTemplatesGrid.Name = "nDocTemplatesGrid";
            this.nDocTemplatesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.actionColumnEdit});
            this.nDocTemplatesGrid.Size = new System.Drawing.Size(1069, 546);
            this.nDocTemplatesGrid.TabIndex = 1;
            this.nDocTemplatesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.nDocTemplatesView});
            this.nDocTemplatesBS.DataSource = typeof(enolasoapclient.AldedorSvc.NDocTemplate);
            this.nDocTemplatesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colName,
                this.colActionColumn});
            this.nDocTemplatesView.GridControl = this.nDocTemplatesGrid;
            this.nDocTemplatesView.Name = "nDocTemplatesView";
            this.nDocTemplatesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.nDocTemplatesView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.nDocTemplatesView.OptionsView.ShowDetailButtons = false;
            this.nDocTemplatesView.OptionsView.ShowGroupPanel = false;
            this.nDocTemplatesView.OptionsView.ShowIndicator = false;
            this.colName.Caption = "Шаблон";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 992;
            this.colActionColumn.Caption = " ";
            this.colActionColumn.ColumnEdit = this.actionColumnEdit;
            this.colActionColumn.Name = "colActionColumn";
            this.colActionColumn.OptionsColumn.FixedWidth = true;
            this.colActionColumn.Visible = true;
            this.colActionColumn.VisibleIndex = 0;
            this.colActionColumn.Width = 30;
            this.actionColumnEdit.AutoHeight = false;
            this.actionColumnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.edit16Black, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actionColumnEdit.Name = "actionColumnEdit";
            this.actionColumnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.actionColumnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.actionColumnEdit_ButtonClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nDocTemplatesGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "GlConfigurationControl";
            this.Size = new System.Drawing.Size(1069, 663);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocTemplatesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocTemplatesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocTemplatesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionColumnEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
