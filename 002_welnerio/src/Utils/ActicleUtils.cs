/*
 * Fetches the article list for one company accounting from the service, sending the main form's
 * session key and the stored role key. A missing response, a missing article list, a missing log
 * or any logged error throws an exception instead of returning.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Security.Policy;

namespace welnerio.Utils
{
    public class ActicleUtils
    {
        IMainForm MainForm;
        RoleContainer Role;

        public ActicleUtils(IMainForm MainForm, RoleContainer Role)
        {
            this.MainForm = MainForm;
            this.Role = Role;
        }
        public List<ArticleContainer> GetCompanyAccountingArticles(int CompanyAccountingId)
        {
            using (IenolasvcClient c = new IenolasvcClient())
            {
                ACC_ArticleControlRequest q = new ACC_ArticleControlRequest()
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = Role.Key,
                    Command = ArticleControlCommandsTypes.GetArticles,
                    CompanyAccountingId = CompanyAccountingId,
                    ListType = ArticleListTypes.articInEnola,
                };

                ACC_ArticleControlResponse r = c.ACC_ArticleControl(q);
                if (r == null) throw new Exception("вътрешна грешка 1");
                if (r.Articles == null) throw new Exception("вътрешна грешка 2");
                if (r.Log == null) throw new Exception("вътрешна грешка 3");
                // Logged errors fail the call even when Articles arrived, so a caller gets either
                // the full list or an exception, never a partial result.
                if (r.Log.ErrorCount > 0) throw new Exception("вътрешна грешка 4");
                
                return r.Articles;
            }
        }
    }
}
