using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Inserts.WMS
{
    /// <summary>
    /// Шаблоните за етикет на транспортна единица (TemplateCatalogItemTypes.ExportUnitLabel) от шаблоните за
    /// конфигурация на складовете; добавят се в "Шаблони за конфигурация". Вложка на навигатора на QuataZa.
    /// </summary>
    public class ExportUnitsLabelsControl : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private readonly BindingSource itemsBS = new BindingSource();
        private readonly GridControl itemsGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView itemsView = new GridView();
        private readonly SimpleButton btnRefill = new SimpleButton { Text = "Опресни", Dock = DockStyle.Left };

        public ExportUnitsLabelsControl()
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(btnRefill);
            itemsGrid.MainView = itemsView;
            itemsGrid.DataSource = itemsBS;
            itemsView.Columns.AddVisible("Name", "Наименование");
            itemsView.Columns.AddVisible("TemplateTypeName", "Вид");
            itemsView.Columns.AddVisible("TemplateUri", "Шаблон");
            Controls.Add(itemsGrid);
            Controls.Add(top);
            btnRefill.Click += (s, e) => Refill();
        }

        private void Refill()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WarehouseControlCommandTypes.GetConfigTemplates });
                    if (response == null || response.WarehoseConfigTemplates == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ExportUnitsLabelsControl.Refill) - сървъра не върна резултат", true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0) return;
                    itemsBS.DataSource = (response.WarehoseConfigTemplates.Configs ?? new List<WarehoseConfigTemplate>())
                        .Where(c => c.Config != null && c.Config.Templates != null)
                        .SelectMany(c => c.Config.Templates)
                        .Where(t => t.TemplateType == TemplateCatalogItemTypes.ExportUnitLabel && !t.IsDeleted).ToList();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ExportUnitsLabelsControl.Refill", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            Refill();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
