/*
 * Pairs each leasing-or-loan type with a Bulgarian description for display. Only a list form
 * exists, and it is rebuilt on every call.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    /// <summary>
    /// Code is the service enum value and Name is its text. Both are settable, so items in a
    /// returned list can be edited without affecting later calls.
    /// </summary>
    public class LeasingOrLoanTypesLookupResolver
    {
        public LeasingOrLoanTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The fifteen entries form five groups of three: long-term loan, short-term loan and
        /// lease. The first three groups have bank, company and related person as the source of
        /// funds, and the last two have company and related person as the receiver. Each triple
        /// keeps the same long-loan, short-loan, lease order. Nothing here looks up by code, so
        /// finding a name means a linear scan over the fifteen items.
        /// </summary>
        public static List<LeasingOrLoanTypesLookupResolver> GetResolverAsList()
        {
            return new List<LeasingOrLoanTypesLookupResolver>{
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LongTermLoanFromBank, Name = "дългосрочен кредит предоставен от банка"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.ShortTermLoanFromBank, Name = "краткосрочен кредит предоставена от банка"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LeaseContractFromBank, Name = "лизинг към банка"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LongTermLoanFromCompany, Name = "дългосрочен кредит предоставен от фирма"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.ShortTermLoanFromCompany, Name = "краткосрочен кредит предоставена от фирма"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LeaseContractFromCompany, Name = "лизинг към фирма"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LongTermLoanFromRelatedPerson, Name = "дългосрочен кредит предоставен от свързано лице"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.ShortTermLoanFromRelatedPerson, Name = "краткосрочен кредит предоставена от свързано лице"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LeaseContractFromRelatedPerson, Name = "лизинг към свързано лице"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LongTermLoanToCompany, Name = "дългосрочен кредит предоставен на фирма"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.ShortTermLoanToCompany, Name = "краткосрочен кредит предоставен на фирма"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LeaseContractToCompany, Name = "лизинг предоставен на фирма"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LongTermLoanToRelatedPerson, Name = "дългосрочен кредит предоставен на свързани лица"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.ShortTermLoanToRelatedPerson, Name = "краткосрочен кредит предоставен на свързани лица"},
                new LeasingOrLoanTypesLookupResolver(){Code = LeasingOrLoanTypes.LeaseContractToRelatedPerson, Name = "лизинг предоставен на свързано лице"},
            };
        }
    }
}
