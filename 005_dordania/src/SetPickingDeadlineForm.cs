/*
 * Lists the picking priorities the warehouse has in use and returns the one the user picks. Each
 * entry shows its name with its processing hours. OK does nothing until an item is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace dordania
{
    /// <summary>
    /// Избор на приоритет (и с него срок) за обработка на поръчка/документ за експедиция. Предлагат
    /// се използваните приоритети от конфигурацията на склада.
    /// </summary>
    public class SetPickingDeadlineForm : XtraForm
    {
        private ListBox prioritiesList;

        public SetPickingDeadlineForm(WmsWarehouseConfig Config)
        {
            Text = "Срок за обработка";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 300);
            prioritiesList = new ListBox() { Left = 12, Top = 12, Width = 376, Height = 240, FormattingEnabled = true };
            // Shows each entry as its name plus hours: a priority with 4 processing hours shows
            // its name followed by "(4 ч.)". Other item types keep their default text.
            prioritiesList.Format += (s, e) =>
            {
                var item = e.ListItem as WmsPickingPriorityTypeItem;
                if (item != null)
                    e.Value = string.Format("{0} ({1} ч.)", item.PriorityTypeName, item.HoursForProcessing);
            };
            // With no priority list in the config, the list stays empty and OK cannot close the
            // form.
            if (Config.PickingPriorities != null)
                prioritiesList.DataSource = Config.PickingPriorities.Where(w => w.IsUsed).ToList();
            var btnOk = new SimpleButton() { Left = 222, Top = 262, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 308, Top = 262, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                if (prioritiesList.SelectedItem == null) return;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { prioritiesList, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Precondition: an item is selected, which OK ensures; the selection is cast to
        /// WmsPickingPriorityTypeItem and its PriorityType is returned.
        /// </summary>
        public WmsPickingPriorityTypes GetPickingPriorityType()
        {
            return ((WmsPickingPriorityTypeItem)prioritiesList.SelectedItem).PriorityType;
        }
    }
}
