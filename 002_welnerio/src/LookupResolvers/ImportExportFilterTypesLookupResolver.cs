/*
 * Pairs each import/export filter type with a Bulgarian display label, and Create returns a new
 * list of eight entries on each call. ImportExportFilterTypesResolver in the same folder covers
 * the same eight codes with a different order and different label wording, so a label change made
 * here does not reach it.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class ImportExportFilterTypesLookupResolver
    {
        public ImportExportFilterTypes Code { get; set; }

        public String Name { get; set; }

        /// <summary>
        /// Blank lines group the entries: warehouse and article data first, then purchase orders
        /// and documents, then sale orders and documents, then the amounts comparison. Callers
        /// receive the entries in this order.
        /// </summary>
        public static List<ImportExportFilterTypesLookupResolver> Create()
        {
            return new List<ImportExportFilterTypesLookupResolver>
            {
                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.Warehouses, Name = "Карта на склада"},
                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.Articles, Name = "Артикулна номенклатура"},
                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.ArticleAmounts, Name = "Складова наличност"},
                
                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.PurchaseOrders, Name = "Поръчки за доставка"},
                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.PurchaseDocuments, Name = "Документи за доставка"},

                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.SaleOrders, Name = "Поръчки за експедиция"},
                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.SaleDocuments, Name = "Документи за експедиция"},

                new ImportExportFilterTypesLookupResolver(){Code = ImportExportFilterTypes.AmountsControl, Name = "Сравнение на наличностите"},
            };
        }
    }
}
