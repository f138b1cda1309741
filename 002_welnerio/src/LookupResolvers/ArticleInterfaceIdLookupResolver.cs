/*
 * Pairs string codes "0" to "3" with display names, both as a list for pick lists and as a
 * dictionary for lookup; the keys are text rather than an enum.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class ArticleInterfaceIdLookupResolver
    {
        /// <summary>
        /// Matching is by exact string, so a value such as "01" or " 1" finds no entry.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }

        public static List<ArticleInterfaceIdLookupResolver> GetResolverAsList()
        {
            return new List<ArticleInterfaceIdLookupResolver>
            {
                new ArticleInterfaceIdLookupResolver{ Code = "0",     Name="стандартен" },
                new ArticleInterfaceIdLookupResolver{ Code = "1",    Name="лизинг" },              
                new ArticleInterfaceIdLookupResolver{ Code = "2",  Name="инвест. кредит" },
                new ArticleInterfaceIdLookupResolver{ Code = "3", Name="кредитна линия" }
            };
        }

        /// <summary>
        /// Has no entry for empty or unknown codes; the indexer throws on them, so a caller that
        /// needs a fallback must use TryGetValue.
        /// </summary>
        public static Dictionary<string, string> GetResolverAsDictionary()
        {
            return new Dictionary<string, string>
            {
                {"0", "стандартен" },
                {"1", "лизинг" },
                {"2", "инвест. кредит" },
                {"3", "кредитна линия" }
            };
        }
    }
}
