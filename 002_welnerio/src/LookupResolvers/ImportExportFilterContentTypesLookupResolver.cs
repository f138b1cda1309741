/*
 * Pairs each import/export filter content type with Bulgarian label text. Create builds a fresh
 * three-item list on each call.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class ImportExportFilterContentTypesLookupResolver
    {
        public ImportExportFilterContentTypes Code { get; set; }

        public String Name { get; set; }

        /// <summary>
        /// NA carries the literal label "N/A" rather than an empty string, unlike the NA entries in
        /// the road-course and vehicle resolvers, so it yields non-empty text.
        /// </summary>
        public static List<ImportExportFilterContentTypesLookupResolver> Create()
        {
            return new List<ImportExportFilterContentTypesLookupResolver>
            {
                new ImportExportFilterContentTypesLookupResolver(){Code = ImportExportFilterContentTypes.NA, Name = "N/A"},
                new ImportExportFilterContentTypesLookupResolver(){Code = ImportExportFilterContentTypes.ByNames, Name = "по имена"},
                new ImportExportFilterContentTypesLookupResolver(){Code = ImportExportFilterContentTypes.Positional, Name = "позиционно"},
            };
        }
    }
}
