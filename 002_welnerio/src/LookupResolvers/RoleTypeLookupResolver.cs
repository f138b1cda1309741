/*
 * Gives Bulgarian names for role types both as an ordered list and as a dictionary keyed by
 * RoleTypes. The two hold the same four pairs in the same order but are written out separately, so
 * a change to one must be repeated in the other.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class RoleTypeLookupResolver
    {
        public RoleTypes RoleType { get; set; }

        public string RoleTypeName { get; set; }

        public static List<RoleTypeLookupResolver> GetResolverAsList()
        {
            return new List<RoleTypeLookupResolver>{
                new RoleTypeLookupResolver(){RoleType = RoleTypes.Standard, RoleTypeName = "стандартна"},
                new RoleTypeLookupResolver(){RoleType = RoleTypes.WebClientFree, RoleTypeName = "уеб потребители - самостоятелна роля"},
                new RoleTypeLookupResolver(){RoleType = RoleTypes.WebClientRolePattern, RoleTypeName = "уеб потребители - шаблон с четири роли"},
                new RoleTypeLookupResolver(){RoleType = RoleTypes.WebClientRolesPerSistaMember, RoleTypeName = "уеб потребители - роли за всяко поделение"}
            };
        }

        /// <summary>
        /// Collection-initializer entries go through Add, so a duplicate key would throw on every
        /// call. A role type not listed makes the indexer throw, while TryGetValue returns false
        /// instead.
        /// </summary>
        public static System.Collections.Generic.Dictionary<RoleTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<RoleTypes, string>
            {
                { RoleTypes.Standard, "стандартна" }
                , {RoleTypes.WebClientFree, "уеб потребители - самостоятелна роля" }
                , {RoleTypes.WebClientRolePattern, "уеб потребители - шаблон с четири роли" }
                ,{  RoleTypes.WebClientRolesPerSistaMember, "уеб потребители - роли за всяко поделение"}
            };
        }
    }
}
