/*
 * Drives picking of one picking document against a control block kept on the server. On load,
 * StartupTimer opens or creates the block through WMS_DocumentControl, binds its items to the
 * upper grid and arms ScanTimer. Each ScanTimer tick runs ScanCycle, which makes sure a package id
 * is set, shows the scan dialog, resolves the barcode to an article and opens a quantity entry or
 * storno dialog chosen by the item's lot and expiry flags; a confirmed dialog reloads the block
 * and rearms the timer. Moving to another item recomputes the progress bar and, through the
 * ScanLinesRefill timer, reloads that article's scan lines. The pause and process buttons set
 * DontPauseControlBlockOnExit so that FormClosing does not pause the block a second time.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Windows.Forms;
using welnerio; //Основната апликационна информация
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio.Exceptions;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using System.Drawing;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DevExpress.XtraEditors;

namespace dordania.Picking
{
	public partial class PickingAndPackingByDocumentScanForm : RibbonForm, IMessageReceiver
	{
		/// <summary>
		/// Set only by the four-argument constructor; MainForm supplies the session key, the logger
		/// and the employee info for every server call.
		/// </summary>
		IMainForm MainForm = null;
		RoleContainer Role = null;
		WmsWarehouseRoleConfig RoleConfig = null;
		PickingDocumentContainer Document = null;
		/// <summary>
		/// Replaced as a whole by each successful LoadControlBlock and null until the first one,
		/// which FormClosing checks before pausing.
		/// </summary>
		PickingControlBlockContainer ControlBlock = null;
		/// <summary>
		/// Set to true after an explicit pause or close on the server, so that FormClosing skips
		/// its own pause call.
		/// </summary>
		bool DontPauseControlBlockOnExit = false;

		/// <summary>
		/// The package being filled. An empty or null value makes ScanCycle and ExecNormalForm()
		/// ask for a package first; ProcessMessage can also replace it.
		/// </summary>
		string PackageId;

		/// <summary>
		/// Builds only the designer controls; every field set by the other constructor stays null.
		/// </summary>
		public PickingAndPackingByDocumentScanForm()
		{
			InitializeComponent();
		}

		public PickingAndPackingByDocumentScanForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig, PickingDocumentContainer Document)
		{
			InitializeComponent();
			this.MainForm = MainForm;
			this.Role = Role;
			this.RoleConfig = RoleConfig;
			this.Document = Document;

			// The lot and expiry columns of the scan-line grid start hidden; UpdateControls shows
			// them once the loaded block reports that it uses them.
			colLot1.Visible = false;
			colExpireDate1.Visible = false;

			this.Text = string.Format("WMS - набиране на документ за експедиция {0} от дата {1} за клиент {2}", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName);

			labelWhoAmI.Caption = string.Format("НАбиране на документ {0} от дата {1}, клиент {2}, потребител: {3}, роля: {4}",
				Document.DocumentNumber,
				Document.DocumentDate.ToShortDateString(),
				Document.CustomerName,
				MainForm.GetEmployeeInfo().PersonName,
				Role.Name
			);

			// Feeds the header fields, which the designer makes read-only, from the document
			// passed in.
			DocumentBindingSource.DataSource = Document;
			DontPauseControlBlockOnExit = false;
		}


		/// <summary>
		/// Asks the server to create or reopen the block for this document. It returns false after
		/// logging when the response is null, when the server log reports errors, when no block
		/// comes back, or on any exception. On success it replaces ControlBlock and rebinds its
		/// items.
		/// </summary>
		private bool LoadControlBlock()
		{
			try
			{
				using (var proxy = new IenolasvcClient())
				{
					var response = proxy.WMS_DocumentControl(
						new WMS_DocumentControlRequest()
						{
							SessionKey = this.MainForm.GetSessionKey(),
							RoleKey = this.Role.Key,
							Command = WmsDocumentControlCommandTypes.CreateOrOpenControlBlock,
							PickingDocumentId = this.Document.PickingDocumentId
						}
					);

					if (response == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return false;
					}

					// A count above zero from LogAldedorResponse is treated as failure; the
					// server's log has already been shown at that point.
					if (MainForm.GetLogger().LogAldedorResponse("Зареждане", response.Log, true) > 0)
					{
						return false;
					}

					if (response.PickingControlBlock == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return false;
					}

					ControlBlock = response.PickingControlBlock;
					controlBlockItemsBindingSource.DataSource = ControlBlock.Items;
					// Makes the bound grid reread the new list's values; false means the item
					// schema is unchanged.
					controlBlockItemsBindingSource.ResetBindings(false);
					// Lets the grid repaint before control returns to a caller that may open
					// another modal dialog.
					Application.DoEvents();

					return true;
				}
			}
			catch (Exception e)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
				return false;
            }
		}


		/// <summary>
		/// Only turns columns on and never hides them again, so once shown they stay visible for
		/// the life of the form.
		/// </summary>
		private void UpdateControls()
		{
			if (ControlBlock.WorksWithLot == true)
			{
				colLot1.Visible = true;
			}

			if (ControlBlock.WorksWithExpieryDates == true)
			{
				colExpireDate1.Visible = true;
			}
		}


		/// <summary>
		/// Sums document and counted quantities over all items. If the counted total exceeds the
		/// document total, the bar turns red and shows 100. Otherwise it shows the share, cut to an
		/// int: 30 counted of 40 gives 75. With a document total of zero the division throws, and
		/// the empty catch leaves the bar as it was.
		/// </summary>
		private void CalculateOveralProgress()
		{
			try
			{
				decimal QuantityDocument = ControlBlock.Items.Sum(s => s.QuantityDocument);
				decimal QuantityCounted = ControlBlock.Items.Sum(s => s.QuantityCounted);

				if (QuantityDocument < QuantityCounted)
				{
					OveralProgresBarEdit.StartColor = Color.Red;
					OveralProgresBarEdit.EndColor = Color.Red;

					OveralProgresBar.EditValue = 100;
                }
				else
				{
					OveralProgresBarEdit.StartColor = Color.FromArgb(57, 230, 0);
					OveralProgresBarEdit.EndColor = Color.FromArgb(217, 255, 204);

					decimal PercentCompleted = (QuantityCounted / QuantityDocument) * 100;
					OveralProgresBar.EditValue = (int)PercentCompleted;
				}
			}
			catch
			{
				// Ако е възникнала грешка значи няма записи за пресмятане
			}
		}


		/// <summary>
		/// Looks up an article in the role's warehouse group. Every failure is logged and returns
		/// null, so callers only need a null check.
		/// </summary>
		private ArticleContainer GetArticleByBarcode(string Barcode)
		{
			try
			{
				using (var proxy = new IenolasvcClient())
				{
					var response = proxy.ACC_ArticleControl(
						new ACC_ArticleControlRequest()
						{
							SessionKey = this.MainForm.GetSessionKey(),
							RoleKey = this.Role.Key,
							Command = ArticleControlCommandsTypes.GetArticleByBarcode,
							WarehouseGroupId = RoleConfig.WarehouseGroupId,
							Barcode = Barcode
						}
					);

					if (response == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return null;
					}

					if (MainForm.GetLogger().LogAldedorResponse("Търсене на артикул", response.Log, true) > 0)
					{
						return null;
					}

					if (response.Article == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return null;
					}

					return response.Article;
				}
			}
			catch (Exception e)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
				return null;
			}
		}


		/// <summary>
		/// Unlike the barcode lookup, this one throws ControllApiException on a null response or on
		/// logged server errors, and lets other exceptions through. The catch in ExecNormalForm
		/// handles both. response.Article is returned as received.
		/// </summary>
		private ArticleContainer GetArticleById(int ArticleId)
		{
			using (var proxy = new IenolasvcClient())
			{
				var response = proxy.ACC_ArticleControl(
					new ACC_ArticleControlRequest()
					{
						SessionKey = this.MainForm.GetSessionKey(),
						RoleKey = this.Role.Key,
						Command = ArticleControlCommandsTypes.GetArticleById,
						ArticleId = ArticleId
					}
				);

				if (response == null)
				{
					MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					throw new ControllApiException();
				}

				if (MainForm.GetLogger().LogAldedorResponse("Пауза на набирането", response.Log, true) > 0)
				{
					throw new ControllApiException();
                }

				return response.Article;
			}
		}


		/// <summary>
		/// Commits any open cell edit into the bound item, then tells the server to pause the
		/// block. Every failure leaves as ControllApiException: server-side ones are rethrown, and
		/// other exceptions are logged and wrapped. Callers therefore catch a single type, already
		/// logged.
		/// </summary>
		private void PauseControlBlock()
		{
			this.ControlBlockItemsView.CloseEditor();
			this.ControlBlockItemsView.UpdateCurrentRow();

			try
			{
				using (var proxy = new IenolasvcClient())
				{
					var response = proxy.WMS_DocumentControl(
						new WMS_DocumentControlRequest()
						{
							SessionKey = this.MainForm.GetSessionKey(),
							RoleKey = this.Role.Key,
							Command = WmsDocumentControlCommandTypes.PauseControlBlock,
							PickingControlBlockId = this.ControlBlock.PickingControlBlockId
						}
					);

					if (response == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ControllApiException();
					}

					if (MainForm.GetLogger().LogAldedorResponse("Пауза на набирането", response.Log, true) > 0)
					{
						throw new ControllApiException();
					}
				}
			}
			catch (ControllApiException)
			{
				throw;
			}
			catch (Exception e)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
				throw new ControllApiException();
			}
		}

		/// <summary>
		/// Finishes the block on the server, with the same error pattern as PauseControlBlock: any
		/// failure reaches the caller as ControllApiException after it has been logged.
		/// </summary>
		private void CloseControlBlock()
		{
			try
			{
				using (var proxy = new IenolasvcClient())
				{
					var response = proxy.WMS_DocumentControl(
						new WMS_DocumentControlRequest()
						{
							SessionKey = this.MainForm.GetSessionKey(),
							RoleKey = this.Role.Key,
							Command = WmsDocumentControlCommandTypes.CloseControlBlock,
							PickingControlBlockId = this.ControlBlock.PickingControlBlockId
						}
					);

					if (response == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ControllApiException();
					}

					if (MainForm.GetLogger().LogAldedorResponse("Край на приемането", response.Log, true) > 0)
					{
						throw new ControllApiException();
					}
				}
			}
			catch (ControllApiException)
			{
				throw;
			}
			catch (Exception e)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
				throw new ControllApiException();
			}
		}


		/// <summary>
		/// Runs its checks in this order: a zero counted total is an error; any negative line is an
		/// error; lines with zero counted need a yes/no confirmation; partly counted lines need a
		/// second confirmation. Example: lines counted 5 of 5 and 0 of 3 pass the total check, then
		/// ask about the zero line. A total of +3 and −3 is zero, so it stops at the first check.
		/// </summary>
		private bool ValidateControlBlock()
		{
			this.ControlBlockItemsView.CloseEditor();
			this.ControlBlockItemsView.UpdateCurrentRow();

			if (ControlBlock.Items == null)
			{
				// A null list becomes empty, so the sum below is zero and the first check rejects
				// it.
				ControlBlock.Items = new System.Collections.Generic.List<PickingControlBlockItemContainer>();
			}

			decimal QuantitisCounted = ControlBlock.Items.Sum(sm => sm.QuantityCounted);
			if (QuantitisCounted == 0)
			{
				MainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.", true);
				return false;
			}

			int NegativeCountedQuantities = ControlBlock.Items.Where(s => s.QuantityCounted < 0).Count();
			if (NegativeCountedQuantities > 0)
			{
				MainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true);
				return false;
			}

			int ZeroCountedQuantities = ControlBlock.Items.Where(s => s.QuantityCounted == 0).Count();
			if (ZeroCountedQuantities > 0)
			{
				var Msg = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
				MainForm.GetLogger().LogWarning(Msg);
				if (XtraMessageBox.Show(Msg, "Приемане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					MainForm.GetLogger().LogInfo("Не е потвърдено");
					return false;
				}
				MainForm.GetLogger().LogInfo("Потвърдено");
			}

			// Counts only lines counted below their document quantity; overcounted lines pass
			// without a question.
			int UndercountedQuantities = ControlBlock.Items.Where(s => s.QuantityCounted > 0 && s.QuantityCounted < s.QuantityDocument).Count();
			if (UndercountedQuantities > 0)
			{
				var Msg = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
				MainForm.GetLogger().LogWarning(Msg);
				if (XtraMessageBox.Show(Msg, "Приемане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					MainForm.GetLogger().LogInfo("Не е потвърдено");
					return false;
				}
				MainForm.GetLogger().LogInfo("Потвърдено");
			}

			return true;
		}


		/// <summary>
		/// Loads the scan lines recorded for the current item's article. With no current item, the
		/// previous lines stay on screen. Server errors are logged and also leave the old list in
		/// place.
		/// </summary>
		private void RefillScanItems()
		{
			try
			{
				var Item = controlBlockItemsBindingSource.Current as PickingControlBlockItemContainer;
				if (Item == null)
				{
					return;
				}

				using (var proxy = new IenolasvcClient())
				{
					var response = proxy.WMS_DocumentControl(
						new WMS_DocumentControlRequest()
						{
							SessionKey = this.MainForm.GetSessionKey(),
							RoleKey = this.Role.Key,
							Command = WmsDocumentControlCommandTypes.GetControlBlockItemScans,
							PickingControlBlockId = this.ControlBlock.PickingControlBlockId,
							ArticleId = Item.ArticleId
						}
					);

					if (response == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}

					if (MainForm.GetLogger().LogAldedorResponse("Опресняване на сканираните редове", response.Log, true) > 0)
					{
						return;
					}

					if (response.PickingScanItems == null)
					{
						MainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}

					scanItemsBindingSource.DataSource = response.PickingScanItems;
					Application.DoEvents();
				}
			}
			catch (Exception e)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
				return;
			}
		}


		/// <summary>
		/// Runs one round of the scanning loop. A path that should continue sets ScanTimer.Enabled
		/// again; a Cancel on the package or scan dialog ends the loop until BtnStartScanner is
		/// pressed.
		/// </summary>
		private void ScanCycle()
		{
			// A null id becomes empty so that the length test below does not throw.
			PackageId = (PackageId == null) ? "" : PackageId.Trim();

			if (PackageId.Length == 0)
			{
				using (var dialog = new PackageScanForm())
				{
					dialog.PackingBarcode = null;
					dialog.PackingBarcodeLabel = "Опаковка: <не е избрана>";

					if (dialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					PackageId = (dialog.PackingBarcode == null) ? "" : dialog.PackingBarcode.Trim();

					if (PackageId.Length == 0)
					{
						return;
					}

					// The item grids stay disabled until a package is chosen.
					UpdateControlsPackageSelected(true);
					labelPackageBarcode.Caption = string.Format("Идентификатор на пакет: {0}", PackageId);
				}
			}

			DialogResult Result;
			string ItemId;
			// The scan dialog receives this form, which implements IMessageReceiver, together with
			// the current package id.
			using (var dialog = new PickingScanForm(MainForm, Role, this, PackageId))
			{
				Result = dialog.ShowDialog();
				ItemId = dialog.Barcode;
				if (ItemId == null)
				{
					ItemId = "";
				}
			}

			// Cancel leaves ScanTimer off, which stops the loop.
			if (Result == DialogResult.Cancel)
			{
				return;
			}

			// Abort leads to the storno path: a second dialog asks for the barcode of the article
			// to reverse.
			if (Result == DialogResult.Abort)
			{
				using (var dialog = new PickingScanStornoForm())
				{
					Result = dialog.ShowDialog();

					ItemId = dialog.Barcode;
					if (ItemId == null)
					{
						ItemId = "";
					}

					if (Result == DialogResult.OK)
					{
						var Article = GetArticleByBarcode(ItemId);
						if (Article == null)
						{
							MainForm.GetLogger().LogError(string.Format("Не е намерен артикул с баркод {0}", ItemId), true);
							ScanTimer.Enabled = true;
							return;
						}

						// The article must appear in the block; the first item with a matching
						// ArticleId is used.
						var ControlBlockItem = ControlBlock.Items.Where(p => p.ArticleId == Article.ArticleId).FirstOrDefault();
						if (ControlBlockItem == null)
						{
							string Msg = string.Format("Артикул {0} - {1} не присъства в документа", Article.Code, Article.Name);
							MainForm.GetLogger().LogError(Msg, true);
							ScanTimer.Enabled = true;
							return;
						}

						// The loop goes on only if the storno dialog was confirmed.
						ScanTimer.Enabled = ExecStornoForm(Article, ControlBlockItem);
						return;
					}
					else
					{
						ScanTimer.Enabled = true;
						return;
					}
				}
			}

			// Any result other than OK, Cancel or Abort falls through here without rearming the
			// timer.
			if (Result == DialogResult.OK)
			{
				var Article = GetArticleByBarcode(ItemId);
				if (Article == null)
				{
					MainForm.GetLogger().LogError(string.Format("Не е намерен артикул с баркод {0}", ItemId), true);
					ScanTimer.Enabled = true;
					return;
				}

				var ControlBlockItem = ControlBlock.Items.Where(p => p.ArticleId == Article.ArticleId).FirstOrDefault();
				if (ControlBlockItem == null)
				{
					string Msg = string.Format("Артикул {0} - {1} не присъства в документа", Article.Code, Article.Name);
					MainForm.GetLogger().LogError(Msg, true);
					ScanTimer.Enabled = true;
					return;
				}

				ScanTimer.Enabled = ExecNormalForm(ControlBlockItem);
				return;
			}
		}


		/// <summary>
		/// Entry point used by a grid double-click or the Enter key. It makes sure a package is
		/// set, then opens quantity entry for the row currently selected.
		/// </summary>
		private bool ExecNormalForm()
		{
			PackageId = (PackageId == null) ? "" : PackageId.Trim();

			if (PackageId.Length == 0)
			{
				using (var dialog = new PackageScanForm())
				{
					dialog.PackingBarcode = null;
					dialog.PackingBarcodeLabel = "Опаковка: <не е избрана>";

					if (dialog.ShowDialog() != DialogResult.OK)
					{
						return false;
					}
					PackageId = (dialog.PackingBarcode == null) ? "" : dialog.PackingBarcode.Trim();

					if (PackageId.Length == 0)
					{
						return false;
					}

					UpdateControlsPackageSelected(true);
					labelPackageBarcode.Caption = string.Format("Идентификатор на пакет: {0}", PackageId);
				}
			}

			var ControlBlockItem = controlBlockItemsBindingSource.Current as PickingControlBlockItemContainer;
			if (ControlBlockItem == null)
			{
				return false;
			}

			return ExecNormalForm(ControlBlockItem);
		}


		/// <summary>
		/// Picks one of four entry dialogs from HasLot and HasExpieryDate; with both flags set, the
		/// lot-and-expiry form is used. OK reloads the block and returns true. Abort opens the
		/// storno form for the same article and still returns false. Exceptions, including those
		/// from GetArticleById, are logged and give false.
		/// </summary>
		private bool ExecNormalForm(PickingControlBlockItemContainer Item)
		{
			var Result = DialogResult.None;

			try
			{
				var Article = GetArticleById(Item.ArticleId);

				if ((Item.HasLot == true) && (Item.HasExpieryDate == true))
				{
					using (var dialog = new PickingEnterQuantityLotExpireForm(MainForm, Role, ControlBlock, Article, this, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}
				else if (Item.HasLot == true)
				{
					using (var dialog = new PickingEnterQuantityLotForm(MainForm, Role, ControlBlock, Article, this, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}
				else if (Item.HasExpieryDate == true)
				{
					using (var dialog = new PickingEnterQuantityExpireForm(MainForm, Role, ControlBlock, Article, this, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}
				else
				{
					using (var dialog = new PickingEnterQuantityForm(MainForm, Role, ControlBlock, Article, this, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}

				if (Result == DialogResult.OK)
				{
					// The reload brings the counts, the progress bar and the grid up to date after
					// the dialog has recorded its change.
					LoadControlBlock();
					return true;
				}
				else if (Result == DialogResult.Abort)
				{
					ExecStornoForm(Article, Item);
				}
			}
			catch (Exception e)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
			}

			return false;
		}

		/// <summary>
		/// Makes the same four-way choice among storno dialogs, which, unlike the entry dialogs, do
		/// not receive this form. It returns true only when the dialog ends with OK, after the
		/// block has been reloaded.
		/// </summary>
		private bool ExecStornoForm(ArticleContainer Article, PickingControlBlockItemContainer ControlBlockItem)
		{
			var Result = DialogResult.None;
			
			try
			{
				if ((ControlBlockItem.HasLot == true) && (ControlBlockItem.HasExpieryDate == true))
				{
					using (var dialog = new PickingEnterQuantityLotExpireStornoForm(MainForm, Role, ControlBlock, Article, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}
				else if (ControlBlockItem.HasLot == true)
				{
					using (var dialog = new PickingEnterQuantityLotStornoForm(MainForm, Role, ControlBlock, Article, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}
				else if (ControlBlockItem.HasExpieryDate == true)
				{
					using (var dialog = new PickingEnterQuantityExpireStornoForm(MainForm, Role, ControlBlock, Article, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}
				else
				{
					using (var dialog = new PickingEnterQuantityStornoForm(MainForm, Role, ControlBlock, Article, PackageId))
					{
						Result = dialog.ShowDialog();
					}
				}

				if (Result == DialogResult.OK)
				{
					LoadControlBlock();
					return true;
				}
			}
			catch (Exception e)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
			}

			return false;
		}


		private void UpdateControlsPackageSelected(bool IsSelected)
		{
			// Both grids follow the package state: StartupTimer disables them, and they are
			// enabled once a package id is set.
			controlBlockItemsGrid.Enabled = IsSelected;
			scanItemsGrid.Enabled = IsSelected;
		}


		//*** Обработка показания от други форми
		public void ProcessMessage(string MessageText, object MessageContent, object Sender)
		{
			// Only "Package changed" is handled. Its content is cast to string, which throws if it
			// is anything else, and becomes the new package id. All other message texts are
			// ignored.
			switch (MessageText)
			{
				case "Package changed":
					PackageId = (string)MessageContent;
					labelPackageBarcode.Caption = string.Format("Идентификатор на пакет: {0}", PackageId);
					break;

				default:
					break;
			}
		}


		private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
		{
			// Load only arms the timer, so the server call runs after Load returns, from the
			// message loop.
			StartupTimer.Enabled = true;
		}

		private void StartupTimer_Tick(object sender, EventArgs e)
		{
			// Works as a one-shot: the timer disables itself before doing anything else.
			StartupTimer.Enabled = false;

			try
			{
				if (LoadControlBlock() == true)
				{
					UpdateControls();
					UpdateControlsPackageSelected(false);
					// An empty package id makes the first ScanCycle ask for a package before any
					// scan.
					PackageId = "";

					ScanTimer.Enabled = true;
				}
				else
				{
					// A failed load closes the form; ControlBlock is still null then, so
					// FormClosing skips the pause.
					Close();
				}
			}
			catch (ServiceCallCompletedWithInternalErrors Exp)
			{
				MainForm.GetLogger().LogException(Exp.ServiceName, Exp, true);
				Close();
			}
			catch (ServiceCallCompletedWithServerErrors Exp)
			{
				// Server-side errors are logged with the flag set to false, and the procedure log
				// is then shown through ShowProcessMessages.
				MainForm.GetLogger().LogException(Exp.ServiceName, Exp, false);
				MainForm.ShowProcessMessages(Exp.ServiceCallProcedureLog, Title:Exp.ErrorTitle, ProcessMessage: Exp.ProcedureName);
				Close();
			}
			catch (Exception Exp)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exp.Message), Exp, true);
				Close();
			}
		}

		private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			CalculateOveralProgress();

			// Turning the timer off and on again restarts its 250 ms interval, so quick row
			// changes lead to a single refill call.
			ScanLinesRefill.Enabled = false;
			ScanLinesRefill.Enabled = true;
		}


		private void ScanLinesRefill_Tick(object sender, EventArgs e)
		{
			// Also one-shot; it is restarted only by the next change of the current item.
			ScanLinesRefill.Enabled = false;
			RefillScanItems();
		}

		private void BtnPauseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// If the pause fails, the ControllApiException has already been logged and the
				// form stays open with the flag unchanged.
				PauseControlBlock();
				DontPauseControlBlockOnExit = true;
				Close();
			}
			catch (ControllApiException)
			{
			}
			catch (Exception Exp)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exp.Message), Exp, true);
			}
		}

		private void BtnProcessOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// Confirmation prompts inside validation can cancel here; nothing goes to the
				// server in that case.
				if (ValidateControlBlock() == false)
				{
					return;
				}

				CloseControlBlock();
				DontPauseControlBlockOnExit = true;
				Close();
			}
			catch (ControllApiException)
			{
			}
			catch (Exception Exp)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exp.Message), Exp, true);
			}
		}

		private void BtnStartScanner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Restarts a scanning loop that a Cancel had stopped.
			ScanTimer.Enabled = true;
		}

		private void ScanTimer_Tick(object sender, EventArgs e)
		{
			// Disabled before ScanCycle because its modal dialogs pump messages, and a running
			// timer would tick again and start a nested cycle.
			ScanTimer.Enabled = false;

			ScanCycle();
		}

		private void ReceivingByDocumentScanForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Skips the pause after an explicit pause or close, or when no block was ever loaded.
			if (DontPauseControlBlockOnExit || ControlBlock == null)
			{
				return;
			}

			try
			{
				// A pause failure is logged or swallowed, and the close goes ahead regardless.
				PauseControlBlock();
			}
			catch (ControllApiException)
			{
			}
			catch (Exception Exp)
			{
				MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exp.Message), Exp, true);
			}
		}

		private void ControlBlockItemsView_DoubleClick(object sender, EventArgs e)
		{
			ExecNormalForm();
		}

		private void ControlBlockItemsView_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the item grid acts like a double-click and opens quantity entry for the
			// current row.
			if (e.KeyCode == Keys.Return)
			{
				ExecNormalForm();
			}
		}
	}
}
