/*
 * Pairs ArticleDocumentTypes values with display names, both as a list of Code/Name objects for
 * pick lists and as a dictionary for resolving a stored code to its text. A new collection is
 * built on each call, and the names are duplicated between the two methods.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class ArticleDocumentTypesLookupResolver
    {
        public ArticleDocumentTypes Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Leaves out deNone, so a user picking from this list can only choose a real document
        /// type.
        /// </summary>
        public static List<ArticleDocumentTypesLookupResolver> GetResolverAsList()
        {
            return new List<ArticleDocumentTypesLookupResolver>
            {
                new ArticleDocumentTypesLookupResolver{ Code = ArticleDocumentTypes.deImage, Name="изображение" },
                new ArticleDocumentTypesLookupResolver{ Code = ArticleDocumentTypes.deUserGuide, Name="ръководство за потребителя" },
                new ArticleDocumentTypesLookupResolver{ Code = ArticleDocumentTypes.deWarranty, Name="гаранционна карта" },
                new ArticleDocumentTypesLookupResolver{ Code = ArticleDocumentTypes.deUserLabel, Name="потребителски етикет" }
            };
        }

        /// <summary>
        /// Unlike the list, this includes deNone with empty text, so a record whose type is unset
        /// still resolves instead of throwing KeyNotFoundException.
        /// </summary>
        public static Dictionary<ArticleDocumentTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<ArticleDocumentTypes, string>
            {
                {ArticleDocumentTypes.deNone, "" },
                {ArticleDocumentTypes.deImage, "изображение" },
                {ArticleDocumentTypes.deUserGuide, "ръководство за потребителя" },
                {ArticleDocumentTypes.deWarranty, "гаранционна карта" },
                {ArticleDocumentTypes.deUserLabel, "потребителски етикет" }
            };
        }
    }
}
