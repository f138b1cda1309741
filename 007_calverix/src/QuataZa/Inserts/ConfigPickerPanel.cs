/*
 * Base for a navigator panel that picks one item from a lookup and edits that item's configuration
 * in a property grid. Exec attaches the panel and fills the lookup from GetItems, selecting the
 * first item. That selection fires LoadConfig, and its result becomes the shared config shown in
 * the grid. The Save button hands that same object to SaveConfig. Subclasses supply the three
 * abstract methods, and exceptions from them are caught inside the panel instead of reaching the
 * event handlers.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace calverix.QuataZa.Inserts
{
    /// <summary>
    /// Вложка на навигатора на QuataZa, която редактира настройките на избран горе елемент (фирма, модул, склад):
    /// избор, "Запис" и таблица на свойствата. Exec попълва избора; всеки избор зарежда настройките на елемента.
    /// </summary>
    public abstract class ConfigPickerPanel : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Null until Exec runs; the logging in the Try methods depends on it.
        /// </summary>
        protected IMainForm mainForm;
        protected RoleContainer role;
        /// <summary>
        /// Last loaded configuration. It stays null until a load succeeds, which keeps Save a no-op
        /// before then.
        /// </summary>
        protected object config;
        protected readonly LookUpEdit pickEdit = new LookUpEdit { Dock = DockStyle.Fill };
        protected readonly SimpleButton btnSave = new SimpleButton { Text = "Запис", Dock = DockStyle.Right };
        private readonly PropertyGrid configGrid = new PropertyGrid { Dock = DockStyle.Fill };

        protected ConfigPickerPanel(string DisplayMember)
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            // Fill controls are added before the docked ones, so the button docks right and the
            // top bar docks top first, and pickEdit and the grid take the remaining space.
            top.Controls.Add(pickEdit);
            top.Controls.Add(btnSave);
            Controls.Add(configGrid);
            Controls.Add(top);
            pickEdit.Properties.DisplayMember = DisplayMember;
            // Every selection change reloads the configuration, including the one TryRefillItems
            // makes.
            pickEdit.EditValueChanged += (s, e) => TryLoadConfig();
            btnSave.Click += (s, e) => TrySaveConfig();
        }

        /// <summary>The items to choose from.</summary>
        protected abstract IList GetItems();

        /// <summary>The configuration of the chosen item; one without gets a new one, which "Запис" saves.</summary>
        protected abstract object LoadConfig(object Item);

        protected abstract void SaveConfig(object Config);

        private void TryRefillItems()
        {
            // A ServiceException is swallowed without logging; any other exception is logged under
            // the class name.
            try
            {
                var items = GetItems();
                pickEdit.Properties.DataSource = items;
                // Setting the first item fires EditValueChanged, so its configuration loads at
                // once. A null or empty list sets no selection.
                if (items != null && items.Count > 0) pickEdit.EditValue = items[0];
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(GetType().Name + ".TryRefillItems", ex, true);
            }
        }

        private void TryLoadConfig()
        {
            try
            {
                // With nothing selected, nothing loads and the previous config stays.
                if (pickEdit.EditValue == null) return;
                // If LoadConfig throws, both config and the grid keep the previous object, so Save
                // still writes what the grid shows.
                config = LoadConfig(pickEdit.EditValue);
                configGrid.SelectedObject = config;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(GetType().Name + ".TryLoadConfig", ex, true);
            }
        }

        private void TrySaveConfig()
        {
            // No save is attempted before a configuration has loaded.
            if (config == null) return;
            try
            {
                SaveConfig(config);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при запис на настройките (" + GetType().Name + ".TrySaveConfig)", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            // Parent must be a Control; any other type throws InvalidCastException here.
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            // Runs last, after mainForm and role are set, because the handlers it triggers log
            // through mainForm.
            TryRefillItems();
        }

        public void Shutdown()
        {
            // Disposes the control, so the panel cannot be used again after Shutdown.
            Dispose();
        }
    }
}
