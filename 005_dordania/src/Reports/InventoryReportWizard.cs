/*
 * Collects the options for a stock report and packs them into an InventoryReportSettings that the
 * caller fetches after OK. The date defaults to today, with the date editor disabled. The
 * lot/expiry and export-packaging options are enabled only when the warehouse configuration says
 * they apply.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.Reports
{
    /// <summary>
    /// Параметри на справка за наличност: към днешна или към избрана дата, с нулеви наличности,
    /// с партиди/срокове, с експортни опаковки.
    /// </summary>
    public class InventoryReportWizard : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private CheckEdit isForTodayEdit;
        private DateEdit forDateEdit;
        private CheckEdit showZeroEdit;
        private CheckEdit showLotExpieryEdit;
        private CheckEdit showEUEdit;
        /// <summary>
        /// Null until OK is clicked, so GetInventoryReportSettings returns null after Cancel.
        /// </summary>
        private InventoryReportSettings inventoryReportSettings;

        public InventoryReportWizard(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;

            Text = "Справка за наличност";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 220);
            isForTodayEdit = new CheckEdit() { Left = 12, Top = 12, Width = 376, Text = "Към днешна дата" };
            forDateEdit = new DateEdit() { Left = 120, Top = 42, Width = 268 };
            showZeroEdit = new CheckEdit() { Left = 12, Top = 72, Width = 376, Text = "Показване на артикули с нулева наличност" };
            showLotExpieryEdit = new CheckEdit() { Left = 12, Top = 102, Width = 376, Text = "Показване на партиди и срокове на годност" };
            showEUEdit = new CheckEdit() { Left = 12, Top = 132, Width = 376, Text = "Показване на експортни опаковки" };
            var btnOk = new SimpleButton() { Left = 222, Top = 180, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 308, Top = 180, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            // This start state is set before the CheckedChanged handler is attached, so the
            // handler does not run for it and the date editor is disabled by hand below.
            isForTodayEdit.Checked = true;
            forDateEdit.DateTime = DateTime.Today;
            forDateEdit.Enabled = false;
            isForTodayEdit.CheckedChanged += (s, e) => forDateEdit.Enabled = !isForTodayEdit.Checked;
            // Enabled when the warehouse uses lots or expiry dates; otherwise the box cannot be
            // changed and stays at its unchecked default, giving ShowLotExpiery false.
            showLotExpieryEdit.Enabled = config.WorksWithLot || config.WorksWithExpieryDates;
            showEUEdit.Enabled = config.WorksWithExportInits;
            btnOk.Click += (s, e) =>
            {
                // Built anew on each OK. In today mode ForDate is read from the clock at click
                // time; a chosen date loses its time part.
                inventoryReportSettings = new InventoryReportSettings()
                {
                    WarehouseId = config.WarehouseId,
                    IsForToday = isForTodayEdit.Checked,
                    ForDate = isForTodayEdit.Checked ? DateTime.Today : forDateEdit.DateTime.Date,
                    ShowItemsWithZeroInventory = showZeroEdit.Checked,
                    ShowLotExpiery = showLotExpieryEdit.Checked,
                    ShowEU = showEUEdit.Checked
                };
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { isForTodayEdit,
                new LabelControl() { Left = 30, Top = 45, Width = 84, Text = "Към дата:" }, forDateEdit,
                showZeroEdit, showLotExpieryEdit, showEUEdit, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Returns the settings from the last OK click, or null if OK never ran.
        /// </summary>
        public InventoryReportSettings GetInventoryReportSettings()
        {
            return inventoryReportSettings;
        }
    }
}
