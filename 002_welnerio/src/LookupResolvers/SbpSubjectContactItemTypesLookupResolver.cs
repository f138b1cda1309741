/*
 * Gives Bulgarian display names for subject contact item types as a list and as a dictionary keyed
 * by the enum. The types are fax plus personal and work e-mail, mobile, phone and Skype. Both
 * forms contain the same nine pairs in the same order, written out twice rather than derived, so
 * an edit to one has to be repeated in the other to keep them matching.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class SbpSubjectContactItemTypesLookupResolver
    {
        public SbpSubjectContactItemTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Fax comes first, then the four personal kinds, then the four work kinds, each set in the
        /// same e-mail, mobile, phone, Skype sequence. Each call returns a new list.
        /// </summary>
        public static List<SbpSubjectContactItemTypesLookupResolver> GetResolverAsList()
        {
            return new List<SbpSubjectContactItemTypesLookupResolver>{

                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.Фaкс, Name = "факс"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.ЕмейлЛичен, Name = "личен e-mail"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.МобиленЛичен, Name = "личен мобилен"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.ТелефонЛичен, Name = "личен телефон"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.ЛиченSkype, Name = "личен Skype"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.ЕмейлСлужебен, Name = "служебен e-mail"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.МобиленСлужебен, Name = "служебен мобилен"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.ТелефонСлужебен, Name = "служебен телефон"},
                new SbpSubjectContactItemTypesLookupResolver(){Code = SbpSubjectContactItemTypes.СлужебенSkype, Name = "служебен Skype"},
            };
        }

        /// <summary>
        /// The collection initializer adds each entry with Add, so a repeated key would throw
        /// ArgumentException at runtime. A code absent here makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public static System.Collections.Generic.Dictionary<SbpSubjectContactItemTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<SbpSubjectContactItemTypes, string>
            {
                { SbpSubjectContactItemTypes.Фaкс, "факс" }
                , { SbpSubjectContactItemTypes.ЕмейлЛичен, "личен e-mail" }
                , { SbpSubjectContactItemTypes.МобиленЛичен, "личен мобилен" }
                , { SbpSubjectContactItemTypes.ТелефонЛичен, "личен телефон" }
                , { SbpSubjectContactItemTypes.ЛиченSkype, "личен Skype" }
                , { SbpSubjectContactItemTypes.ЕмейлСлужебен, "служебен e-mail" }
                , { SbpSubjectContactItemTypes.МобиленСлужебен, "служебен мобилен" }
                , { SbpSubjectContactItemTypes.ТелефонСлужебен, "служебен телефон" }
                , { SbpSubjectContactItemTypes.СлужебенSkype, "служебен Skype" }
            };
        }
    }
}
