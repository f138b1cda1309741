/*
 * Maps each AccountablePersonAdvanceReasonTypes value to its display text. The mapping comes as
 * lists of Code/Name objects for pick lists, and as a dictionary for looking up a name by code.
 * Every factory builds a new collection on each call, so a caller can change its copy without
 * affecting others. The per-person lists are subsets of the full list that leave out aprNone and
 * differ in which reasons they offer and in what order. The names are repeated as literals in
 * every method, so renaming a reason means editing each method to keep them in step.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class AccountablePersonAdvanceReasonTypesLookupResolver
    {
        /// <summary>
        /// The enum value stored when an entry is chosen; Name is only the text shown for it.
        /// </summary>
        public AccountablePersonAdvanceReasonTypes Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The full set, in the order None, Buying, Loan, Contract, including aprNone with an empty
        /// name so an unset value still has a row to show.
        /// </summary>
        public static List<AccountablePersonAdvanceReasonTypesLookupResolver> CreateAsList()
        {
            List<AccountablePersonAdvanceReasonTypesLookupResolver> res = new List<AccountablePersonAdvanceReasonTypesLookupResolver>
            {
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprNone, Name="" },
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprBuying, Name="за покупки" },
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprLoan, Name="заем" },
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprContract, Name="договор" }
            };
            return res;
        }

        /// <summary>
        /// Offers only aprBuying and aprLoan, so aprContract cannot be chosen from this list.
        /// </summary>
        public static List<AccountablePersonAdvanceReasonTypesLookupResolver> CreateAsListForEmployee()
        {
            List<AccountablePersonAdvanceReasonTypesLookupResolver> res = new List<AccountablePersonAdvanceReasonTypesLookupResolver>
            {
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprBuying, Name="за покупки" },
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprLoan, Name="заем" },
            };
            return res;
        }

        /// <summary>
        /// Offers all three real reasons but leaves out aprNone.
        /// </summary>
        public static List<AccountablePersonAdvanceReasonTypesLookupResolver> CreateAsListForExternalPerson()
        {
            List<AccountablePersonAdvanceReasonTypesLookupResolver> res = new List<AccountablePersonAdvanceReasonTypesLookupResolver>
            {
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprBuying, Name="за покупки" },
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprLoan, Name="заем" },
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprContract, Name="договор" }
            };
            return res;
        }

        /// <summary>
        /// Leaves out aprBuying and puts aprContract first, so it becomes the first row a bound
        /// editor shows.
        /// </summary>
        public static List<AccountablePersonAdvanceReasonTypesLookupResolver> CreateAsListForCompany()
        {
            List<AccountablePersonAdvanceReasonTypesLookupResolver> res = new List<AccountablePersonAdvanceReasonTypesLookupResolver>
            {
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprContract, Name="договор" },
                new AccountablePersonAdvanceReasonTypesLookupResolver{ Code = AccountablePersonAdvanceReasonTypes.aprLoan, Name="заем" }
            };
            return res;
        }

        /// <summary>
        /// Holds the same four codes as CreateAsList; indexing it with any other enum value throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<AccountablePersonAdvanceReasonTypes, string> CreateAsDictionary()
        {
            Dictionary<AccountablePersonAdvanceReasonTypes, string> res = new Dictionary<AccountablePersonAdvanceReasonTypes, string>
            {
                {AccountablePersonAdvanceReasonTypes.aprNone, "" },
                {AccountablePersonAdvanceReasonTypes.aprBuying, "за покупки" },
                {AccountablePersonAdvanceReasonTypes.aprLoan, "заем" },
                {AccountablePersonAdvanceReasonTypes.aprContract, "договор" }
            };
            return res;
        }
    }
}
