/*
 * Maps each CRM account status value to a display name, using a static list of status and name
 * pairs that is built on first use. Resolve returns the plain name. ResolveAsHtml returns the same
 * name, but wraps the work-banned status in bold red markup with an icon tag. Both resolvers
 * return one fixed fallback text when a status has no entry. Each resolver checks the list for
 * null and calls CreateLookup before searching it.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;
using System.Linq;

namespace selvano.Model
{
    public class AccountStatusNameLookup
    {
        /// <summary>
        /// Shared by all callers and null until the first Resolve or ResolveAsHtml call builds it;
        /// nothing rebuilds it afterwards.
        /// </summary>
        static List<AccountStatusNameLookup> lookup;
        public CRMAccountStatusTypes Status { get; set; }
        public string StatusName { get; set; }

        static void CreateLookup()
        {
            // Holds nine pairs. Any status value not listed here makes both resolvers return the
            // fallback text instead of a name.
            lookup = new List<AccountStatusNameLookup>()
                {
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.Signal, 
                         StatusName = "следа"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.LeadWithContract, 
                         StatusName = "бъдещ клиент"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.New, 
                         StatusName = "нов"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.Regular, 
                         StatusName = "регулярен"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.NoWork, 
                         StatusName = "не е работил скоро"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.WorkBanned, 
                         StatusName = "забрана за работа"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.Lost, 
                         StatusName = "загубен"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.Closed, 
                         StatusName = "закрита фирма"
                    },
                    new AccountStatusNameLookup()
                    {
                         Status = CRMAccountStatusTypes.Renewed, 
                         StatusName = "възстановен"
                    },
                };
        }

        public static string Resolve(CRMAccountStatusTypes Status)
        {
            if (lookup==null)
            {
                CreateLookup();
            }
            // A linear search that takes the first matching pair, so if a status were listed
            // twice, the earlier entry would win.
            var f = lookup.Where(p => p.Status == Status).FirstOrDefault();
            if (f == null)
            {
                return "не може да се визуализира";
            }
            return f.StatusName;
        }

        public static string ResolveAsHtml(CRMAccountStatusTypes Status)
        {
            if (lookup == null)
            {
                CreateLookup();
            }
            var f = lookup.Where(p => p.Status == Status).FirstOrDefault();
            if (f == null)
            {
                return "не може да се визуализира";
            }
            // Only WorkBanned gets markup. For example, Lost yields its plain name, exactly as
            // Resolve would return it.
            if (Status == CRMAccountStatusTypes.WorkBanned)
            {
                return string.Format("<image=Stop16><b><color=red>{0}</color></b>", f.StatusName);
            }
            return f.StatusName;
        }
    }
}
