/*
 * Shows a shipment's reference numbers in a grid and lets the user add, edit, delete and reload
 * them. Rfl(int) stores the shipment id, loads the shipment through the service and binds its
 * reference list to the grid. Each create, edit or delete request carries that id and is followed
 * by a reload, so the grid always shows what the service returned. New references start from a
 * type menu, and every type item calls the same creation method. Service calls need the
 * two-argument constructor, which supplies the main form and creates the service.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments.ShipmentEditors;
using System;
using System.Windows.Forms;

namespace norrevik.Airtransport.Parts
{
	public class ShipmentReferencesControl : XtraUserControl
	{
		private IMainForm mainForm;

		private RoleContainer role;

		/// <summary>
		/// Set only by Rfl(int) and sent with every service request, so it stays 0 until the first
		/// Rfl(int) call.
		/// </summary>
		private int shipmentId;

		/// <summary>
		/// Last loaded shipment. It is kept only because its reference list is the grid's data
		/// source.
		/// </summary>
		private Sg sg;

		private BrirenexService service;

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.PanelControl panelControl1;

		private DevExpress.XtraEditors.SimpleButton btnNewRef;

		private DevExpress.XtraGrid.GridControl shipmentReferencesGrid;

		private DevExpress.XtraGrid.Views.Grid.GridView shipmentReferencesView;

		private System.Windows.Forms.BindingSource refsBindingSource;

		private DevExpress.XtraGrid.Columns.GridColumn colRefrerence;

		private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;

		private DevExpress.XtraGrid.Columns.GridColumn colShipmentReferencesMenu;

		private DevExpress.XtraGrid.Columns.GridColumn colNote;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit shipmentReferencesMenuEdit;

		private DevExpress.XtraBars.BarManager bm;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private DevExpress.XtraBars.BarButtonItem btnEditReference;

		private DevExpress.XtraBars.BarButtonItem btnDeleteReference;

		private DevExpress.XtraBars.BarButtonItem btnRefillReferenceList;

		private DevExpress.XtraBars.PopupMenu refsContextPopup;

		private DevExpress.XtraBars.BarButtonItem btnNewRefPartner;

		private DevExpress.XtraBars.BarButtonItem btnNewRefCustomer;

		private DevExpress.XtraBars.BarButtonItem btnNewRefConsignor;

		private DevExpress.XtraBars.BarButtonItem btnNewRefConsignee;

		private DevExpress.XtraBars.BarButtonItem btnNewRefLp;

		private DevExpress.XtraBars.BarButtonItem btnNewRefUp;

		private DevExpress.XtraBars.BarSubItem btnNewRefSubmenu;

		private DevExpress.XtraBars.PopupMenu refsNewPopup;

		public ShipmentReferencesControl()
		{
			InitializeComponent();
		}

		public ShipmentReferencesControl(IMainForm MainForm, RoleContainer Role)
		{
			InitializeComponent();
			mainForm = MainForm;
			role = Role;
			service = new BrirenexService(mainForm, role, null);
		}

		public void Rfl(int ShipmentId)
		{
			shipmentId = ShipmentId;
			Rfl();
		}

		/// <summary>
		/// Reloads the whole shipment rather than only its references. On any failure the source is
		/// reset to the SpRef type, which empties the grid but keeps its columns. A
		/// ServiceException is swallowed silently, while other exceptions are logged and shown to
		/// the user.
		/// </summary>
		private void Rfl()
		{
			try
			{
				sg = service.LoadShipment(new SgLoadReq
				{
					ShipmentId = shipmentId,
					ReturnContainer = true
				}).Sg;
				// The grid rows are now the service's SpRef objects, so Current in the edit and
				// delete handlers returns one of them.
				refsBindingSource.DataSource = sg.Ref.References;
			}
			catch (ServiceException)
			{
				refsBindingSource.DataSource = typeof(SpRef);
			}
			catch (Exception ex)
			{
				refsBindingSource.DataSource = typeof(SpRef);
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Builds a blank reference with the chosen type and its resolved display text, then lets
		/// the editor fill it. Nothing is sent unless the dialog returns OK. If the service rejects
		/// the create, the exception is swallowed and no reload happens, so the grid stays as it
		/// was.
		/// </summary>
		private void NewRef(ShipmentReferenceTypes RefType)
		{
			try
			{
				SpRef spRef = new SpRef
				{
					ShipmentReferenceType = RefType,
					ShipmentReferenceTypeText = welnerio.LookupResolvers.ShipmentReferenceTypeNameLookupResolver.Resolve(RefType)
				};
				using (ShipmentReferenceEditor shipmentReferenceEditor = new ShipmentReferenceEditor(mainForm, spRef))
				{
					if (shipmentReferenceEditor.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					service.CreateShipmentReference(new SgRefsProcessorReq
					{
						ShipmentId = shipmentId,
						Ref = spRef
					});
					Rfl();
				}
			}
			catch (ServiceException)
			{
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, ShowToUser: true);
			}
		}

		private void EditReference()
		{
			try
			{
				// Current is null when the list is empty or bound only to the type, so the action
				// does nothing.
				if (!(refsBindingSource.Current is SpRef spRef))
				{
					return;
				}
				using (ShipmentReferenceEditor shipmentReferenceEditor = new ShipmentReferenceEditor(mainForm, spRef))
				{
					if (shipmentReferenceEditor.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					service.EditShipmentReference(new SgRefsProcessorReq
					{
						ShipmentId = shipmentId,
						Ref = spRef
					});
					Rfl();
				}
			}
			catch (ServiceException)
			{
				// Reloads after a rejected edit so the grid matches what the service holds.
				Rfl();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, ShowToUser: true);
			}
		}

		private void DeleteReference()
		{
			try
			{
				// Only a Yes answer proceeds. The prompt names the reference value so the user can
				// confirm the right row.
				if (!(refsBindingSource.Current is SpRef spRef) || XtraMessageBox.Show($"Избрахте изтриване на референтен номер {spRef.Refrerence}. Моля потвърдете.", "Изтриване на референтен номер", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				service.DeleteShipmentReference(new SgRefsProcessorReq
				{
					ShipmentId = shipmentId,
					Ref = spRef
				});
				Rfl();
			}
			catch (ServiceException)
			{
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, ShowToUser: true);
			}
		}

		/// <summary>
		/// Empties the bound list but keeps shipmentId, so a later reload fetches the same shipment
		/// again.
		/// </summary>
		public void ResetDataSource()
		{
			refsBindingSource.Clear();
		}

		private void shipmentReferencesMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			refsContextPopup.ShowPopup(Cursor.Position);
		}

		/// <summary>
		/// Right-clicking a row or a column header opens the same popup as the row's menu button.
		/// Other menu types get no popup from this handler.
		/// </summary>
		private void shipmentReferencesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
			{
				refsContextPopup.ShowPopup(Cursor.Position);
			}
		}

		private void btnEditReference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			EditReference();
		}

		private void btnDeleteReference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DeleteReference();
		}

		private void btnRefillReferenceList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Rfl();
		}

		/// <summary>
		/// The top button opens only the type menu. The context popup offers the same six items as
		/// a submenu, next to edit, delete and reload.
		/// </summary>
		private void btnNewRef_Click(object sender, EventArgs e)
		{
			refsNewPopup.ShowPopup(Cursor.Position);
		}

		private void btnNewRefPartner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewRef(ShipmentReferenceTypes.Partner);
		}

		private void btnNewRefCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewRef(ShipmentReferenceTypes.Customer);
		}

		private void btnNewRefConsignor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewRef(ShipmentReferenceTypes.Consignor);
		}

		private void btnNewRefConsignee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewRef(ShipmentReferenceTypes.Consignee);
		}

		private void btnNewRefLp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewRef(ShipmentReferenceTypes.LoadingPlace);
		}

		private void btnNewRefUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewRef(ShipmentReferenceTypes.UnloadingPlace);
		}

		/// <summary>
		/// components owns the binding source, bar manager and both popups, so disposing it
		/// releases them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Columns bind by FieldName to SpRef properties (Refrerence, ShipmentReferenceTypeText,
		/// Note), so renaming those properties breaks the bindings. The menu column has no field
		/// and only hosts the button that opens the context popup.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			btnNewRef = new DevExpress.XtraEditors.SimpleButton();
			shipmentReferencesGrid = new DevExpress.XtraGrid.GridControl();
			refsBindingSource = new System.Windows.Forms.BindingSource(components);
			shipmentReferencesView = new DevExpress.XtraGrid.Views.Grid.GridView();
			colRefrerence = new DevExpress.XtraGrid.Columns.GridColumn();
			colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
			colShipmentReferencesMenu = new DevExpress.XtraGrid.Columns.GridColumn();
			shipmentReferencesMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			colNote = new DevExpress.XtraGrid.Columns.GridColumn();
			bm = new DevExpress.XtraBars.BarManager(components);
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			btnEditReference = new DevExpress.XtraBars.BarButtonItem();
			btnDeleteReference = new DevExpress.XtraBars.BarButtonItem();
			btnRefillReferenceList = new DevExpress.XtraBars.BarButtonItem();
			btnNewRefPartner = new DevExpress.XtraBars.BarButtonItem();
			btnNewRefCustomer = new DevExpress.XtraBars.BarButtonItem();
			btnNewRefConsignor = new DevExpress.XtraBars.BarButtonItem();
			btnNewRefConsignee = new DevExpress.XtraBars.BarButtonItem();
			btnNewRefLp = new DevExpress.XtraBars.BarButtonItem();
			btnNewRefUp = new DevExpress.XtraBars.BarButtonItem();
			btnNewRefSubmenu = new DevExpress.XtraBars.BarSubItem();
			refsContextPopup = new DevExpress.XtraBars.PopupMenu(components);
			refsNewPopup = new DevExpress.XtraBars.PopupMenu(components);
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)shipmentReferencesGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)refsBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)shipmentReferencesView).BeginInit();
			((System.ComponentModel.ISupportInitialize)shipmentReferencesMenuEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)bm).BeginInit();
			((System.ComponentModel.ISupportInitialize)refsContextPopup).BeginInit();
			((System.ComponentModel.ISupportInitialize)refsNewPopup).BeginInit();
			SuspendLayout();
			panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			panelControl1.Controls.Add(btnNewRef);
			panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			panelControl1.Location = new System.Drawing.Point(0, 0);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(1052, 26);
			panelControl1.TabIndex = 1;
			btnNewRef.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			btnNewRef.Image = Images.finIncome16;
			btnNewRef.Location = new System.Drawing.Point(5, 3);
			btnNewRef.Name = "btnNewRef";
			btnNewRef.Size = new System.Drawing.Size(133, 20);
			btnNewRef.TabIndex = 2;
			btnNewRef.Text = "Нова референция";
			btnNewRef.Click += new System.EventHandler(btnNewRef_Click);
			shipmentReferencesGrid.DataSource = refsBindingSource;
			shipmentReferencesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			shipmentReferencesGrid.Location = new System.Drawing.Point(0, 26);
			shipmentReferencesGrid.MainView = shipmentReferencesView;
			shipmentReferencesGrid.Name = "shipmentReferencesGrid";
			shipmentReferencesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { shipmentReferencesMenuEdit });
			shipmentReferencesGrid.Size = new System.Drawing.Size(1052, 384);
			shipmentReferencesGrid.TabIndex = 2;
			shipmentReferencesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { shipmentReferencesView });
			refsBindingSource.DataSource = typeof(SpRef);
			shipmentReferencesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRefrerence, colSubjectName, colShipmentReferencesMenu, colNote });
			shipmentReferencesView.GridControl = shipmentReferencesGrid;
			shipmentReferencesView.Name = "shipmentReferencesView";
			shipmentReferencesView.OptionsSelection.EnableAppearanceFocusedCell = false;
			shipmentReferencesView.OptionsView.EnableAppearanceEvenRow = true;
			shipmentReferencesView.OptionsView.EnableAppearanceOddRow = true;
			shipmentReferencesView.OptionsView.ShowGroupPanel = false;
			shipmentReferencesView.OptionsView.ShowIndicator = false;
			shipmentReferencesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(shipmentReferencesView_PopupMenuShowing);
			colRefrerence.Caption = "Референция";
			colRefrerence.FieldName = "Refrerence";
			colRefrerence.Name = "colRefrerence";
			colRefrerence.OptionsColumn.AllowEdit = false;
			colRefrerence.OptionsColumn.FixedWidth = true;
			colRefrerence.OptionsColumn.ReadOnly = true;
			colRefrerence.Visible = true;
			colRefrerence.VisibleIndex = 2;
			colRefrerence.Width = 200;
			colSubjectName.Caption = "Вид";
			colSubjectName.FieldName = "ShipmentReferenceTypeText";
			colSubjectName.Name = "colSubjectName";
			colSubjectName.OptionsColumn.AllowEdit = false;
			colSubjectName.OptionsColumn.FixedWidth = true;
			colSubjectName.OptionsColumn.ReadOnly = true;
			colSubjectName.Visible = true;
			colSubjectName.VisibleIndex = 0;
			colSubjectName.Width = 260;
			colShipmentReferencesMenu.Caption = " ";
			colShipmentReferencesMenu.ColumnEdit = shipmentReferencesMenuEdit;
			colShipmentReferencesMenu.Name = "colShipmentReferencesMenu";
			colShipmentReferencesMenu.OptionsColumn.FixedWidth = true;
			colShipmentReferencesMenu.Visible = true;
			colShipmentReferencesMenu.VisibleIndex = 1;
			colShipmentReferencesMenu.Width = 30;
			shipmentReferencesMenuEdit.AutoHeight = false;
			shipmentReferencesMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) });
			shipmentReferencesMenuEdit.Name = "shipmentReferencesMenuEdit";
			shipmentReferencesMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			shipmentReferencesMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(shipmentReferencesMenuEdit_ButtonClick);
			colNote.Caption = "Забележки";
			colNote.FieldName = "Note";
			colNote.Name = "colNote";
			colNote.OptionsColumn.AllowEdit = false;
			colNote.OptionsColumn.ReadOnly = true;
			colNote.Visible = true;
			colNote.VisibleIndex = 3;
			colNote.Width = 515;
			bm.DockControls.Add(barDockControlTop);
			bm.DockControls.Add(barDockControlBottom);
			bm.DockControls.Add(barDockControlLeft);
			bm.DockControls.Add(barDockControlRight);
			bm.Form = this;
			bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnEditReference, btnDeleteReference, btnRefillReferenceList, btnNewRefPartner, btnNewRefCustomer, btnNewRefConsignor, btnNewRefConsignee, btnNewRefLp, btnNewRefUp, btnNewRefSubmenu });
			bm.MaxItemId = 11;
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Size = new System.Drawing.Size(1052, 0);
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 410);
			barDockControlBottom.Size = new System.Drawing.Size(1052, 0);
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			barDockControlLeft.Size = new System.Drawing.Size(0, 410);
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(1052, 0);
			barDockControlRight.Size = new System.Drawing.Size(0, 410);
			btnEditReference.Caption = "Редактиране";
			btnEditReference.Id = 0;
			btnEditReference.Name = "btnEditReference";
			btnEditReference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEditReference_ItemClick);
			btnDeleteReference.Caption = "Изтриване";
			btnDeleteReference.Id = 1;
			btnDeleteReference.Name = "btnDeleteReference";
			btnDeleteReference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDeleteReference_ItemClick);
			btnRefillReferenceList.Caption = "Опресняване";
			btnRefillReferenceList.Id = 2;
			btnRefillReferenceList.Name = "btnRefillReferenceList";
			btnRefillReferenceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRefillReferenceList_ItemClick);
			btnNewRefPartner.Caption = "Партньор";
			btnNewRefPartner.Id = 3;
			btnNewRefPartner.Name = "btnNewRefPartner";
			btnNewRefPartner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewRefPartner_ItemClick);
			btnNewRefCustomer.Caption = "Клиент";
			btnNewRefCustomer.Id = 4;
			btnNewRefCustomer.Name = "btnNewRefCustomer";
			btnNewRefCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewRefCustomer_ItemClick);
			btnNewRefConsignor.Caption = "Изпращач";
			btnNewRefConsignor.Id = 5;
			btnNewRefConsignor.Name = "btnNewRefConsignor";
			btnNewRefConsignor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewRefConsignor_ItemClick);
			btnNewRefConsignee.Caption = "Получател";
			btnNewRefConsignee.Id = 6;
			btnNewRefConsignee.Name = "btnNewRefConsignee";
			btnNewRefConsignee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewRefConsignee_ItemClick);
			btnNewRefLp.Caption = "Товарен пункт";
			btnNewRefLp.Id = 7;
			btnNewRefLp.Name = "btnNewRefLp";
			btnNewRefLp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewRefLp_ItemClick);
			btnNewRefUp.Caption = "Разтоварен пункт";
			btnNewRefUp.Id = 8;
			btnNewRefUp.Name = "btnNewRefUp";
			btnNewRefUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewRefUp_ItemClick);
			btnNewRefSubmenu.Caption = "Нов референтен номер";
			btnNewRefSubmenu.Id = 10;
			btnNewRefSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
			{
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefPartner),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefCustomer),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefConsignor),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefConsignee),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefLp),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefUp)
			});
			btnNewRefSubmenu.Name = "btnNewRefSubmenu";
			refsContextPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
			{
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefSubmenu),
				new DevExpress.XtraBars.LinkPersistInfo(btnEditReference, true),
				new DevExpress.XtraBars.LinkPersistInfo(btnDeleteReference, true),
				new DevExpress.XtraBars.LinkPersistInfo(btnRefillReferenceList, true)
			});
			refsContextPopup.Manager = bm;
			refsContextPopup.Name = "refsContextPopup";
			refsNewPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
			{
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefPartner),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefCustomer),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefConsignor),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefConsignee),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefLp),
				new DevExpress.XtraBars.LinkPersistInfo(btnNewRefUp)
			});
			refsNewPopup.Manager = bm;
			refsNewPopup.Name = "refsNewPopup";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(shipmentReferencesGrid);
			Controls.Add(panelControl1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Name = "ShipmentReferencesControl";
			Size = new System.Drawing.Size(1052, 410);
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)shipmentReferencesGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)refsBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)shipmentReferencesView).EndInit();
			((System.ComponentModel.ISupportInitialize)shipmentReferencesMenuEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)bm).EndInit();
			((System.ComponentModel.ISupportInitialize)refsContextPopup).EndInit();
			((System.ComponentModel.ISupportInitialize)refsNewPopup).EndInit();
			ResumeLayout(false);
		}
	}
}
