/*
 * Runs a screen for managing the services and service groups of one company accounting. A ribbon's
 * two pages switch a tab control with hidden headers between a services grid and a split view of
 * groups and their items. Exec stores the main form and role, creates the AccountingService and
 * loads the accountings; choosing an accounting reloads both the services list and the groups
 * list. Moving to another group restarts a timer whose tick loads that group's items into a tree
 * linked by item id and parent id. Each save, activation, deactivation or deletion is sent to
 * AccountingService and is followed by a reload of the affected list from the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.CommonForms;
using calverix.QuataZa.Editors;

namespace calverix.QuataZa.Inserts.Accounting
{
	public partial class ServicesControl : XtraUserControl, IQuataZaInsert
	{
		/// <summary>
		/// Set by Exec and passed to every editor form; until Exec runs, this field, role and
		/// accountingService are null.
		/// </summary>
		private IMainForm mainForm;
		private RoleContainer role;
		private AccountingService accountingService;
		private List<CompanyAccountingContainer> accountings;
		
		public ServicesControl()
		{
			InitializeComponent();

			// Tab pages are switched only from ribbonControl1_SelectedPageChanged, so the tab
			// headers are hidden.
			xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
		}

		/// <summary>
		/// Loads all accountings into the lookup and selects the first. Assigning EditValue raises
		/// companyAccountingEdit_EditValueChanged, which loads that accounting's services and
		/// groups. With no accountings nothing is selected and both lists stay empty.
		/// </summary>
		private void RefillCompanyAccountings()
		{
			try
			{
				accountings = accountingService.GetCompanyAccountings();
				accountingsBindingSource.DataSource = accountings;
				if (accountings.Count > 0)
				{
					companyAccountingEdit.EditValue = accountings[0];
				}
			}
			catch (Exception ex){}
		}

		
		private void RefillCompanyAccountingArticles()
		{
			try
			{
				CompanyAccountingContainer accounting = companyAccountingEdit.EditValue as CompanyAccountingContainer;
				// This check comes before accountingService is used. Calls that arrive before
				// Exec, such as from btnFilter1 starting pressed in InitializeComponent, therefore
				// return here.
				if (accounting == null)
				{
					return;
				}

				// The three filter buttons share GroupIndex 1, so at most one is pressed; if none
				// is, the type stays None. Example: with Деактивирани pressed only the second test
				// matches, giving OnlyDeleted.
				ArticleListTypes type = ArticleListTypes.None;
				if (btnFilter1.Down)
					type = ArticleListTypes.OnlyActive;
				if (btnFilter2.Down)
					type = ArticleListTypes.OnlyDeleted;
				if (btnFilter3.Down)
					type = ArticleListTypes.All;

				List<ArticleContainer> list = accountingService.GetCompanyAccountingServices(accounting.CompanyAccountingId, type);
				// Sorted by Name before binding, so every reload after a save or filter change
				// comes back in alphabetical order.
				articlesBindingSource.DataSource = list.OrderBy(o => o.Name).ToList();
			}
			catch (Exception ex){}
		}

		private void RefillCompanyAccountingArticleGroups()
		{
			try
			{
				CompanyAccountingContainer accounting = companyAccountingEdit.EditValue as CompanyAccountingContainer;
				if (accounting == null)
				{
					return;
				}

				// Replacing the data source moves Current, which raises
				// articleGroupsBindingSource_CurrentChanged and, through the timer, reloads the
				// items tree for the new current group.
				articleGroupsBindingSource.DataSource = accountingService.GetArticleGroupsByCompanyAccounting(accounting.CompanyAccountingId);
			}
			catch (Exception ex){}
		}

		private void RefillArticleGroupsItems()
		{
			try
			{
				// Reads the group from the binding source rather than from a parameter, so the
				// selected group row decides which items are loaded.
				ArticleGroupContainer group = articleGroupsBindingSource.Current as ArticleGroupContainer;
				if (group == null)
					return;

				articleGroupItemsBindingSource.DataSource = accountingService.GetArticleItemsInGroup(group.ArticleGroupId).OrderBy(o => o.Name).ToList();
			}
			catch (Exception ex){}
		}

		private void AddNewService()
		{
			try
			{
				CompanyAccountingContainer accounting = companyAccountingEdit.EditValue as CompanyAccountingContainer;
				if (accounting == null)
				{
					return;
				}

				// A blank service bound to the selected accounting and marked IsService is handed
				// to the editor. Nothing is saved unless the dialog ends with OK.
				ArticleContainer newService = new ArticleContainer()
				{
					CompanyAccountingId = accounting.CompanyAccountingId,
					IsService = true,
					Code = "",
					Name = "",
				};
				
				using (AccountingServiceEditorForm form = new AccountingServiceEditorForm(mainForm, role, newService))
				{
					if (form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					accountingService.SaveCompanyAccountingService(form.GetArticle());
					RefillCompanyAccountingArticles();
				}
			}
			catch (Exception ex)
			{
				// Unlike the other actions in this control, a failure here is reported through the
				// main form's logger.
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void EditService()
		{
			try
			{
				ArticleContainer service = articlesBindingSource.Current as ArticleContainer;
				if (service == null)
					return;

				// Deactivated services, which the grid's format rule shows struck out, cannot be
				// edited, so a double-click on such a row does nothing.
				if (service.IsDeleted)
					return;
				
				using (AccountingServiceEditorForm form = new AccountingServiceEditorForm(mainForm, role, service))
				{
					if (form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					accountingService.SaveCompanyAccountingService(form.GetArticle());
					RefillCompanyAccountingArticles();
				}
			}
			catch (Exception ex){}					
		}

		private void DeactivateService()
		{
			try
			{
				ArticleContainer service = articlesBindingSource.Current as ArticleContainer;
				if (service == null)
					return;

				// Only an explicit Yes continues to the deactivation call.
				if (XtraMessageBox.Show(string.Format("Избрахте изтриване на услуга '{0}'. Моля потвърдете.", service.Name), "Изтриване на услуга", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				
				accountingService.DeactivateCompanyAccountingService(service.ArticleId);
				RefillCompanyAccountingArticles();
			}
			catch (Exception ex){}
		}

		private void ActivateService()
		{
			try
			{
				ArticleContainer service = articlesBindingSource.Current as ArticleContainer;
				if (service == null)
					return;

				// Activation asks for no confirmation, unlike deactivation.
				accountingService.ActivateCompanyAccountingService(service.ArticleId);
				RefillCompanyAccountingArticles();
			}
			catch (Exception ex){}
		}

		private void UpdateServicesPopupCommands()
		{
			// Runs from servicesPopup_BeforePopup, so the commands match the row that is current
			// when the menu opens. With no current row, the visibility from the previous opening
			// is kept.
			ArticleContainer service = articlesBindingSource.Current as ArticleContainer;
			if (service == null)
				return;

			// A deactivated service offers only Активиране; an active one offers Редактиране and
			// Деактивиране.
			if (service.IsDeleted)
			{
				btnEditService.Visibility = BarItemVisibility.Never;
				btnActivateService.Visibility = BarItemVisibility.Always;
				btnDeactivateService.Visibility = BarItemVisibility.Never;
			}
			else
			{
				btnEditService.Visibility = BarItemVisibility.Always;
				btnActivateService.Visibility = BarItemVisibility.Never;
				btnDeactivateService.Visibility = BarItemVisibility.Always;
			}
		}


		
		
		private void AddArticleGroup()
		{
			try
			{
				CompanyAccountingContainer accounting = companyAccountingEdit.EditValue as CompanyAccountingContainer;
				if (accounting == null)
				{
					return;
				}

				// Only the accounting id is set; Code and Name start empty for the editor form.
				ArticleGroupContainer newGroup = new ArticleGroupContainer()
				{
					CompanyAccountingId = accounting.CompanyAccountingId,
					Code = "",
					Name = "",
				};
				
				using (AccountingGroupEditorForm form = new AccountingGroupEditorForm(mainForm, role, newGroup))
				{
					if (form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					accountingService.SaveArticleGroup(form.GetArticleGroup());
					RefillCompanyAccountingArticleGroups();
				}
			}
			catch (Exception ex){}
		}

		private void EditArticleGroup()
		{
			try
			{
				ArticleGroupContainer group = articleGroupsBindingSource.Current as ArticleGroupContainer;
				if (group == null)
					return;
				
				using (AccountingGroupEditorForm form = new AccountingGroupEditorForm(mainForm, role, group))
				{
					if (form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					accountingService.SaveArticleGroup(form.GetArticleGroup());
					RefillCompanyAccountingArticleGroups();
				}
			}
			catch (Exception ex){}					
		}

		private void DeleteArticleGroup()
		{
			try
			{
				ArticleGroupContainer group = articleGroupsBindingSource.Current as ArticleGroupContainer;
				if (group == null)
					return;

				if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0}. Моля потвърдете.", group.Name), "Изтриване на група", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				
				// After deletion the reloaded group list moves Current, which in turn reloads the
				// tree through the timer.
				accountingService.DeleteArticleGroup(group.ArticleGroupId);
				RefillCompanyAccountingArticleGroups();
			}
			catch (Exception ex){}
		}


		private void AddArticleGroupItem()
		{
			try
			{
				ArticleGroupContainer group = articleGroupsBindingSource.Current as ArticleGroupContainer;
				if (group == null)
				{
					return;
				}

				// IsSubGroup is true and ParentItemId is left unset, so the new subgroup becomes a
				// root node of the tree, whose hierarchy comes from ParentItemId.
				ArticleGroupItemContainer newItem = new ArticleGroupItemContainer()
				{
					ArticleGroupId = group.ArticleGroupId,
					IsSubGroup = true,
					Code = "",
					Name = "",
				};
				
				using (AccountingGroupItemEditorForm form = new AccountingGroupItemEditorForm(mainForm, role, newItem))
				{
					if (form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					accountingService.SaveArticleGroupItem(form.GetArticleGroupItem());
					RefillArticleGroupsItems();
				}
			}
			catch (Exception ex){}
		}

		private void EditArticleGroupItem()
		{
			try
			{
				ArticleGroupItemContainer item = articleGroupItemsBindingSource.Current as ArticleGroupItemContainer;
				if (item == null)
					return;

				// Subgroups are edited as group items. Article items are edited as the underlying
				// article, fetched by ArticleId, and saved as a service.
				if (item.IsSubGroup)
				{
					using (AccountingGroupItemEditorForm form = new AccountingGroupItemEditorForm(mainForm, role, item))
					{
						if (form.ShowDialog() != DialogResult.OK)
						{
							return;
						}

						accountingService.SaveArticleGroupItem(form.GetArticleGroupItem());
						RefillArticleGroupsItems();
					}
				}
				else
				{
					ArticleContainer article = accountingService.GetArticleById(item.ArticleId);
					
					using (AccountingServiceEditorForm form = new AccountingServiceEditorForm(mainForm, role, article))
					{
						if (form.ShowDialog() != DialogResult.OK)
						{
							return;
						}

						accountingService.SaveCompanyAccountingService(form.GetArticle());
						RefillCompanyAccountingArticleGroups();
					}
				}
			}
			catch (Exception ex){}					
		}

		private void DeleteArticleGroupItem()
		{
			try
			{
				ArticleGroupItemContainer item = articleGroupItemsBindingSource.Current as ArticleGroupItemContainer;
				if (item == null)
					return;
				
				if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0}. Моля потвърдете.", item.Name), "Изтриване на подгрупа", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				
				accountingService.DeleteArticleGroupItem(item.ArticleGroupItemId);
				RefillArticleGroupsItems();
			}
			catch (Exception ex){}
		}

		private void AddServices()
		{
			try
			{
				CompanyAccountingContainer accounting = companyAccountingEdit.EditValue as CompanyAccountingContainer;
				if (accounting == null)
					return;

				ArticleGroupContainer group = articleGroupsBindingSource.Current as ArticleGroupContainer;
				if (group == null)
					return;

				// May be null or an article item. Only a current subgroup becomes the parent of
				// the added items; otherwise they go to the root of the group. Example: with
				// subgroup 7 current, each new item gets ParentItemId 7.
				ArticleGroupItemContainer parentItem = articleGroupItemsBindingSource.Current as ArticleGroupItemContainer;

				SelectServicesFormConfig cfg = new SelectServicesFormConfig();
				// Lets the user pick several of this accounting's services in one dialog.
				cfg.EnableMultiSelect = true;
				
				using (SelectServicesForm form = new SelectServicesForm(mainForm, role, accounting.CompanyAccountingId, cfg))
				{
					if (form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					// Each selected article is saved in its own call. If one save throws, the loop
					// stops, the earlier saves remain and the tree is reloaded to show them.
					foreach (ArticleContainer article in form.GetSelectedArticles())
					{
						ArticleGroupItemContainer newItem = new ArticleGroupItemContainer()
						{
							ArticleGroupId = group.ArticleGroupId,
							IsSubGroup = false,
							Code = "",
							Name = "",
							ArticleId = article.ArticleId,
						};
						
						if (parentItem != null && parentItem.IsSubGroup)
						{
							newItem.ParentItemId = parentItem.ArticleGroupItemId;
						}

						accountingService.SaveArticleGroupItem(newItem);
					}
					RefillArticleGroupsItems();
				}
			}
			catch (Exception ex)
			{
				RefillArticleGroupsItems();
			}
		}
		
		/// <summary>
		/// Entry point for the host, which must call it before any action, since it sets mainForm,
		/// role and accountingService. The service is created before RefillCompanyAccountings
		/// because the lookup change that method triggers uses it. Parent must be a Control, or the
		/// cast throws.
		/// </summary>
		public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
		{
			mainForm = MainForm;
			role = Role;
			this.Parent = (Control)Parent;
			this.Dock = DockStyle.Fill;
			BringToFront();

			accountingService = new AccountingService(mainForm, role, null);

			RefillCompanyAccountings();
		}

		public void Shutdown()
		{
			// Disposal also disposes the components container, which holds the refill timer.
			Dispose();
		}

		
		
		/// <summary>
		/// Both lists depend on the selected accounting, so both reload. The items tree follows the
		/// groups through CurrentChanged.
		/// </summary>
		private void companyAccountingEdit_EditValueChanged(object sender, EventArgs e)
		{
			RefillCompanyAccountingArticles();
			RefillCompanyAccountingArticleGroups();
		}

		/// <summary>
		/// Shared by all three filter buttons.
		/// </summary>
		private void btnFilter1_DownChanged(object sender, ItemClickEventArgs e)
		{
			RefillCompanyAccountingArticles();
		}

		private void btnNewService_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddNewService();
		}

		private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The menu opens at the mouse; its commands act on articlesBindingSource.Current.
			servicesPopup.ShowPopup(Cursor.Position);
		}

		private void articlesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			// For clicks on a column header or a row, servicesPopup is shown at the cursor.
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
			{
				servicesPopup.ShowPopup(Cursor.Position);
			}
		}

		private void btnEditService_ItemClick(object sender, ItemClickEventArgs e)
		{
			EditService();
		}

		private void btnDeactivateService_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeactivateService();
		}

		private void btnActivateService_ItemClick(object sender, ItemClickEventArgs e)
		{
			ActivateService();
		}

		private void articlesView_DoubleClick(object sender, EventArgs e)
		{
			EditService();
		}

		private void servicesPopup_BeforePopup(object sender, CancelEventArgs e)
		{
			UpdateServicesPopupCommands();
		}

		private void ribbonControl1_SelectedPageChanged(object sender, EventArgs e)
		{
			// Ribbon pages and tab pages are paired: Услуги shows the services grid, and Групи
			// услуги shows the groups split view.
			if (ribbonControl1.SelectedPage == ribbonPage1)
			{
				xtraTabControl1.SelectedTabPage = xtraTabPage1;
			}
			if (ribbonControl1.SelectedPage == ribbonPage2)
			{
				xtraTabControl1.SelectedTabPage = xtraTabPage2;
			}
		}

		private void btnNewGroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddArticleGroup();
		}

		private void processGroupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Tags 1 and 2 are assigned in InitializeComponent to the edit and delete glyph
				// buttons.
				if (e.Button.Tag.ToString() == "1")
				{
					EditArticleGroup();
				}
				if (e.Button.Tag.ToString() == "2")
				{
					DeleteArticleGroup();
				}
			}
			catch (Exception ex){}
		}

		private void articleGroupsBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// Disabling and then enabling restarts the timer, so quick moves across groups, such
			// as with the arrow keys, load the items once, one interval after the last move. No
			// interval is set, so the WinForms default of 100 ms applies.
			articleGroupItemsRefill.Enabled = false;
			articleGroupItemsRefill.Enabled = true;
		}

		private void articleGroupItemsRefill_Tick(object sender, EventArgs e)
		{
			// Stopped first, so the timer fires once per restart rather than on every interval.
			articleGroupItemsRefill.Enabled = false;
			RefillArticleGroupsItems();
		}

		private void btnNewSubgroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddArticleGroupItem();
		}

		private void processArticleGroupItemEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if (e.Button.Tag.ToString() == "1")
				{
					EditArticleGroupItem();
				}
				if (e.Button.Tag.ToString() == "2")
				{
					DeleteArticleGroupItem();
				}
			}
			catch (Exception ex){}
		}

		private void articleGroupsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
			{
				articleGroupsPopup.ShowPopup(Cursor.Position);
			}
		}

		private void articleGroupItemsTreeList_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
		{
			// The tree uses the Node menu type where the grids use Row.
			if (e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Column || e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Node)
			{
				articleGroupItemsPopup.ShowPopup(Cursor.Position);
			}
		}

		private void btnEditArticleGroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			EditArticleGroup();
		}

		private void btnDeleteArticleGroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteArticleGroup();
		}

		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			EditArticleGroupItem();
		}

		private void btnDeleteArticleGroupItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteArticleGroupItem();
		}

		private void btnAddArticlesToGroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddServices();
		}

		private void btnRefill1_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Reloads only the services list, with the current filter.
			RefillCompanyAccountingArticles();
		}

		private void btnRefill2_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Reloads the groups; the items tree follows through CurrentChanged.
			RefillCompanyAccountingArticleGroups();
		}
	}
}
