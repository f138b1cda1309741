/*
 * Pairs each import/export filter class with its display label. Create returns a new four-item
 * list on every call, and each label equals the format's name.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class ImportExportFilterClassesLookupResolver
    {
        public ImportExportFilterClasses Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Excel, JSON, XML and Text appear in that order, so a value not listed here has no label.
        /// </summary>
        public static List<ImportExportFilterClassesLookupResolver> Create()
        {
            return new List<ImportExportFilterClassesLookupResolver>
            {
                new ImportExportFilterClassesLookupResolver(){Code = ImportExportFilterClasses.Excel, Name = "Excel"},
                new ImportExportFilterClassesLookupResolver(){Code = ImportExportFilterClasses.JSON, Name = "JSON"},
                new ImportExportFilterClassesLookupResolver(){Code = ImportExportFilterClasses.XML, Name = "XML"},
                new ImportExportFilterClassesLookupResolver(){Code = ImportExportFilterClasses.Text  , Name = "Text"}
            };
        }
    }
}
