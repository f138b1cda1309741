/*
 * Shows the caller's list of library items in a grid. OK copies the grid's current item into
 * selected and closes with DialogResult.OK. The caller then reads that item through
 * GetSelectedObligationLibraryItem.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using zendelio.Utils;

namespace zendelio.OperationalFinance.FinancePositions
{
    /// <summary>
    /// Picks one ready-made position from the deal configuration's obligation library; after OK
    /// GetSelectedObligationLibraryItem gives the focused item (null when the list was empty).
    /// </summary>
    public class ObligationLibraryBrowser : XtraForm
    {
        private BindingSource itemsBindingSource = new BindingSource();
        /// <summary>
        /// Stays null after Cancel, because it is assigned only in the OK handler.
        /// </summary>
        private GlObligationLibraryItem selected;

        public ObligationLibraryBrowser(List<GlObligationLibraryItem> Items)
        {
            Text = "Библиотека с позиции";
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;

            // The caller's list is bound as given and is not copied here.
            itemsBindingSource.DataSource = Items;
            PlainForms.AddGrid(this, itemsBindingSource, "ServiceCode", "Услуга", "SupplierName", "Доставчик", "CustomerName", "Клиент", "CurrencyCode", "Валута");
            PlainForms.AddOkCancel(this, (s, e) =>
            {
                // BindingSource.Current is the item at the current position, so the item that is
                // focused when OK is pressed is the one returned.
                selected = itemsBindingSource.Current as GlObligationLibraryItem;
                DialogResult = DialogResult.OK;
                Close();
            });
        }

        public GlObligationLibraryItem GetSelectedObligationLibraryItem()
        {
            return selected;
        }
    }
}
