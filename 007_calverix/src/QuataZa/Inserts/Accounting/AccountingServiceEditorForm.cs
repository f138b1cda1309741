using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Счетоводна услуга. Редактира подадения обект; записът е работа на извикващия (през GetArticle).
    /// </summary>
    public class AccountingServiceEditorForm : PlainDialog
    {
        private ArticleContainer item;

        public AccountingServiceEditorForm(IMainForm MainForm, RoleContainer Role, ArticleContainer Item)
        {
            item = Item;
            Text = "Услуга";
            EditItem(item);
        }

        public ArticleContainer GetArticle()
        {
            return item;
        }
    }
}
