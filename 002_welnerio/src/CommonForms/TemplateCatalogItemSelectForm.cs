/*
 * Offers a caller-supplied list of templates. GetSelectedItem returns the current entry, or null
 * if it is not a TemplateCatalogItem.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Избор на шаблон от подадения списък.
    /// </summary>
    public class TemplateCatalogItemSelectForm : ListSelectForm
    {
        public TemplateCatalogItemSelectForm(List<TemplateCatalogItem> Templates)
        {
            Text = "Избор на шаблон";
            SetItems(Templates);
        }

        public TemplateCatalogItem GetSelectedItem()
        {
            return Current as TemplateCatalogItem;
        }
    }
}
