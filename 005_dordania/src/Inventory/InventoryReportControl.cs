/*
 * A read-only inventory report view. The full constructor stores the main form, role and warehouse
 * config, and it shows or hides and captions the five user-defined columns. SetReport binds a
 * report to the header editors and, through the nested Items binding, to the grid. The toolbar
 * button calls ShowReportInInternalExcel, which picks a template, asks the service to build the
 * workbook and opens it in a viewer. That export needs the full constructor and a prior SetReport,
 * because it reads config, mainForm, role and report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.CommonForms;
using welnerio.Excel;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace dordania.Inventory
{
    public partial class InventoryReportControl : XtraUserControl
    {
        #region Variables
        /// <summary>
        /// Supplies the session key for service requests and the logger for every error path.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Source of the Usr column flags and titles and of the template list.
        /// </summary>
        WmsWarehouseConfig config;
        /// <summary>
        /// Set only by SetReport. It is sent as-is in the Excel request and feeds the viewer's
        /// title and file name.
        /// </summary>
        InventoryReport report;
        #endregion

        #region Constructors and initialization
        /// <summary>
        /// Builds only the UI and leaves all four fields null.
        /// </summary>
        public InventoryReportControl() => InitializeComponent();

        public InventoryReportControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            this.InitializeComponent();

            mainForm = MainForm;
            role = Role;
            config = Config;

            // Each of the five blocks overrides the designer's Visible = true. For example, with
            // Usr2OnArticleUse false, colUsr2 stays hidden whatever its caption.
            if (config.Usr1OnArticleUse)
            {
                colUsr1.Visible     = true;
                colUsr1.Caption     = config.Usr1OnArticleTitle;
            }
            else
                colUsr1.Visible     = false;

            if (config.Usr2OnArticleUse)
            {
                colUsr2.Visible     = true;
                colUsr2.Caption     = config.Usr2OnArticleTitle;
            }
            else
                colUsr2.Visible     = false;

            if (config.Usr3OnArticleUse)
            {
                colUsr3.Visible     = true;
                colUsr3.Caption     = config.Usr3OnArticleTitle;
            }
            else
                colUsr3.Visible     = false;

            if (config.Usr4OnArticleUse)
            {
                colUsr4.Visible     = true;
                colUsr4.Caption     = config.Usr4OnArticleTitle;
            }
            else
                colUsr4.Visible     = false;

            if (config.Usr5OnArticleUse)
            {
                colUsr5.Visible     = true;
                colUsr5.Caption     = config.Usr5OnArticleTitle;
            }
            else
                colUsr5.Visible     = false;
        }

        /// <summary>
        /// Binds the report to the filter fields and to the items grid through the nested Items
        /// binding. Lot and expiry columns are hidden for a report without lot info and shown
        /// again for a report that has it.
        /// </summary>
        public void SetReport(InventoryReport Report)
        {
            report = Report;
            this.inventoryReportBindingSource.DataSource = Report;

            // The binding is already set when this line reads report, so a null Report throws
            // here.
            colLot.Visible = report.ShowLotExpInfo;
            colExpiryDate.Visible = report.ShowLotExpInfo;
        }
        #endregion

        public void ShowReportInInternalExcel()
        {
            // Created outside the try so the catch can hide its progress panel.
            var waitComponent = new WaitComponent();

            try
            {
                // Keeps only inventory-report templates with no DeletedAt. A null Templates list
                // becomes empty.
                var templates = config.Templates != null ? config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.WMS_InventoryReport && w.DeletedAt == null).ToList() : new List<TemplateCatalogItem>();

                var selectedTemplateUri = "";

                // With no templates the URI stays "", and the request still goes out with an empty
                // TemplateName. One template is used directly, and several open a picker. If the
                // picker is cancelled, the method returns before any service call. If it returns
                // OK with no selection, the URI stays "".
                if (templates.Count == 1)
                    selectedTemplateUri = templates[0].TemplateUri;
                else if (templates.Count > 1)
                {
                    using (var form = new TemplateCatalogItemSelectForm(templates))
                    {
                        if (form.ShowDialog() != DialogResult.OK)
                            return;

                        var selectedTemplate = form.GetSelectedItem();
                        if (selectedTemplate != null)
                            selectedTemplateUri = selectedTemplate.TemplateUri;
                    }
                }

                waitComponent.ShowPP(this, "Зареждане на данните", "Извличане на справката...");

                using (var client = new IenolasvcClient())
                {
                    var request = new WMS_InventoryControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = WMS_InventoryControlCommandTypes.ShowInventoryReportInExcel;
                    request.InventoryReport = report;
                    request.TemplateName = selectedTemplateUri;
                    request.RerunReport = false;

                    var resp = client.WMS_InventoryControl(request);
                    if (resp == null)
                    {
                        waitComponent.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive return stops the export after the response log has been written.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", resp.Log, true) > 0)
                    {
                        waitComponent.HidePP();
                        return;
                    }

                    if (resp.ExcelStream == null)
                    {
                        waitComponent.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    waitComponent.ShowPP(this, "Зареждане на данните", "Обработка на резултата...");

                    var par = new InternalExcelParameters();
                    // The title, file name and mail subject share one text, and the file name adds
                    // ".xlsx". For warehouse "A", this gives "Складова наличност на склад A от
                    // дата " followed by the TillDate in the current culture's short date format.
                    par.Title = $"Складова наличност на склад {report.WarehouseName} от дата {report.TillDate.ToShortDateString()}";
                    par.FileName = $"Складова наличност на склад {report.WarehouseName} от дата {report.TillDate.ToShortDateString()}.xlsx";
                    par.MailSubject = $"Складова наличност на склад {report.WarehouseName} от дата {report.TillDate.ToShortDateString()}";
                    par.MainForm = mainForm;
                    par.Role = role;

                    // On success this method never calls HidePP itself. The wait component is
                    // passed into the viewer instead.
                    using (var form = new InternalExcel(waitComponent, InternalExcel.FormModeTypes.View, par))
                    {
                        form.SetXlsContent(resp.ExcelStream);
                        form.ShowDialog();
                    }

                }
            }
            catch (Exception exc)
            {
                // Catches failures from the dialogs, the service call and the viewer alike. It
                // hides the progress panel and logs the message with the exception.
                waitComponent.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", exc.Message), exc, true);
            }
        }

        private void btnShowInExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)            => ShowReportInInternalExcel();
    }
}
