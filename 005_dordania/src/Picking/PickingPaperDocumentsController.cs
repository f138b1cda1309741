/*
 * Builds and previews the paper documents of a picking document: a shipping protocol, a packing
 * list and an EU packing list. Each document kind has two entry points. The int overload first
 * loads the PickingDocumentContainer from the service and hands it to the container overload,
 * which does the real work. That overload can first look for an existing, undeleted paper document
 * of its kind and preview it. Otherwise it picks templates from the warehouse config, asks the
 * service to create the document and previews the returned id. All calls share the main form's
 * session key and logger and the role key, and every service call opens and disposes its own
 * client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using welnerio;
using welnerio.CommonForms;
using dordania.Controllers;
using enolasoapclient.AldedorSvc;

namespace dordania.Picking
{
	/// <summary>
	/// Контролер за печата на хартиени документи в този регион
	/// </summary>
	public class PickingPaperDocumentsController
	{
		/// <summary>
		/// Source of the session key sent with each request and of the logger that reports every
		/// failure.
		/// </summary>
		private IMainForm mainForm;
		/// <summary>
		/// Supplies the role key sent with every request.
		/// </summary>
		private RoleContainer role;
		/// <summary>
		/// Holds the template catalog; a null Templates list is treated as an empty one by every
		/// method.
		/// </summary>
		private WmsWarehouseConfig config;

		/// <summary>
		/// Stores the three dependencies as given, without checks.
		/// </summary>
		public PickingPaperDocumentsController(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
		{
			mainForm = MainForm;
			role = Role;
			config = Config;
		}

		/// <summary>
		/// Shows the shipping protocol. With ShowReceipt true and RecreateIfExsists false it first
		/// tries to reuse an existing protocol. Otherwise, or when none exists, it creates one from
		/// the chosen templates and previews it. Exceptions are logged rather than thrown to the
		/// caller.
		/// </summary>
		public void CreateAndDisplayShippingDocument(PickingDocumentContainer Document, bool ShowReceipt, bool AskToShow, bool RecreateIfExsists)
		{
			//виждаме ако сме казали да показваме приходния документ 
			if (ShowReceipt && RecreateIfExsists == false)
			{
				// An exception in this lookup is logged and the method then goes on to the
				// creation step. A null response, a logged service error or a null list instead
				// ends the method with nothing created.
				try
				{
					using (IenolasvcClient svc = new IenolasvcClient())
					{
						// GetPickingPaperDocuments returns the paper documents of the picking
						// document; filtering by kind happens on the client below.
						WMS_PaperDocumentControlResponse res = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey()
							,RoleKey = role.Key
							,Command = WarehousePaperDocumentControlCommandTypes.GetPickingPaperDocuments
							,PickingDocumentId = Document.PickingDocumentId
						});

						// The (1) and (2) in the messages let the log tell a missing response
						// apart from a missing document list.
						if (res == null)
						{
							mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
							return;
						}
						else if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", res.Log, true) > 0)
						{
							return;
						}

						if (res.PickingPaperDocuments == null)
						{
							mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
							return;
						}

						// Only documents with no DelDate and of type SupplyProtocol count. If
						// several match, the first in the order the server returned them is
						// previewed.
						var ppd = res.PickingPaperDocuments.Where(w => w.DelDate == null && w.PaperDocumentType == PickingPaperDocumentTypes.SupplyProtocol).ToList();

						if (ppd.Count > 0)
						{
							var title = string.Format("Предавателен протокол за документ {0}, клиент {1}", Document.DocumentNumber, Document.CustomerName);

							PaperDocumentController dc = new PaperDocumentController(this.mainForm, this.role);
							// The third argument is true here for a document that already existed,
							// and false on the creation path below.
							dc.PreviewPickingPaperDocument(ppd[0].PickingPaperDocumentId, title, true, false);

							return; //ако ще показваме приходния документ и има създаден вариант спираме изпълнението тук и не създаваме отново
						}


					}
				}
				catch (Exception ex)
				{
					mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				}
			}

			try
			{
				// Only non-deleted ReceiptDocumentHTML templates are candidates. With none, an
				// empty template string is sent to the service.
				List<TemplateCatalogItem> templates = config.Templates == null ? new List<TemplateCatalogItem>() : config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.ReceiptDocumentHTML && w.DeletedAt == null).ToList();
				string ReceiptTemplate = "";

				// One candidate is used without asking, and two or more open a selection dialog.
				// Example: 3 matching templates show the dialog, 1 skips it, 0 leaves the string
				// empty.
				if (templates.Count == 1)
				{
					ReceiptTemplate = templates[0].TemplateUri;
				}
				else if (templates.Count > 1)
				{
					//Създаваме форма да изберем варинат на шаблон
					using (TemplateCatalogItemSelectForm frm = new TemplateCatalogItemSelectForm(templates))
					{
						// Cancelling ends the whole method before any service call, so nothing is
						// created.
						if (frm.ShowDialog() != DialogResult.OK)
						{
							return; //ако неса избрали ОК прекъсваме
						}

						var ti = frm.GetSelectedItem();
						// OK with no selected item keeps the empty string and still goes on to
						// creation.
						if (ti != null)
						{
							ReceiptTemplate = ti.TemplateUri;
						}
					}
				}

				// A second, separate choice for ShippingProtocolHTML templates. Cancelling this
				// dialog also aborts, even if a receipt template was already chosen in the first.
				List<TemplateCatalogItem> shippingTmpl = config.Templates == null ? new List<TemplateCatalogItem>() : config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.ShippingProtocolHTML && w.DeletedAt == null).ToList();
				string shippingTemplate = "";

				if (shippingTmpl.Count == 1)
				{
					shippingTemplate = shippingTmpl[0].TemplateUri;
				}
				else if (shippingTmpl.Count > 1)
				{
					//Създаваме форма да изберем варинат на шаблон
					using (TemplateCatalogItemSelectForm frm = new TemplateCatalogItemSelectForm(shippingTmpl))
					{
						if (frm.ShowDialog() != DialogResult.OK)
						{
							return; //ако неса избрали ОК прекъсваме
						}

						var ti = frm.GetSelectedItem();
						if (ti != null)
						{
							shippingTemplate = ti.TemplateUri;
						}
					}
				}

				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// The receipt template goes into ShippingProtocolTemplate and the shipping
					// protocol template into ShippingProtocolTemplate2. RecreateIfExsists is
					// passed through unchanged.
					WMS_PaperDocumentControlResponse res = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = WarehousePaperDocumentControlCommandTypes.CreateShippingProtocol
						,
						PickingDocumentId = Document.PickingDocumentId
						,
						ShippingProtocolTemplate = ReceiptTemplate
						,
						ShippingProtocolTemplate2 = shippingTemplate
						,
						RecreateDocumentIfExsists = RecreateIfExsists
					});

					// These are the same two checks as in the lookup. A positive value from
					// LogAldedorResponse ends the method with nothing previewed.
					if (res == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					else if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", res.Log, true) > 0)
					{
						return;
					}

					var title = string.Format("Предавателен протокол за документ {0}, клиент {1}", Document.DocumentNumber, Document.CustomerName);

					PaperDocumentController dc = new PaperDocumentController(this.mainForm, this.role);
					// Previews the id returned by the create call, not one found by the lookup.
					dc.PreviewPickingPaperDocument(res.PickingPaperDocumentId, title, false, false);

				}
			}
			catch (Exception ex)
			{
				// Covers template selection, the create call and the preview.
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}

		}

		/// <summary>
		/// Entry point for callers that hold only the id. It loads the container with
		/// GetPickingDocumentContainerById and passes all flags on unchanged.
		/// </summary>
		public void CreateAndDisplayShippingDocument(int PickingDocumentId, bool ShowReceipt, bool AskToShow, bool RecreateIfExsists)
		{
			//извикваме първо този метод, за да си заредим данните на документа
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					var dres = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = WmsDocumentControlCommandTypes.GetPickingDocumentContainerById
						,
						PickingDocumentId = PickingDocumentId
					});

					if (dres == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					else if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните на документ за експедиция", dres.Log, true) > 0)
					{
						return;
					}


					// A response without a container is reported with code (2) and nothing is
					// shown.
					if (dres.PickingDocumentContainer == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}

					// The call runs inside the using block, so this client stays open until the
					// whole create-and-preview flow of the container overload ends. That overload
					// opens its own clients.
					CreateAndDisplayShippingDocument(dres.PickingDocumentContainer, ShowReceipt, AskToShow, RecreateIfExsists);
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Same flow as the shipping protocol, but for the PackingList kind, with a single template
		/// choice and the CreatePackingList command.
		/// </summary>
		public void CreateAndDisplayPackingDocument(PickingDocumentContainer Document, bool ShowReceipt, bool AskToShow, bool RecreateIfExsists)
		{
			//виждаме ако сме казали да показваме приходния документ 
			if (ShowReceipt == true && RecreateIfExsists == false)
			{
				try
				{
					using (IenolasvcClient svc = new IenolasvcClient())
					{
						WMS_PaperDocumentControlResponse res = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey()
							,
							RoleKey = role.Key
							,
							Command = WarehousePaperDocumentControlCommandTypes.GetPickingPaperDocuments
							,
							PickingDocumentId = Document.PickingDocumentId
						});

						if (res == null)
						{
							mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
							return;
						}
						else if (mainForm.GetLogger().LogAldedorResponse("Извличане на хартиен документ", res.Log, true) > 0)
						{
							return;
						}

						if (res.PickingPaperDocuments == null)
						{
							mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
							return;
						}

						// Reuse looks only for undeleted PackingList documents; an existing EU
						// packing list does not count here.
						var ppd = res.PickingPaperDocuments.Where(w => w.DelDate == null && w.PaperDocumentType == PickingPaperDocumentTypes.PackingList).ToList();

						if (ppd.Count > 0)
						{
							var title = string.Format("Опаковъчен лист за документ {0}, клиент {1}", Document.DocumentNumber, Document.CustomerName);

							PaperDocumentController dc = new PaperDocumentController(this.mainForm, this.role);
							dc.PreviewPickingPaperDocument(ppd[0].PickingPaperDocumentId, title, true, false);

							return; //ако ще показваме приходния документ и има създаден вариант спираме изпълнението тук и не създаваме отново
						}


					}
				}
				catch (Exception ex)
				{
					mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				}
			}

			try
			{
				// Like the shipping templates, only non-deleted PackingListHTML templates in the
				// config are offered.
				List<TemplateCatalogItem> templates = config.Templates == null ? new List<TemplateCatalogItem>() : config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.PackingListHTML && w.DeletedAt == null).ToList();
				// Stays empty when the catalog has no matching template or the dialog returns no
				// item.
				string PackingListTemplate = "";

				if (templates.Count == 1)
				{
					PackingListTemplate = templates[0].TemplateUri;
				}
				else if (templates.Count > 1)
				{
					//Създаваме форма да изберем варинат на шаблон
					using (TemplateCatalogItemSelectForm frm = new TemplateCatalogItemSelectForm(templates))
					{
						if (frm.ShowDialog() != DialogResult.OK)
						{
							return; //ако неса избрали ОК прекъсваме
						}

						var ti = frm.GetSelectedItem();
						if (ti != null)
						{
							PackingListTemplate = ti.TemplateUri;
						}
					}
				}

				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// Unlike the shipping protocol, no ShippingProtocolTemplate fields are set;
					// the chosen URI goes into PackingListTemplate.
					WMS_PaperDocumentControlResponse res = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = WarehousePaperDocumentControlCommandTypes.CreatePackingList
						,
						PickingDocumentId = Document.PickingDocumentId
						,
						PackingListTemplate = PackingListTemplate
						,
						RecreateDocumentIfExsists = RecreateIfExsists
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					else if (mainForm.GetLogger().LogAldedorResponse("Създаване на опаковъчен лист", res.Log, true) > 0)
					{
						return;
					}

					var title = string.Format("Опаковъчен лист за документ {0}, клиент {1}", Document.DocumentNumber, Document.CustomerName);

					PaperDocumentController dc = new PaperDocumentController(this.mainForm, this.role);
					dc.PreviewPickingPaperDocument(res.PickingPaperDocumentId, title, false, false);
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Id-based entry for the packing list. It mirrors the shipping overload: load the
		/// container, then delegate.
		/// </summary>
		public void CreateAndDisplayPackingDocument(int PickingDocumentId, bool ShowReceipt, bool AskToShow, bool RecreateIfExsists)
		{
			//извикваме първо този метод, за да си заредим данните на документа
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					var dres = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = WmsDocumentControlCommandTypes.GetPickingDocumentContainerById
						,
						PickingDocumentId = PickingDocumentId
					});

					if (dres == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					else if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните на документ за експедиция", dres.Log, true) > 0)
					{
						return;
					}


					if (dres.PickingDocumentContainer == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}

					CreateAndDisplayPackingDocument(dres.PickingDocumentContainer, ShowReceipt, AskToShow, RecreateIfExsists);
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}

		}

		/// <summary>
		/// EU packing list variant. Reuse looks for EUPackingList documents, and the chosen
		/// template also supplies Options that travel with the create request.
		/// </summary>
		public void CreateAndDisplayPackingWithEuDocument(PickingDocumentContainer Document, bool ShowReceipt, bool AskToShow, bool RecreateIfExsists)
		{
			//виждаме ако сме казали да показваме приходния документ 
			if (ShowReceipt == true && RecreateIfExsists == false)
			{
				try
				{
					using (IenolasvcClient svc = new IenolasvcClient())
					{
						WMS_PaperDocumentControlResponse res = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey()
							,
							RoleKey = role.Key
							,
							Command = WarehousePaperDocumentControlCommandTypes.GetPickingPaperDocuments
							,
							PickingDocumentId = Document.PickingDocumentId
						});

						if (res == null)
						{
							mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
							return;
						}
						else if (mainForm.GetLogger().LogAldedorResponse("Извличане на хартиен документ", res.Log, true) > 0)
						{
							return;
						}

						if (res.PickingPaperDocuments == null)
						{
							mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
							return;
						}

						// EUPackingList is matched separately from PackingList, so each kind is
						// reused only by its own method.
						var ppd = res.PickingPaperDocuments.Where(w => w.DelDate == null && w.PaperDocumentType == PickingPaperDocumentTypes.EUPackingList).ToList();

						if (ppd.Count > 0)
						{
							var title = string.Format("Опаковъчен лист за документ {0}, клиент {1}", Document.DocumentNumber, Document.CustomerName);

							PaperDocumentController dc = new PaperDocumentController(this.mainForm, this.role);
							dc.PreviewPickingPaperDocument(ppd[0].PickingPaperDocumentId, title, true, false);

							return; //ако ще показваме приходния документ и има създаден вариант спираме изпълнението тук и не създаваме отново
						}


					}
				}
				catch (Exception ex)
				{
					mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				}
			}

			try
			{
				// The template type is compared as an int. A template matches only when its
				// numeric type equals that of EUPackingListHTML and it is not deleted.
				List<TemplateCatalogItem> templates = config.Templates == null ? new List<TemplateCatalogItem>() : config.Templates.Where(w => (int)w.TemplateType == ((int)TemplateCatalogItemTypes.EUPackingListHTML) && w.DeletedAt == null).ToList();
				string PackingListTemplate = "";
				// Options is taken from the same catalog item as the URI, so the pair always comes
				// from one template. With no template, both stay empty.
				string Options = "";

				if (templates.Count == 1)
				{
					PackingListTemplate = templates[0].TemplateUri;
					Options = templates[0].Options;
				}
				else if (templates.Count > 1)
				{
					//Създаваме форма да изберем варинат на шаблон
					using (TemplateCatalogItemSelectForm frm = new TemplateCatalogItemSelectForm(templates))
					{
						if (frm.ShowDialog() != DialogResult.OK)
						{
							return; //ако неса избрали ОК прекъсваме
						}

						var ti = frm.GetSelectedItem();
						if (ti != null)
						{
							PackingListTemplate = ti.TemplateUri;
							Options = ti.Options;
						}
					}
				}

				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// CreateEUPackingList uses the same PackingListTemplate field as the plain
					// packing list, plus Options.
					WMS_PaperDocumentControlResponse res = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = WarehousePaperDocumentControlCommandTypes.CreateEUPackingList
						,
						PickingDocumentId = Document.PickingDocumentId
						,
						PackingListTemplate = PackingListTemplate
						,
						RecreateDocumentIfExsists = RecreateIfExsists
						,
						Options = Options
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					else if (mainForm.GetLogger().LogAldedorResponse("Създаване на опаковъчен лист", res.Log, true) > 0)
					{
						return;
					}

					// The title matches the plain packing list, so the preview window does not
					// show which variant it is.
					var title = string.Format("Опаковъчен лист за документ {0}, клиент {1}", Document.DocumentNumber, Document.CustomerName);

					PaperDocumentController dc = new PaperDocumentController(this.mainForm, this.role);
					dc.PreviewPickingPaperDocument(res.PickingPaperDocumentId, title, false, false);
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Id-based entry for the EU packing list. It loads the container, then delegates with the
		/// same flags.
		/// </summary>
		public void CreateAndDisplayPackingWithEuDocument(int PickingDocumentId, bool ShowReceipt, bool AskToShow, bool RecreateIfExsists)
		{
			//извикваме първо този метод, за да си заредим данните на документа
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					var dres = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = WmsDocumentControlCommandTypes.GetPickingDocumentContainerById
						,
						PickingDocumentId = PickingDocumentId
					});

					if (dres == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					else if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните на документ за експедиция", dres.Log, true) > 0)
					{
						return;
					}


					if (dres.PickingDocumentContainer == null)
					{
						mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}

					CreateAndDisplayPackingWithEuDocument(dres.PickingDocumentContainer, ShowReceipt, AskToShow, RecreateIfExsists);
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}
	}
}
