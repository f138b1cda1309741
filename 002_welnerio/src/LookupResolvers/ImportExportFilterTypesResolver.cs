/*
 * Covers the same eight ImportExportFilterTypes codes as ImportExportFilterTypesLookupResolver,
 * but in a different order and with lower-case, partly reworded labels. For example, Warehouses
 * maps to "складови адреси" here and to "Карта на склада" there. Create returns a new list on each
 * call.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class ImportExportFilterTypesResolver
    {
        public ImportExportFilterTypes Code { get; set; }

        public String Name { get; set; }

        /// <summary>
        /// This order is not grouped by purchase or sale: PurchaseDocuments comes first and
        /// Articles last, and callers get the items in exactly this sequence.
        /// </summary>
        public static List<ImportExportFilterTypesResolver> Create()
        {
            return new List<ImportExportFilterTypesResolver>
            {
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.PurchaseDocuments, Name = "документи за доставка"},
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.PurchaseOrders, Name = "поръчки за доставка"},
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.AmountsControl, Name = "сравнение на наличностите"},
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.ArticleAmounts, Name = "наличности"},
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.Warehouses, Name = "складови адреси"},
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.SaleDocuments, Name = "документи за експедиция"},
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.SaleOrders, Name = "поръчки за експедиция"},
                new ImportExportFilterTypesResolver(){Code = ImportExportFilterTypes.Articles, Name = "артикули"},
            };
        }
    }
}
