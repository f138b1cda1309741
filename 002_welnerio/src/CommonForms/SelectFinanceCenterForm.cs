/*
 * Shows a caller-supplied list of finance centers for choosing one. GetSelected returns the
 * current item cast to CompanyFinanceCenterContainer, or null if it is of another type.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Избор на финансов център от подадения списък.
    /// </summary>
    public class SelectFinanceCenterForm : ListSelectForm
    {
        public SelectFinanceCenterForm(List<CompanyFinanceCenterContainer> FinanceCenters)
        {
            Text = "Избор на финансов център";
            SetItems(FinanceCenters);
        }

        public CompanyFinanceCenterContainer GetSelected()
        {
            return Current as CompanyFinanceCenterContainer;
        }
    }
}
