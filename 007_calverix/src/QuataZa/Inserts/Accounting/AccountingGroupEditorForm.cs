using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Група услуги. Редактира подадения обект; записът е работа на извикващия (през GetArticleGroup).
    /// </summary>
    public class AccountingGroupEditorForm : PlainDialog
    {
        private ArticleGroupContainer item;

        public AccountingGroupEditorForm(IMainForm MainForm, RoleContainer Role, ArticleGroupContainer Item)
        {
            item = Item;
            Text = "Група услуги";
            EditItem(item);
        }

        public ArticleGroupContainer GetArticleGroup()
        {
            return item;
        }
    }
}
