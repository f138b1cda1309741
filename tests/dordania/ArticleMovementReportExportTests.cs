/*
 * Sets an article movement report with no items on the control, using a warehouse config that
 * holds three templates: one stock-quantities template and two movement-report templates. The
 * export is run with every dialog answered Cancel, and exactly one dialog, the template choice,
 * must have been shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The article movement report's export (dordania.Inventory.ArticleMovementReportControl): the warehouse's
    /// templates of the movement report are the ones offered for it.
    /// </summary>
    public class DordaniaArticleMovementReportExportTests
    {
        [Fact]
        public void TheMovementTemplatesAreOfferedForTheExport()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                var config = new WmsWarehouseConfig { WarehouseId = 1, Templates = new List<TemplateCatalogItem>
                {
                    new TemplateCatalogItem { Name = "Наличности по артикули", TemplateType = TemplateCatalogItemTypes.StockQuantitiesReport, TemplateUri = "wms/stock-quantities.xlsx" },
                    new TemplateCatalogItem { Name = "Движение - подробна", TemplateType = TemplateCatalogItemTypes.TP_XtraReport_MovementReport, TemplateUri = "wms/movement-detailed.xlsx" },
                    new TemplateCatalogItem { Name = "Движение - кратка", TemplateType = TemplateCatalogItemTypes.TP_XtraReport_MovementReport, TemplateUri = "wms/movement-short.xlsx" }
                } };
                // The control is parented to a host form before the report is set and the export
                // is run.
                using (var control = new dordania.Inventory.ArticleMovementReportControl(server.MainForm, server.Role, config) { Parent = host })
                {
                    control.SetReport(new ArticleMovementReport { WarehouseId = 1, ArticleId = 1, ArticleCode = "A-100", WarehouseName = "Централен склад", Items = new List<Item>() });

                    // Two movement templates: the user is asked which one to use.
                    var shown = Dialogs.Answer(() => control.ShowReportInInternalExcel(), DialogResult.Cancel);

                    // A single entry: Cancel at the template choice ends the export without any
                    // further dialog.
                    Assert.Equal(new[] { "Избор на шаблон" }, shown);
                }
            }
        }
    }
}
