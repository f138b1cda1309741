/*
 * Shows a warehouse's script libraries as a tree on the left, with the scripts of the selected
 * tree item in a grid on the right. Refill loads the group library and the warehouse library
 * through the service and binds their items to the tree. Each time the current tree item changes,
 * RefillScripts rebinds the grid. Add, edit, delete and restore change the script metadata objects
 * held inside the two loaded libraries, save both libraries whole, and then refill the grid.
 * Refill must run before those actions, because they save only the libraries it loaded.
 */
namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.ServiceModel;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.Services;
    using calverix.QuataZa.Inserts.WMS.Editors;
    
    public partial class WarehouseScriptLibraryControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only ShowDeletedScripts is read here. When it is true the grid lists only deleted
        /// scripts, and otherwise only live ones. A change takes effect on the next RefillScripts.
        /// </summary>
        public WarehouseScriptLibraryControlSettings ControlSettings { get; set; }

        IMainForm mainForm;
        RoleContainer role;

        /// <summary>
        /// Set by Refill, which reads its group id and warehouse id to choose the two libraries to
        /// load.
        /// </summary>
        WarehouseContainer warehouse;
        EnbeScriptService service;
        /// <summary>
        /// The tree items are the Scripts entries of these two objects, so any change to an item's
        /// scripts is a change to these libraries. That is why every save sends the whole library.
        /// </summary>
        EnbeScriptLibraryWMSGroup scriptLibraryWMSGroup;
        EnbeScriptLibraryWMSWarehouse scriptLibraryWMSWarehouse;
                    
        /// <summary>
        /// Leaves mainForm, role, service and ControlSettings null, so Refill and the script
        /// actions fail on this instance.
        /// </summary>
        public WarehouseScriptLibraryControl()
        {
            InitializeComponent();
        }
        
        public WarehouseScriptLibraryControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            
            mainForm = MainForm;
            role = Role;

            // The same mainForm and role are passed on to every EnbeScriptEditor this control
            // opens.
            service = new EnbeScriptService(mainForm, role);

            this.ControlSettings = new WarehouseScriptLibraryControlSettings();            
        }

        /// <summary>
        /// Group scripts are listed before warehouse scripts, so the tree holds the group's items
        /// followed by the warehouse's. Either library may be null or have no scripts, and then it
        /// adds nothing. Any exception is caught here (the service has shown it), and the tree
        /// and both libraries are cleared.
        /// </summary>
        public void Refill(WarehouseContainer Warehouse)
        {
            this.warehouse = Warehouse;

            try
            {
                List<EnbeScriptLibraryItem> list = new List<EnbeScriptLibraryItem>();

                this.scriptLibraryWMSGroup = this.service.LoadWMSGroupScriptLibrary(this.warehouse.WarehouseGroupId);

                if (this.scriptLibraryWMSGroup != null && this.scriptLibraryWMSGroup.Scripts != null)
                {
                    list.AddRange(this.scriptLibraryWMSGroup.Scripts);
                }
                    
                this.scriptLibraryWMSWarehouse = this.service.LoadWMSWarehouseScriptLibrary(this.warehouse.WarehouseId);

                if (this.scriptLibraryWMSWarehouse != null && this.scriptLibraryWMSWarehouse.Scripts != null)
                {
                    list.AddRange(this.scriptLibraryWMSWarehouse.Scripts);
                }

                // The tree nests these items by ItemId and ItemParentId, as set in the designer,
                // so parents and children may come from either library.
                this.libraryItemsBindingSource.DataSource = list;

            }
            catch
            {
                // With both libraries null, later actions skip every library save.
                this.scriptLibraryWMSGroup = null;
                this.scriptLibraryWMSWarehouse = null;
                this.libraryItemsBindingSource.DataSource = new List<EnbeScriptLibraryItem>();
            }
        }

        /// <summary>
        /// With no current item the method returns at once, and the grid keeps the rows it already
        /// had. For example, an item with three scripts, one of which has DeletedAt set, shows two
        /// rows by default and one row when ShowDeletedScripts is true.
        /// </summary>
        public void RefillScripts()
        {
            EnbeScriptLibraryItem item = this.libraryItemsBindingSource.Current as EnbeScriptLibraryItem;

            if (item == null)
            {
                return;
            }

            if (item.Scripts == null)
            {
                this.scriptsBindingSource.Clear();
            }
            else if (this.ControlSettings.ShowDeletedScripts == true)
            {
                // ToList binds a new list, so scripts added to item.Scripts later appear only
                // after another RefillScripts.
                this.scriptsBindingSource.DataSource = item.Scripts.Where(w => w.DeletedAt.HasValue).ToList();                
            }
            else
            {
                this.scriptsBindingSource.DataSource = item.Scripts.Where(w => !w.DeletedAt.HasValue).ToList();  
            }

            // Passing false tells the bound grid to reread the values without rereading the column
            // schema.
            this.scriptsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Does nothing when no tree item is current or the item is a category. Unlike EditScript
        /// it catches nothing, so an exception from the service reaches the caller.
        /// </summary>
        public void AddNewScript()
        {
            EnbeScriptLibraryItem item = this.libraryItemsBindingSource.Current as EnbeScriptLibraryItem;

            if (item == null)
            {
                return;
            }

            if (item.IsCategory == true)
            {
                return;
            }

            // Captured once here and used as the new script's creation time.
            DateTime now = DateTime.Now;

            // The new GUID is both the script id and the base of its file name, for example
            // "<guid>.js".
            string scriptId = Guid.NewGuid().ToString();

            EnbeScriptMetadata script = new EnbeScriptMetadata()
            {
                CreatedAt = now,
                CreatedBy = this.mainForm.GetLogin(),
                CreatedByName = this.mainForm.GetEmployeeInfo().PersonName,
                
                EnbeScriptId = scriptId,
                EnbeScriptFileName = String.Format("{0}.js", scriptId),
                EnbeScriptLanguage = "java script",
                EnbeScriptName = "Без име",

                TypeDescriptor = item.TypeDescriptor,
                TypeDescriptorId = item.TypeDescriptorId
            };

            // If the editor closes with anything other than OK, nothing is added and nothing is
            // saved.
            using (EnbeScriptEditor editor = new EnbeScriptEditor(this.mainForm, this.role, script))
            {
                if (editor.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Only the name is copied back from the editor's metadata. The script text is read
                // separately when the file is saved below.
                script.EnbeScriptName = editor.GetScriptMetadata().EnbeScriptName;

                if (item.Scripts == null)
                {
                    item.Scripts = new List<EnbeScriptMetadata>();
                }

                item.Scripts.Add(script);

                // Both loaded libraries are saved, because the item is not tracked back to the
                // library it came from. The libraries are saved before the script file.
                if (this.scriptLibraryWMSGroup != null)
                {
                    this.service.SaveScriptLibrary(this.scriptLibraryWMSGroup);
                }

                if (this.scriptLibraryWMSWarehouse != null)
                {
                    this.service.SaveScriptLibrary(this.scriptLibraryWMSWarehouse);
                }

                this.service.SaveScriptFile(script, editor.GetScriptText());

                this.RefillScripts();
            }
        }

        /// <summary>
        /// Loads the script text before the editor opens. Any exception from loading, the editor or
        /// saving is caught and ignored, and changes already made to the in-memory metadata stay in
        /// place.
        /// </summary>
        void EditScript()
        {
            try
            {
                EnbeScriptMetadata script = this.scriptsBindingSource.Current as EnbeScriptMetadata;

                if (script == null)
                {
                    return;
                }

                string scriptText = this.service.LoadScriptFile(script);

                using (EnbeScriptEditor editor = new EnbeScriptEditor(this.mainForm, this.role, script))
                {
                    editor.SetScriptText(scriptText);

                    if (editor.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // Metadata is changed only after OK, so Cancel leaves the script untouched.
                    script.EnbeScriptName = editor.GetScriptMetadata().EnbeScriptName;

                    DateTime now = DateTime.Now;

                    script.ModifiedAt = now;
                    script.ModifiedBy = this.mainForm.GetLogin();
                    script.ModifiedByName = this.mainForm.GetEmployeeInfo().PersonName;

                    if (this.scriptLibraryWMSGroup != null)
                    {
                        this.service.SaveScriptLibrary(this.scriptLibraryWMSGroup);
                    }

                    if (this.scriptLibraryWMSWarehouse != null)
                    {
                        this.service.SaveScriptLibrary(this.scriptLibraryWMSWarehouse);
                    }

                    this.service.SaveScriptFile(script, editor.GetScriptText());

                    this.RefillScripts();
                }
            }
            catch { }
        }

        /// <summary>
        /// A soft delete: the script stays in item.Scripts and its file is not touched. Only the
        /// deletion fields are set, so after the refill the script leaves the default view and
        /// shows when ShowDeletedScripts is true.
        /// </summary>
        void DeleteScript()
        {
            EnbeScriptMetadata script = this.scriptsBindingSource.Current as EnbeScriptMetadata;

            if (script == null)
            {
                return;
            }

            DialogResult result = XtraMessageBox.Show(
                String.Format("Избрахте изтриване на '{0}'. Моля потвърдете.", script.EnbeScriptName),
                "Изтриване на скрипт", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Any answer other than Yes, including closing the box, cancels.
            if (result != DialogResult.Yes)
            {
                return;
            }

            DateTime now = DateTime.Now;

            script.DeletedAt = now;
            script.DeletedBy = this.mainForm.GetLogin();
            script.DeletedByName = this.mainForm.GetEmployeeInfo().PersonName;

            if (this.scriptLibraryWMSGroup != null)
            {
                this.service.SaveScriptLibrary(this.scriptLibraryWMSGroup);
            }

            if (this.scriptLibraryWMSWarehouse != null)
            {
                this.service.SaveScriptLibrary(this.scriptLibraryWMSWarehouse);
            }

            this.RefillScripts();
        }

        /// <summary>
        /// Reverses DeleteScript after the same kind of confirmation. It clears the deletion fields
        /// and saves both libraries.
        /// </summary>
        void UndeleteScript()
        {
            EnbeScriptMetadata script = this.scriptsBindingSource.Current as EnbeScriptMetadata;

            if (script == null)
            {
                return;
            }

            DialogResult result = XtraMessageBox.Show(
                String.Format("Избрахте възстановяване на '{0}'. Моля потвърдете.", script.EnbeScriptName),
                "Възстановяване на скрипт", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
            {
                return;
            }

            script.DeletedAt = null;
            script.DeletedBy = null;
            // The name is reset to an empty string, not to null.
            script.DeletedByName = "";

            if (this.scriptLibraryWMSGroup != null)
            {
                this.service.SaveScriptLibrary(this.scriptLibraryWMSGroup);
            }

            if (this.scriptLibraryWMSWarehouse != null)
            {
                this.service.SaveScriptLibrary(this.scriptLibraryWMSWarehouse);
            }

            this.RefillScripts();
        }

        private void libraryItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.RefillScripts();
        }

        /// <summary>
        /// The designer gives the edit button tag 1 and the delete button tag 2. Both checks read
        /// Tag, so a button without a tag would throw here.
        /// </summary>
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
            {
                this.EditScript();
            }

            if (e.Button.Tag.ToString() == "2")
            {
                this.DeleteScript();
            }
        }

        private void scriptsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only row and user-area menus are replaced by scriptsPopup at the cursor. Other menu
            // types keep the grid's default behavior.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.scriptsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditScript_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EditScript();
        }

        private void btnDeleteScript_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DeleteScript();
        }

        private void scriptsView_DoubleClick(object sender, EventArgs e)
        {
            this.EditScript();
        }

        private void btnUnDeleteScript_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.UndeleteScript();
        }

        /// <summary>
        /// Shows either delete or restore, depending on whether the current script is already
        /// deleted. With no current script it returns, and the buttons keep the visibility from the
        /// last popup.
        /// </summary>
        private void scriptsPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            var script = scriptsBindingSource.Current as EnbeScriptMetadata;

            if (script == null)
            {
                return;
            }

            if (!script.DeletedAt.HasValue)
            {
                this.btnDeleteScript.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.btnUnDeleteScript.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.btnDeleteScript.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnUnDeleteScript.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

        }
    }
}
