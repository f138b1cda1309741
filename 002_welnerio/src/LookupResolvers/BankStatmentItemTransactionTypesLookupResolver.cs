/*
 * Maps the three bank statement transaction types to Bulgarian labels, as a list of Code/Name
 * objects and as a dictionary for lookup by code; each call returns a newly built collection.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class BankStatmentItemTransactionTypesLookupResolver
    {
        public BankStatmentItemTransactionTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The list keeps the order written here: UNK, then DEBIT, then CREDIT.
        /// </summary>
        public static List<BankStatmentItemTransactionTypesLookupResolver> GetResolverAsList()
        {
            List<BankStatmentItemTransactionTypesLookupResolver> retList = new List<BankStatmentItemTransactionTypesLookupResolver>()
            {
                new BankStatmentItemTransactionTypesLookupResolver{ Code = BankStatmentItemTransactionTypes.UNK,    Name = "неизвестен"},
                new BankStatmentItemTransactionTypesLookupResolver{ Code = BankStatmentItemTransactionTypes.DEBIT,  Name = "дебит" },
                new BankStatmentItemTransactionTypesLookupResolver{ Code = BankStatmentItemTransactionTypes.CREDIT, Name = "кредит"}
            };

            return retList;
        }

        /// <summary>
        /// A code outside these three keys makes the dictionary indexer throw KeyNotFoundException,
        /// so use TryGetValue when a code may be unmapped.
        /// </summary>
        public static Dictionary<BankStatmentItemTransactionTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<BankStatmentItemTransactionTypes, string>
                { 
                    { BankStatmentItemTransactionTypes.UNK,   "неизвестен"},
                    { BankStatmentItemTransactionTypes.DEBIT,   "дебит" },
                    { BankStatmentItemTransactionTypes.CREDIT,   "кредит"}
                };
        }
    }
}
