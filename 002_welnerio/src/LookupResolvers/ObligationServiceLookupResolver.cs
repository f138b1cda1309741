/*
 * Fills ArticleName on obligation records by asking the service for the cost-article list of one
 * accounting company and matching on ArticleId. The request carries the main form's session key
 * and the role key, and the using block disposes the client when it ends. The request is sent even
 * when the obligation list is empty.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.LookupResolvers
{
    public static class ObligationServiceLookupResolver
    {
        public static void Resolve(List<ObligationContainer> Obligations, IMainForm MainForm, RoleContainer Role, int CompanyAccountingId)
        {
            using (IenolasvcClient svc = new IenolasvcClient())
            {
                ACC_ArticleControlResponse data = svc.ACC_ArticleControl(new ACC_ArticleControlRequest()
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = Role.Key,
                    Command = ArticleControlCommandsTypes.List,
                    ListType = ArticleListTypes.CostArticles,
                    CompanyAccountingId = CompanyAccountingId
                });

                // A missing response, article list or log each throws with its own message, so the
                // absent part can be told apart.
                if (data is null)
                    throw new Exception("вътрешна грешка 1");

                if (data.Articles is null)
                    throw new Exception("вътрешна грешка 2");

                if (data.Log is null)
                    throw new Exception("вътрешна грешка 3");

                // When the service reports errors, the messages are shown and the method returns
                // before any obligation is touched.
                if (data.Log.ErrorCount > 0)
                {
                    MainForm.ShowProcessMessages(data.Log, "", "");
                    return;
                }

                foreach (ObligationContainer itm in Obligations)
                {
                    // Runs a linear search for each obligation, so 200 obligations against 1,000
                    // articles means up to 200,000 comparisons. An unmatched ArticleId leaves the
                    // existing name unchanged.
                    var check = data.Articles.Where(p => p.ArticleId == itm.ArticleId).FirstOrDefault();
                    if (check != null)
                        itm.ArticleName = check.Name;
                }
            }
        }
    }
}
