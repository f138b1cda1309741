/*
 * Shows the members of one subjects group in a read-only DevExpress grid and lets the user add or
 * remove members through the subject service. A group is loaded by GetWmsWaregouseSuppliers,
 * GetWmsWaregouseCustomers or Refill(int). Each stores the result in the group field and binds its
 * Items to the binding source, and a null result or an error empties the grid. RegisterGroupMember
 * and RemoveGroupMember do nothing while group is null. After a successful service call they
 * reload the group by its id, so the grid shows the stored state. Removal is reached only through
 * the grid's context popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Services;

namespace welnerio.Subjects.Inserts
{
    /// <summary>
    /// ProcessMessage is empty, so messages sent to this receiver leave the view unchanged.
    /// </summary>
    public class GroupListBrowser : XtraUserControl, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private SubjectService service;
        private WaitComponent wait;
        /// <summary>
        /// The group currently shown; null means none is loaded. The private Refill reads its
        /// GroupId, so it must be non-null before that method runs.
        /// </summary>
        private GroupContainer group;

        private IContainer components;
        private GridControl groupItemsGrid;
        private GridView groupItemsView;
        private BindingSource groupItemsBindingSource;
        private GridColumn colSubjectName;
        private GridColumn colSubjectRegistration;
        private GridColumn colCommentOnAddition;
        private GridColumn colCommentOnRemoval;
        private BarManager bm;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnRemoveFromGroup;
        private PopupMenu groupItemsPopup;
        
        /// <summary>
        /// Builds only the layout; mainForm, role and service stay null, so any data call on this
        /// instance reaches a null service.
        /// </summary>
        public GroupListBrowser()
        {
            InitializeComponent();
        }

        public GroupListBrowser(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            this.wait = new WaitComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.service = new SubjectService(this.mainForm, this.role);
        }

        public void GetWmsWaregouseSuppliers(int WarehouseGroupId, Boolean CreateIfNotExsists)
        {
            try
            {
                this.group = this.service.GetWmsWaregouseSuppliers(WarehouseGroupId, CreateIfNotExsists, true);
                
                // Clearing on null keeps the previous group's rows from staying visible under an
                // empty selection.
                if (this.group == null)
                {
                    this.groupItemsBindingSource.Clear();
                    return;
                }

                this.groupItemsBindingSource.DataSource = this.group.Items;
            }
            catch (Exception ex)
            {
                // Dropping the group after an error turns both member actions into no-ops until a
                // load succeeds.
                this.group = null;
                this.groupItemsBindingSource.Clear();
                XtraMessageBox.Show(ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the suppliers loader, differing only in the service call.
        /// </summary>
        public void GetWmsWaregouseCustomers(int WarehouseGroupId, Boolean CreateIfNotExsists)
        {
            try
            {
                this.group = this.service.GetWmsWaregouseCustomers(WarehouseGroupId, CreateIfNotExsists, true);

                if (this.group == null)
                {
                    this.groupItemsBindingSource.Clear();
                    return;
                }

                this.groupItemsBindingSource.DataSource = this.group.Items;
            }
            catch (Exception ex)
            {
                this.group = null;
                this.groupItemsBindingSource.Clear();
                XtraMessageBox.Show(ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the current group by id and rebinds the grid. Callers must ensure group is
        /// non-null: the member methods check it, and Refill(int) sets a stub first.
        /// </summary>
        private void Refill()
        {
            this.group = this.service.LoadSubjectsGroup(this.group.GroupId);

            if (this.group == null)
            {
                this.groupItemsBindingSource.Clear();
                return;
            }

            this.groupItemsBindingSource.DataSource = this.group.Items;
        }

        /// <summary>
        /// Loads the subjects group with the given id; a group that does not load empties the grid.
        /// </summary>
        public void Refill(int GroupId)
        {
            try
            {
                // A stub carrying only the id is enough, because the private Refill reads nothing
                // else before replacing it with the loaded group.
                this.group = new GroupContainer() { GroupId = GroupId };
                this.Refill();
            }
            catch
            {
            }
        }

        public void RegisterGroupMember()
        {
            try
            {
                if (this.group == null)
                {
                    return;
                }

                // The using block disposes the dialog on every exit path, including the early
                // returns.
                using (SelectCompanyForm dialog = new SelectCompanyForm(this.mainForm, this.role, true))
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // A dialog confirmed with no selection adds nothing.
                    if (dialog.GetSelected() == null)
                    {
                        return;
                    }

                    // Only the subject identity and the current group id are filled; the comment
                    // fields are left unset.
                    GroupItemContainer item = new GroupItemContainer()
                    {
                        SubjectId = dialog.GetSelected().SubjectId,
                        SubjectName = dialog.GetSelected().Name,
                        SubjectRegistration = dialog.GetSelected().Registration,
                        GroupId = this.group.GroupId
                    };

                    this.service.AddToSubjectsGroup(item);

                    // Reloading rather than appending the item makes the grid show what the
                    // service actually stored.
                    this.Refill();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RemoveGroupMember()
        {
            try
            {
                if (this.group == null)
                {
                    return;
                }

                // Current is the binding source's focused row; it is null when the grid is empty,
                // and then nothing happens.
                GroupItemContainer item = this.groupItemsBindingSource.Current as GroupItemContainer;
                if (item == null)
                {
                    return;
                }

                // Only an explicit Yes proceeds; the prompt names both the subject and the group
                // so the user can check the target.
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от група {1}. Моля потвърдете.", item.SubjectName, this.group.Name), "Изключване от група", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.service.RemoveFromSubjectsGroup(item);

                    this.Refill();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Изключване от група", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        private void btnRemoveFromGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RemoveGroupMember();
        }
        private void groupItemsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only user, row and column menus open the custom popup; other menu types are left
            // alone here.
            if (e.MenuType == GridMenuType.User || e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                // The popup is placed at the mouse's screen position, where the right-click
                // happened.
                this.groupItemsPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Disposing components also releases the binding source, bar manager and popup, which were
        /// created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is typed to GroupItemContainer, so the four read-only columns bind by
        /// field name before any data arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupItemsGrid = new GridControl();
            this.groupItemsBindingSource = new BindingSource(this.components);
            this.groupItemsView = new GridView();
            this.colSubjectName = new GridColumn();
            this.colSubjectRegistration = new GridColumn();
            this.colCommentOnAddition = new GridColumn();
            this.colCommentOnRemoval = new GridColumn();
            this.bm = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.btnRemoveFromGroup = new BarButtonItem();
            this.groupItemsPopup = new PopupMenu(this.components);
            ((ISupportInitialize)(this.groupItemsGrid)).BeginInit();
            ((ISupportInitialize)(this.groupItemsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.groupItemsView)).BeginInit();
            ((ISupportInitialize)(this.bm)).BeginInit();
            ((ISupportInitialize)(this.groupItemsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // groupItemsGrid
            // 
            this.groupItemsGrid.DataSource = this.groupItemsBindingSource;
            this.groupItemsGrid.Dock = DockStyle.Fill;
            this.groupItemsGrid.Location = new Point(0, 0);
            this.groupItemsGrid.MainView = this.groupItemsView;
            this.groupItemsGrid.Name = "groupItemsGrid";
            this.groupItemsGrid.Size = new Size(852, 531);
            this.groupItemsGrid.TabIndex = 0;
            this.groupItemsGrid.ViewCollection.AddRange(new BaseView[] {
            this.groupItemsView});
            // 
            // groupItemsBindingSource
            // 
            this.groupItemsBindingSource.DataSource = typeof(GroupItemContainer);
            // 
            // groupItemsView
            // 
            this.groupItemsView.Columns.AddRange(new GridColumn[] {
            this.colSubjectName,
            this.colSubjectRegistration,
            this.colCommentOnAddition,
            this.colCommentOnRemoval});
            this.groupItemsView.GridControl = this.groupItemsGrid;
            this.groupItemsView.Name = "groupItemsView";
            this.groupItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.groupItemsView.OptionsView.ShowGroupPanel = false;
            this.groupItemsView.OptionsView.ShowIndicator = false;
            this.groupItemsView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.groupItemsView_PopupMenuShowing);
            // 
            // colSubjectName
            // 
            this.colSubjectName.Caption = "Име";
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.OptionsColumn.AllowEdit = false;
            this.colSubjectName.OptionsColumn.ReadOnly = true;
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 0;
            this.colSubjectName.Width = 258;
            // 
            // colSubjectRegistration
            // 
            this.colSubjectRegistration.Caption = "Регистрация";
            this.colSubjectRegistration.FieldName = "SubjectRegistration";
            this.colSubjectRegistration.Name = "colSubjectRegistration";
            this.colSubjectRegistration.OptionsColumn.AllowEdit = false;
            this.colSubjectRegistration.OptionsColumn.FixedWidth = true;
            this.colSubjectRegistration.OptionsColumn.ReadOnly = true;
            this.colSubjectRegistration.Visible = true;
            this.colSubjectRegistration.VisibleIndex = 1;
            this.colSubjectRegistration.Width = 120;
            // 
            // colCommentOnAddition
            // 
            this.colCommentOnAddition.Caption = "Коментар при добавяне";
            this.colCommentOnAddition.FieldName = "CommentOnAddition";
            this.colCommentOnAddition.Name = "colCommentOnAddition";
            this.colCommentOnAddition.OptionsColumn.AllowEdit = false;
            this.colCommentOnAddition.OptionsColumn.ReadOnly = true;
            this.colCommentOnAddition.Visible = true;
            this.colCommentOnAddition.VisibleIndex = 2;
            this.colCommentOnAddition.Width = 235;
            // 
            // colCommentOnRemoval
            // 
            this.colCommentOnRemoval.Caption = "Коментар при изключване";
            this.colCommentOnRemoval.FieldName = "CommentOnRemoval";
            this.colCommentOnRemoval.Name = "colCommentOnRemoval";
            this.colCommentOnRemoval.OptionsColumn.AllowEdit = false;
            this.colCommentOnRemoval.OptionsColumn.ReadOnly = true;
            this.colCommentOnRemoval.Visible = true;
            this.colCommentOnRemoval.VisibleIndex = 3;
            this.colCommentOnRemoval.Width = 237;
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new BarItem[] {
            this.btnRemoveFromGroup});
            this.bm.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(852, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 531);
            this.barDockControlBottom.Size = new Size(852, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 531);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(852, 0);
            this.barDockControlRight.Size = new Size(0, 531);
            // 
            // btnRemoveFromGroup
            // 
            this.btnRemoveFromGroup.Caption = "Изключване от групата";
            this.btnRemoveFromGroup.Id = 0;
            this.btnRemoveFromGroup.Name = "btnRemoveFromGroup";
            this.btnRemoveFromGroup.ItemClick += new ItemClickEventHandler(this.btnRemoveFromGroup_ItemClick);
            // 
            // groupItemsPopup
            // 
            this.groupItemsPopup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnRemoveFromGroup)});
            this.groupItemsPopup.Manager = this.bm;
            this.groupItemsPopup.Name = "groupItemsPopup";
            // 
            // GroupListBrowser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupItemsGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GroupListBrowser";
            this.Size = new Size(852, 531);
            ((ISupportInitialize)(this.groupItemsGrid)).EndInit();
            ((ISupportInitialize)(this.groupItemsBindingSource)).EndInit();
            ((ISupportInitialize)(this.groupItemsView)).EndInit();
            ((ISupportInitialize)(this.bm)).EndInit();
            ((ISupportInitialize)(this.groupItemsPopup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
