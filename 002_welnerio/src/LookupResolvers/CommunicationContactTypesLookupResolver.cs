/*
 * Maps nine CommunicationContactTypes values to Bulgarian labels: company and personal variants of
 * mobile phone, phone, e-mail and a messaging account, plus fax. The list and the dictionary hold
 * the same nine pairs in the same order. Both are rebuilt on every call, so each caller gets an
 * independent copy.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class CommunicationContactTypesLookupResolver
    {
        /// <summary>
        /// Code and Name are plain settable properties, filled here only by the object initializers
        /// in GetResolverAsList.
        /// </summary>
        public CommunicationContactTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Entries run company types first, then personal types, then fax, and anything iterating
        /// the list sees them in that order.
        /// </summary>
        public static List<CommunicationContactTypesLookupResolver> GetResolverAsList()
        {
            List<CommunicationContactTypesLookupResolver> retList = new List<CommunicationContactTypesLookupResolver>()
            {
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.COMPANYMOBILEPHONE, Name= "служебен мобилен телефон" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.COMPANYPHONE, Name= "служебен телефон" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.COMPANYEMAIL, Name= "служебен e-mail" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.COMPANYSKYPE, Name= "служебен Skype" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.PERSONALMOBILEPHONE, Name= "личен мобилен телефон" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.PERSONALPHONE, Name= "личен телефон" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.PERSONALEMAIL, Name= "личен e-mail" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.PERSONALSKYPE, Name= "личен Skype" },
                new CommunicationContactTypesLookupResolver { Code  = CommunicationContactTypes.FAX, Name= "факс" }
            };

            return retList;
        }

        /// <summary>
        /// A code outside the nine keys throws KeyNotFoundException when indexed. A new contact
        /// type needs an entry both here and in GetResolverAsList, or the two methods will disagree
        /// about which codes have labels.
        /// </summary>
        public static Dictionary<CommunicationContactTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<CommunicationContactTypes, string>
                { 
                    { CommunicationContactTypes.COMPANYMOBILEPHONE,    "служебен мобилен телефон"},
                    { CommunicationContactTypes.COMPANYPHONE,   "служебен телефон" },
                    { CommunicationContactTypes.COMPANYEMAIL,   "служебен e-mail" },
                    { CommunicationContactTypes.COMPANYSKYPE,   "служебен Skype" },
                    { CommunicationContactTypes.PERSONALMOBILEPHONE,    "личен мобилен телефон"},
                    { CommunicationContactTypes.PERSONALPHONE,   "личен телефон" },
                    { CommunicationContactTypes.PERSONALEMAIL,   "личен e-mail" },
                    { CommunicationContactTypes.PERSONALSKYPE,   "личен Skype" },
                    { CommunicationContactTypes.FAX,   "факс" }
                };
        }
    }
}
