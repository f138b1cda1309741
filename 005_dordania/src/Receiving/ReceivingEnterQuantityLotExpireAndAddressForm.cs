/*
 * Registers one received article of a delivery control block. The form shows the document, counted
 * and remaining quantities and the article's stock per location; the user then enters a quantity,
 * lot, expiry date and warehouse location. UpdateControls runs from the constructor and picks
 * free-entry or list-driven lot and expiry editors from the control block's policies. Each change
 * in the location box starts an asynchronous search on one reused client, and a sequence number
 * sent as user state lets only the latest reply fill the location grid. Confirming sends a
 * synchronous registration call and sets DialogResult to OK only when the server log reports no
 * problems.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio;

namespace dordania.Receiving {
	public partial class ReceivingEnterQuantityLotExpireAndAddressForm : XtraForm {
		public ReceivingEnterQuantityLotExpireAndAddressForm() {
			InitializeComponent();
		}
		IMainForm mainForm;
		RoleContainer role;
		ArticleContainer article;
		DeliveryControlBlockContainer controlBlock;
		/// <summary>
		/// Created on the first location search, reused for later ones, and closed in OnFormClosed.
		/// </summary>
		IenolasvcClient locationSearchClient;
		int quantity;
		WarehouseLocationContainer location;
		/// <summary>
		/// Incremented for every search and passed as its user state. For example, typing two
		/// characters sends searches 1 and 2; if reply 1 arrives after reply 2, it is dropped.
		/// </summary>
		int locationSearchSequence;

		public ReceivingEnterQuantityLotExpireAndAddressForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article) {
			InitializeComponent();
			mainForm = MainForm;
			role = Role;
			controlBlock = ControlBlock;
			article = Article;
			
			// UpdateControls reads controlBlock and article, so it must run after both are
			// assigned.
			UpdateControls();

			locationSearchClient = null;
		}


		private void UpdateControls() {
			// Both lot editors sit at the same position, so exactly one is shown. In List mode the
			// read-only combo holds the distinct lots of this article's items in the control
			// block.
			if (controlBlock.LotPolicy == LotOnEnter.List) {
				lotEdit1.Visible = false;
				lotEdit2.Visible = true;
				
				lotEdit2.Properties.Items.Clear();
				lotEdit2.Properties.Items.AddRange(controlBlock.Items.Where(w => w.ArticleId == article.ArticleId).Select(s => s.Lot).Distinct().ToList());

				// The first lot is preselected. With a single lot the combo is disabled, because
				// there is nothing to choose.
				if (lotEdit2.Properties.Items.Count > 0) {
					lotEdit2.EditValue = lotEdit2.Properties.Items[0].ToString();
					if (lotEdit2.Properties.Items.Count == 1) {
						lotEdit2.Enabled = false;
					}
				}

			}
			else {
				lotEdit1.Visible = true;
				lotEdit2.Visible = false;
			}

			// Same scheme for the expiry date: the distinct ExpireDate values of this article's
			// items, or the free date editor.
			if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.List) {
				expireEdit1.Visible = false;
				expireEdit2.Visible = true;
				
				expireEdit2.Properties.Items.Clear();
				expireEdit2.Properties.Items.AddRange(controlBlock.Items.Where(w => w.ArticleId == article.ArticleId).Select(s => s.ExpireDate).Distinct().ToList());

				if (expireEdit2.Properties.Items.Count > 0) {
					expireEdit2.EditValue = expireEdit2.Properties.Items[0];
					if (expireEdit2.Properties.Items.Count == 1) {
						expireEdit2.Enabled = false;
					}
				}

			}
			else {
				expireEdit1.Visible = true;
				expireEdit2.Visible = false;
			}
		}

		private void SearchWarehouseLocation(string SearchString) {
			try {
				if (locationSearchClient == null) {
					locationSearchClient = new IenolasvcClient();
					locationSearchClient.WMS_LocationControlCompleted += locationSearchClient_WMS_LocationControlCompleted;
				}
				locationSearchSequence++;
				locationSearchClient.WMS_LocationControlAsync(new WMS_LocationControlRequest() {
					SessionKey = mainForm.GetSessionKey(),
					RoleKey = role.Key,
					Command = WarehouseLocationControlCommandTypes.SearchLocation,
					SearchString = SearchString,
					WarehouseId = controlBlock.WarehouseId
				}, locationSearchSequence
				);
			}
			catch (Exception exc) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
			}
		}


		private void locationSearchClient_WMS_LocationControlCompleted(object sender, WMS_LocationControlCompletedEventArgs e) {
			try {
				// Ignores replies whose state is not an int or is not the latest sequence number.
				if (!(e.UserState is int) || (int)e.UserState != locationSearchSequence) {
					return;
				}
				WMS_LocationControlResponse Resp = e.Result;

				// A null response or null item list leaves the grid showing the previous results.
				if (Resp != null) {
					if (Resp.LocationItems != null) {
						locationsBindingSource.DataSource = Resp.LocationItems;
					}
				}
			}
			catch (Exception exc) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
			}
		}

		private void RegisterScanLine() {
			try {
				// The cast truncates toward zero. A value of 0.7 becomes 0 and is rejected below,
				// and -0.5 also becomes 0.
				quantity = (int)QuantityEdit.Value;
				if (quantity == 0) {
					mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), true);
					return;
				}
				if (quantity < 0) {
					mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), true);
					return;
				}

				// The chosen location is the row under the binding source's cursor, which the Up
				// and Down keys in the location box move.
				location = (WarehouseLocationContainer)locationsBindingSource.Current;
				if (location == null) {
					mainForm.GetLogger().LogError("Моля изберете складов адрес", true);
					return;
				}

				string lot = "";
				if (controlBlock.LotPolicy == LotOnEnter.List) {
					// The combo holds only the delivery's lots and its text editing is disabled.
					// With no lots, EditValue stays unset and an empty lot is sent.
					lot = Convert.ToString(lotEdit2.EditValue);
				} else {
					lot = lotEdit1.Text;
				}
				DateTime expire;
				if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.List)  {
					expire = (DateTime)expireEdit2.EditValue;
				} else {
					expire = expireEdit1.DateTime;
				}

				DeliveryControlBlockScanItemContainer ScanItem = new DeliveryControlBlockScanItemContainer() {
					ArticleCode = article.Code,
					ArticleId = article.ArticleId,
					DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
					QuantityCounted = quantity,
					Lot = lot,
					ExpireDate = expire,
					WarehouseLocationId = location.WarehouseLocationId
				};

				// A fresh synchronous client, separate from the search client.
				using (IenolasvcClient client = new IenolasvcClient()) {
					WMS_DocumentControlResponse Resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest() {
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = WmsDocumentControlCommandTypes.RegisterDeliveryPositions, //140
						DeliveryScanLine = ScanItem,
					});

					if (Resp == null) {
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}

					// A positive result from LogAldedorResponse means the server log held
					// problems, so the form stays open and nothing more is done.
					if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", Resp.Log, true) > 0) {
						return;
					}

					// This is the only success path. Every other branch returns and leaves
					// DialogResult unchanged.
					DialogResult = DialogResult.OK;
				}
			}
			catch (Exception exc) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
			}
		}

		private void RefillInventoryItems() {
			try {
				// The list type starts as IgnoreZeroItems and then has that flag cleared, so the
				// request is sent without it.
				InventoryListTypes inventoryListType = InventoryListTypes.IgnoreZeroItems;
				inventoryListType &= ~InventoryListTypes.IgnoreZeroItems;

				using (IenolasvcClient client = new IenolasvcClient()) {
					WMS_InventoryControlResponse Resp = client.WMS_InventoryControl(new WMS_InventoryControlRequest() {
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = WMS_InventoryControlCommandTypes.GetItemsList,
						WarehouseId = controlBlock.WarehouseId,
						ArticleId = article.ArticleId,
						ListType = inventoryListType,
					});


					if (Resp == null) {
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", Resp.Log, true) > 0) {
						return;
					}

					if (Resp.InventoryLocationItems == null) {
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}



					// Bound only after the response passes all three checks above.
					inventoryLocationsBindingSource.DataSource = Resp.InventoryLocationItems;

				} //using
			}
			catch (Exception exc) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
			}

		}

		/// <summary>
		/// Item is the first control block item for this article. If there is none, the quantity
		/// labels keep their designer captions.
		/// </summary>
		private void EnterQuantityForm_Load(object sender, EventArgs e) {
			ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
			ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

			DeliveryControlBlockItemContainer Item = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
			if (Item != null) {
				QuantityDocumentEdit.Text = string.Format("По документ: {0}", Item.QuantityDocument);
				QuantityCountedEdit.Text = string.Format("Преброени: {0}", Item.QuantityCounted);
				QuantityLeftEdit.Text = string.Format("Остават: {0}", Item.QuantityLeft);
			}

			RefillInventoryItems();

			// Focus starts in the quantity editor, so the user can type the count right away.
			ActiveControl = QuantityEdit;
		}


		/// <summary>
		/// Fires before the new value is committed and searches with the new text.
		/// </summary>
		private void locationEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
			SearchWarehouseLocation(e.NewValue.ToString());
		}


		/// <summary>
		/// Unsubscribes first so that a late completion does not touch a closing form. Close can
		/// throw on a faulted channel; in that case Abort tears the channel down. Nulling the field
		/// makes a repeated call do nothing.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e) {
			if (locationSearchClient != null) {
				locationSearchClient.WMS_LocationControlCompleted -= locationSearchClient_WMS_LocationControlCompleted;
				try {
					locationSearchClient.Close();
				}
				catch {
					locationSearchClient.Abort();
				}
				locationSearchClient = null;
			}
			base.OnFormClosed(e);
		}

		private void BtnOk_Click(object sender, EventArgs e) {
			RegisterScanLine();
		}

		/// <summary>
		/// Lets the user move through search results without leaving the text box. Setting Handled
		/// keeps the editor from also acting on the key.
		/// </summary>
		private void locationEdit_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Down) {
				locationsBindingSource.MoveNext(); e.Handled = true;
			}
			if (e.KeyCode == Keys.Up) {
				locationsBindingSource.MovePrevious(); e.Handled = true;
			}
		}

	}
}
