/*
 * Pairs each BankAccountTypes value from the service client with a Bulgarian display label. The
 * same five pairs are available either as a list of Code/Name objects or as a dictionary keyed by
 * code. Both static methods build a new collection on every call, so a caller can change its
 * result without affecting other callers.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class BankAccountTypesLookupResolver
    {
        public BankAccountTypes Code { get; set; }

        public string Name { get; set; }

        public static List<BankAccountTypesLookupResolver> GetResolverAsList()
        {
            List<BankAccountTypesLookupResolver> retList = new List<BankAccountTypesLookupResolver>()
            {
                new BankAccountTypesLookupResolver{ Code = BankAccountTypes.NA,     Name = "N/A"},
                new BankAccountTypesLookupResolver{ Code = BankAccountTypes.DESC,   Name = "разплащателна" },
                new BankAccountTypesLookupResolver{ Code = BankAccountTypes.DEP,    Name = "депозитна"},
                new BankAccountTypesLookupResolver{ Code = BankAccountTypes.CARD,   Name = "картова"},
                new BankAccountTypesLookupResolver{ Code = BankAccountTypes.IoF,    Name = "обработка НП"}
            };

            return retList;
        }

        /// <summary>
        /// Indexing this dictionary with a code outside the five listed keys throws
        /// KeyNotFoundException. Each key must appear only once, because a repeated key in the
        /// initializer throws when the dictionary is built.
        /// </summary>
        public static Dictionary<BankAccountTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<BankAccountTypes, string>
                { 
                    { BankAccountTypes.NA,   "N/A"},
                    { BankAccountTypes.DESC,   "разплащателна" },
                    { BankAccountTypes.DEP,   "депозитна"},
                    { BankAccountTypes.IoF,   "обработка НП"},
                    { BankAccountTypes.CARD,  "картова"}
                };
        }
    }
}
