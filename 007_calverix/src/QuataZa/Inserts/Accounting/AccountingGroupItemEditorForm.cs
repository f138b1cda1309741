using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Елемент (подгрупа) на група услуги. Редактира подадения обект; записът е работа на извикващия (през GetArticleGroupItem).
    /// </summary>
    public class AccountingGroupItemEditorForm : PlainDialog
    {
        private ArticleGroupItemContainer item;

        public AccountingGroupItemEditorForm(IMainForm MainForm, RoleContainer Role, ArticleGroupItemContainer Item)
        {
            item = Item;
            Text = "Подгрупа";
            EditItem(item);
        }

        public ArticleGroupItemContainer GetArticleGroupItem()
        {
            return item;
        }
    }
}
