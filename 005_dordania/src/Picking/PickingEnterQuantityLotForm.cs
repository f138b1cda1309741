/*
 * Lets the user register a picked quantity of one article against one of the control block's
 * announced rows (a location and lot), with the scan optionally tied to a package. On load, the
 * block's announced items for the article are filtered into the grid's binding source. Choosing a
 * row shows its location in the address box. OK sends a scan line built from the typed quantity
 * and the current row through WMS_DocumentControl, and closes the form only when the response log
 * reports nothing. Changing the package replaces packageId for later scans and notifies the
 * message receiver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.Picking {
	public partial class PickingEnterQuantityLotForm : XtraForm {

		/// <summary>
		/// Whether a package id is passed decides the title, and it is the only place where package
		/// change is enabled, so a form opened without a package can never switch to one.
		/// </summary>
		public PickingEnterQuantityLotForm(IMainForm MainForm, RoleContainer Role, PickingControlBlockContainer ControlBlock, ArticleContainer Article, IMessageReceiver MessageReceiver, string PackageId = null) {
			InitializeComponent();
			this.mainForm = MainForm;
			this.role = Role;
			this.controlBlock = ControlBlock;
			this.article = Article;
			this.packageId = PackageId;
			this.messageReceiver = MessageReceiver;

			if (packageId == null) {
				labelTite.Text = "Набиране със сканиране";
				btnChangePackage.Enabled = false;
			} else {
				labelTite.Text = "Набиране със сканиране и опаковане";
				btnChangePackage.Enabled = true;
			}
		}
		
		ArticleContainer article;
		PickingControlBlockContainer controlBlock;
		IMainForm mainForm;
		RoleContainer role;

		/// <summary>
		/// Overwritten from QuantityEdit on each OK before it is checked.
		/// </summary>
		int quantity = 0;
		string packageId;
		IMessageReceiver messageReceiver = null;

		/// <summary>
		/// Does nothing, with no message, when no announced row is current, for example when the
		/// article has no announced items.
		/// </summary>
		void RegisterScanLine() {
			PickingControlBlockAnnouncedItemContainer ai = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;
			if (ai == null)
				return;

			try {
				// The cast truncates toward zero, so 2.7 is sent as 2, and 0.4 or -0.4 becomes 0
				// and is refused as zero.
				quantity = (int)QuantityEdit.Value;
				if (quantity == 0) {
					mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), ShowToUser: true);
					return;
				}
				if (quantity < 0) {
					mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), ShowToUser: true);
					return;
				}

				PickingControlBlockScanItemContainer line = new PickingControlBlockScanItemContainer() {
					ArticleCode = this.article.Code,
					ArticleId = this.article.ArticleId,
					PickingControlBlockId = controlBlock.PickingControlBlockId,
					QuantityCounted = quantity,
					PickingControlBlockAnnouncedItemId = ai == null ? 0 : ai.PickingControlBlockAnnouncedItemId,
					LocationInaccuracy = otherAddressEdit.Checked,
					Lot = ai.Lot,
					PackageId = packageId
				};

				using (IenolasvcClient client = new IenolasvcClient()) {
					WMS_DocumentControlRequest request = new WMS_DocumentControlRequest() {
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = WmsDocumentControlCommandTypes.PickingScanLine,
						PickingScanLine = line
					};
					// A null response, a nonzero log result and an exception all keep the dialog
					// open, so the user can retry.
					WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);

					if (response == null) {
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), ShowToUser: true);
						return;
					}

					// A result above zero means the service logged something, which has already
					// been shown to the user, so the dialog is not closed as OK.
					if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", response.Log, ShowToUser: true) > 0) {
						return;
					}
					DialogResult = DialogResult.OK;
				}
			} catch (Exception Ex) {
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, ShowToUser: true);
			}
		}
		private void EnterQuantityForm_Load(object Sender, EventArgs E) {
			ArticleCode.Text = String.Format("Артикул: {0}", article.Code);
			ArticleDesctiption.Text = String.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);
			// Totals come from the first block item for this article; if there is none, the labels
			// keep their designer text.
			PickingControlBlockItemContainer pcl = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
			if (pcl != null) {
				QuantityDocumentEdit.Text = String.Format("По документ: {0}", pcl.QuantityDocument);
				QuantityCountedEdit.Text = String.Format("Преброени: {0}", pcl.QuantityCounted);
				QuantityLeftEdit.Text = String.Format("Остават: {0}", pcl.QuantityLeft);
			}

			this.ActiveControl = QuantityEdit;

			List<PickingControlBlockAnnouncedItemContainer> aiList = controlBlock.AnnouncedItems.Where(w => w.ArticleId == this.article.ArticleId).ToList();
			// Binding the filtered list makes its first row current, and CurrentChanged then
			// copies that row's location into the address box.
			this.pickingControlBlockAnnouncedItemsBindingSource.DataSource = aiList;
		}

		private void BtnOk_Click(object sender, EventArgs e) {
			RegisterScanLine();
		}

		private void pickingControlBlockAnnouncedItemsBindingSource_CurrentChanged(object sender, EventArgs e) {
			PickingControlBlockAnnouncedItemContainer ai = pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;
			if (ai == null)
				return;
			this.addressEdit.Text = ai.LocationString;
		}

		private void btnChangePackage_Click(object sender, EventArgs e) {
			using (PackageScanForm frm = new PackageScanForm()) {
				frm.PackingBarcode = packageId;
				frm.PackingBarcodeLabel = String.Format("Опаковка: {0}", packageId);
				if (frm.ShowDialog() != DialogResult.OK)
					return;

				// A null or whitespace-only barcode becomes "", which the length check below
				// rejects and leaves packageId unchanged.
				frm.PackingBarcode = frm.PackingBarcode == null ? "" : frm.PackingBarcode.Trim();

				if (frm.PackingBarcode.Length == 0) {
					mainForm.GetLogger().LogError(String.Format("Проблем при смяна на опаковка: невалиден идентификатор на опаковка."));
					return;
				}
				packageId = frm.PackingBarcode;

				if (this.messageReceiver != null) {
					// Lets the owner react to the new package id, which is stored above before
					// this call.
					this.messageReceiver.ProcessMessage("Package changed", packageId, this);
				}
			}
		}
	}
}
