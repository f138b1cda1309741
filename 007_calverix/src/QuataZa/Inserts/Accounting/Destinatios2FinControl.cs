/*
 * Shows a grid of destination-to-finance-center mappings and lets the user assign a finance center
 * to the selected rows. Exec stores the host form and role, creates the accounting and subject
 * services, and loads the grid through Rfl. The ribbon buttons call the service rebuild, reload
 * the grid, or run FillFc, which picks a finance center, sends one set request per selected row
 * and then reloads. A ServiceException is caught without logging; any other exception is logged
 * through the host form's logger.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace calverix.QuataZa.Inserts.Accounting {
    public class Destinatios2FinControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert {
        /// <summary>
        /// Host form and role received in Exec; handlers use them and the services built from them,
        /// so Exec must run before any button is used.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingService accountingService;
        private SubjectService subjectService;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnDestinatios2FinCenterRefill;
        private DevExpress.XtraGrid.GridControl destinatios2FinCenterGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView destinatios2FinCenterView;
        private System.Windows.Forms.BindingSource destinatios2FinCenterBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colFinanceCenterId;
        private DevExpress.XtraBars.BarButtonItem btnRfl;
        private DevExpress.XtraBars.BarButtonItem btnFinCenterSelect;

        public Destinatios2FinControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Therefresh procedure
        /// </summary>

        void Rfl() {
            try {
                // If the service call throws, the assignment never happens and the previously
                // bound list stays in the grid.
                destinatios2FinCenterBS.DataSource = accountingService.Destinatios2FinCentersSelect();
            } catch (ServiceException) {
            } catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Връща избраните записи от справочника
        /// </summary>
        /// <returns></returns>
        List<Destinatios2FinCenterDTO> GetSelected() {
            // Collects the DTO behind each selected row handle. The view has MultiSelect on, so
            // the list can hold zero, one or many rows. If an exception is thrown, it is logged
            // and the rows gathered so far are returned.
            List<Destinatios2FinCenterDTO> Selected = new List<Destinatios2FinCenterDTO>();
            
            try {
                foreach (int rowHandle in destinatios2FinCenterView.GetSelectedRows()) {
                    Selected.Add(destinatios2FinCenterView.GetRow(rowHandle) as Destinatios2FinCenterDTO);
                }
            } catch (Exception ex) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex);
            }
            return Selected;
        }

        void FillFc() {
            try {
                using (SelectFinanceCenterForm selFcForm = 
                    new SelectFinanceCenterForm(
                        subjectService.UsapiGetFinanceCenters())) {
                    // Cancelling the picker ends here, and no mapping is changed.
                    if (selFcForm.ShowDialog() != DialogResult.OK)
                        return;
                    var selFc = selFcForm.GetSelected();
                    // If the picker returns no finance center, no request is sent and the grid is
                    // not reloaded.
                    if (selFc != null) {
                        // Each request carries that row's mapping id and the picked subject's id
                        // as the finance center. With no rows selected, nothing is sent but the
                        // grid still reloads. If one request throws, earlier ones stay applied and
                        // the reload is skipped.
                        foreach (var d2fc in GetSelected()) {
                            accountingService.Destinatios2FinCenterSet( new Destinatios2FinCenterSetReq() {
                                Destinatios2FinCenterId = d2fc.Destinatios2FinCenterId,
                                FinanceCenterId = selFc.SubjectId
                            });
                        }
                        Rfl();
                    }
                }
            } catch (ServiceException ) {
            } catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        #region Interface implementation
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role) {
            mainForm = MainForm;
            role = Role;
            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            // Services are created before Rfl, which calls the accounting service.
            accountingService = new AccountingService(mainForm, role, null);
            subjectService = new SubjectService(mainForm, role);
            Rfl();
        }

        public void Shutdown() {
            Dispose();
        }

        #endregion

        private void btnDestinatios2FinCenterRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                accountingService.Destinatios2FinCenterRefill();
            } catch (ServiceException) {
            } catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnFinCenterSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            FillFc();
        }

        private void btnRfl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Rfl(); }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is typed to Destinatios2FinCenterDTO, so the columns bind to its
        /// Destination and FinanceCenterName properties. The view's multi-row selection is what
        /// GetSelected and FillFc work on.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDestinatios2FinCenterRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinCenterSelect = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.destinatios2FinCenterGrid = new DevExpress.XtraGrid.GridControl();
            this.destinatios2FinCenterBS = new System.Windows.Forms.BindingSource(this.components);
            this.destinatios2FinCenterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinanceCenterId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinatios2FinCenterGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinatios2FinCenterBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinatios2FinCenterView)).BeginInit();
            this.SuspendLayout();
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.ribbonControl1.ExpandCollapseItem,
                this.btnDestinatios2FinCenterRefill,
                this.btnRfl,
                this.btnFinCenterSelect});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1247, 142);
            this.btnDestinatios2FinCenterRefill.Caption = "Преизграждане";
            this.btnDestinatios2FinCenterRefill.Id = 1;
            this.btnDestinatios2FinCenterRefill.LargeGlyph = Images.Flash_Auto;
            this.btnDestinatios2FinCenterRefill.Name = "btnDestinatios2FinCenterRefill";
            this.btnDestinatios2FinCenterRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDestinatios2FinCenterRefill_ItemClick);
            this.btnRfl.Caption = "Опресняване";
            this.btnRfl.Id = 2;
            this.btnRfl.LargeGlyph = Images.Refresh;
            this.btnRfl.Name = "btnRfl";
            this.btnRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRfl_ItemClick);
            this.btnFinCenterSelect.Caption = "Избор на финансов център";
            this.btnFinCenterSelect.Id = 3;
            this.btnFinCenterSelect.LargeGlyph = Images.Checked50;
            this.btnFinCenterSelect.Name = "btnFinCenterSelect";
            this.btnFinCenterSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinCenterSelect_ItemClick);
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDestinatios2FinCenterRefill);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFinCenterSelect);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRfl, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.destinatios2FinCenterGrid.DataSource = this.destinatios2FinCenterBS;
            this.destinatios2FinCenterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.destinatios2FinCenterGrid.Location = new System.Drawing.Point(0, 142);
            this.destinatios2FinCenterGrid.MainView = this.destinatios2FinCenterView;
            this.destinatios2FinCenterGrid.MenuManager = this.ribbonControl1;
            this.destinatios2FinCenterGrid.Name = "destinatios2FinCenterGrid";
            this.destinatios2FinCenterGrid.Size = new System.Drawing.Size(1247, 590);
            this.destinatios2FinCenterGrid.TabIndex = 1;
            this.destinatios2FinCenterGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.destinatios2FinCenterView});
            this.destinatios2FinCenterBS.DataSource = typeof(enolasoapclient.AldedorSvc.Destinatios2FinCenterDTO);
            this.destinatios2FinCenterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDestination,
                this.colFinanceCenterId});
            this.destinatios2FinCenterView.GridControl = this.destinatios2FinCenterGrid;
            this.destinatios2FinCenterView.Name = "destinatios2FinCenterView";
            this.destinatios2FinCenterView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.destinatios2FinCenterView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.destinatios2FinCenterView.OptionsSelection.MultiSelect = true;
            this.destinatios2FinCenterView.OptionsView.ShowAutoFilterRow = true;
            this.destinatios2FinCenterView.OptionsView.ShowGroupPanel = false;
            this.destinatios2FinCenterView.OptionsView.ShowIndicator = false;
            this.colDestination.Caption = "Дестинация";
            this.colDestination.FieldName = "Destination";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.ReadOnly = true;
            this.colDestination.Visible = true;
            this.colDestination.VisibleIndex = 0;
            this.colFinanceCenterId.Caption = "Финансов център";
            this.colFinanceCenterId.FieldName = "FinanceCenterName";
            this.colFinanceCenterId.Name = "colFinanceCenterId";
            this.colFinanceCenterId.OptionsColumn.ReadOnly = true;
            this.colFinanceCenterId.Visible = true;
            this.colFinanceCenterId.VisibleIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.destinatios2FinCenterGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "Destinatios2FinControl";
            this.Size = new System.Drawing.Size(1247, 732);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinatios2FinCenterGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinatios2FinCenterBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinatios2FinCenterView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
