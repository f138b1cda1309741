/*
 * Maps twenty NDocTypes values to Bulgarian document labels, either as a list of Code/Name objects
 * or as a dictionary keyed by code, each newly built per call. The two methods carry the same
 * twenty pairs in the same order and must be edited together. Labels are not unique: WayBill, Docs
 * and DocAuth share one label, so a label cannot be mapped back to a single code.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class NDocTypesLookupResolver
    {
        /// <summary>
        /// Code holds the NDocTypes value from the service client, and Name holds the label paired
        /// with it in the initializers below.
        /// </summary>
        public NDocTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A new list is built on each call, with entries in the order written: the general
        /// document types first, then the VD-prefixed ones, then CrossDocs.
        /// </summary>
        public static List<NDocTypesLookupResolver> GetResolverAsList()
        {
            // Every VD-prefixed code's label ends in the same bracketed suffix. The codes ending
            // in M (VDPODM, VDPOCM, VDCMRM) add one word to the label of their counterpart without
            // M, which keeps each pair distinguishable when shown.
            List<NDocTypesLookupResolver> retList = new List<NDocTypesLookupResolver>()
            {
                new NDocTypesLookupResolver{ Code = NDocTypes.MISC,   Name = "заявка-договор"},
                new NDocTypesLookupResolver{ Code = NDocTypes.CMR,   Name = "CMR"},
                new NDocTypesLookupResolver{ Code = NDocTypes.WayBill,   Name = "товарителница"},
                new NDocTypesLookupResolver{ Code = NDocTypes.Cession,   Name = "цесия" },
                new NDocTypesLookupResolver{ Code = NDocTypes.MotorCession,   Name = "цесия (м)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.Docs,   Name = "товарителница" },
                new NDocTypesLookupResolver{ Code = NDocTypes.DocAuth,   Name = "товарителница"},
                new NDocTypesLookupResolver{ Code = NDocTypes.DocFiata,   Name = "FIATA товарителница" },
                new NDocTypesLookupResolver{ Code = NDocTypes.Manifest,   Name = "карго манифест" },
                new NDocTypesLookupResolver{ Code = NDocTypes.VDPOD,   Name = "POD (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.VDPOC,   Name = "POC (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.VDCMR,   Name = "CMR (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.VDTRMV,   Name = "EX1 (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.VDINV,   Name = "фактура за продажба (В.Д.)" },
                new NDocTypesLookupResolver{ Code = NDocTypes.VDGENERAL,   Name = "сертификат (В.Д.)" },
                new NDocTypesLookupResolver{ Code = NDocTypes.VDOTHER,   Name = "друго (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.VDPODM,   Name = "POD групажно (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.VDPOCM,   Name = "POC групажно (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.VDCMRM,   Name = "CMR групажно (В.Д.)"},
                new NDocTypesLookupResolver{ Code = NDocTypes.CrossDocs,   Name = "Cross docs ПП"}
            };

            // The caller receives the list as built and owns it, so changing it does not affect
            // later calls.
            return retList;
        }

        /// <summary>
        /// Indexing with an NDocTypes value outside the twenty keys throws KeyNotFoundException.
        /// Keys must stay unique, because the collection initializer calls Add, which throws
        /// ArgumentException on a repeated key; repeated labels, by contrast, are allowed.
        /// </summary>
        public static Dictionary<NDocTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<NDocTypes, string>
                { 
                    { NDocTypes.MISC,   "заявка-договор"},
                    { NDocTypes.CMR,   "CMR" },
                    { NDocTypes.WayBill,   "товарителница"},
                    { NDocTypes.Cession,   "цесия"},
                    { NDocTypes.MotorCession,   "цесия (м)"}, 
                    { NDocTypes.Docs,   "товарителница"},
                    { NDocTypes.DocAuth ,   "товарителница"},
                    { NDocTypes.DocFiata,   "FIATA товарителница"},
                    { NDocTypes.Manifest,   "карго манифест"},
                    { NDocTypes.VDPOD,   "POD (В.Д.)"},
                    { NDocTypes.VDPOC,   "POC (В.Д.)"},
                    { NDocTypes.VDCMR,   "CMR (В.Д.)"},
                    { NDocTypes.VDTRMV,   "EX1 (В.Д.)"},
                    { NDocTypes.VDINV,   "фактура за продажба (В.Д.)" },
                    { NDocTypes.VDGENERAL,   "сертификат (В.Д.)" },
                    { NDocTypes.VDOTHER,   "друго (В.Д.)"},
                    { NDocTypes.VDPODM,   "POD групажно (В.Д.)"},
                    { NDocTypes.VDPOCM,   "POC групажно (В.Д.)"},
                    { NDocTypes.VDCMRM,   "CMR групажно (В.Д.)"},
                    { NDocTypes.CrossDocs,   "Cross docs ПП"}
                };
        }
    }
}
