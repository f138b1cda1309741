/*
 * Prints a partial dispatch protocol for a picking document in two stages. First it fetches the
 * document's paper documents. If a matching undeleted partial protocol already exists, it previews
 * that one and stops. Otherwise it picks a pickup-protocol template from the warehouse config,
 * asks the service to create the protocol, and previews the new paper document. Failures are
 * logged and raised as ControllApiException.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Controllers
{
	public class WmsPickupProtocolController
	{
		private IMainForm mainForm;
		private RoleContainer role;
		private ArticleContainer article;

		public WmsPickupProtocolController(IMainForm MainForm, RoleContainer Role)
		{
			this.mainForm = MainForm;
			this.role = Role;
		}


		public void PrintPartialProtocol(PickingDocumentContainer PickingDocument, PartialDispatchProtocolContainer ProtocolProtocol, WmsWarehouseConfig Config)
		{

			// Първо се опитваме да намерим отпечатения протокол за предаване-приемане, ако има -> печата се той
			try
			{
				using (var client = new IenolasvcClient())
				{
					var resp = client.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest()
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = enolasoapclient.AldedorSvc.WarehousePaperDocumentControlCommandTypes.GetByPickingId,
						PickingDocumentId = PickingDocument.PickingDocumentId
					});

					if (resp == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ControllApiException();
					}

					if (this.mainForm.GetLogger().LogAldedorResponse("Издаване на предавателен протокол (частичен)", resp.Log, true) > 0)
					{
						throw new ControllApiException();
					}

					if (resp.PickingPaperDocuments == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ControllApiException();
					}

					// Only partial dispatch protocols with no DelDate count. The one previewed
					// must also carry the paper-document id of the given protocol, so a protocol
					// for another dispatch falls through to creating a new one.
					List<PickingPaperDocumentContainer> documents = resp.PickingPaperDocuments.Where(w => w.DelDate == null && w.PaperDocumentType == enolasoapclient.AldedorSvc.PickingPaperDocumentTypes.PartialDispatchProtocol).ToList();
					if (documents.Count > 0)
					{
						 PickingPaperDocumentContainer doc = documents.Where(w => w.PickingPaperDocumentId == ProtocolProtocol.PickingPaperDocumentId).FirstOrDefault();
						if (doc != null)
						{
							string docname = string.Format("Предавателен протокол за документ {0}, клиент {1}", PickingDocument.DocumentNumber, PickingDocument.CustomerName);

							var pr = new PaperDocumentController(this.mainForm, this.role);
							// The existing protocol is previewed with the third flag true, while a
							// freshly created one is previewed with it false.
							pr.PreviewPickingPaperDocument(doc.PickingPaperDocumentId, docname, true, false);

							return;
						}
					}
				}
			}
			catch (ControllApiException)
			{
				// Errors already logged above are passed on unchanged. Only unexpected exceptions
				// reach the next handler, which logs and wraps them.
				throw;
			}
			catch (Exception ex)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ControllApiException();
			}

			//Ако не е имало отпечатан протокол до момента - избираме шаблон и генерираме документ
			try
			{
				List<TemplateCatalogItem> pickupProtocolTemplates;
				if (Config.Templates != null)
				{
					// Only pickup-protocol templates without a DeletedAt qualify, and a null
					// template list behaves like an empty one.
					pickupProtocolTemplates = Config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.PickupProtocol && w.DeletedAt == null).ToList();
				}
				else
				{
					pickupProtocolTemplates = new List<TemplateCatalogItem>();
				}

				// With exactly one template it is used without asking, and with several the user
				// chooses one. With none, or a dialog that returns no selection, an empty template
				// string is sent.
				string protocolTemplate = "";
				if (pickupProtocolTemplates.Count == 1)
				{
					protocolTemplate = pickupProtocolTemplates[0].TemplateUri;
				}
				else if (pickupProtocolTemplates.Count > 1)
				{
					using (var f1 = new TemplateCatalogItemSelectForm(pickupProtocolTemplates))
					{
						if (f1.ShowDialog() != DialogResult.OK)
						{
							// Cancelling the dialog ends the method quietly, without creating a
							// protocol or raising an error.
							return;
						}

						TemplateCatalogItem selectedItem = f1.GetSelectedItem();
						if (selectedItem != null)
						{
							protocolTemplate = selectedItem.TemplateUri;
						}
					}
				}

				using (var client = new IenolasvcClient())
				{
					// Creation is keyed by the protocol's own id, not the picking document id.
					var resp = client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest()
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = enolasoapclient.AldedorSvc.PartialDispatchControlCommandTypes.CreateProtocol,
						PartialDispatchProtocolId = ProtocolProtocol.PartialDispatchProtocolId,
						PartialDispatchProtocolTemplate = protocolTemplate					
					});

					if (resp == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
						throw new ControllApiException();
					}

					if (this.mainForm.GetLogger().LogAldedorResponse("Издаване на предавателен протокол (частичен)", resp.Log, true) > 0)
					{
						throw new ControllApiException();
					}

					string docname = string.Format("Предавателен протокол - частично предаване по док. {0}, клиент {1}", PickingDocument.DocumentNumber, PickingDocument.CustomerName);

					var controllerPaperDoc = new PaperDocumentController(this.mainForm, this.role);
					// Previews the paper document whose id the create call returned.
					controllerPaperDoc.PreviewPickingPaperDocument(resp.PickingPaperDocumentId, docname, false, false);
				}
			}
			catch (ControllApiException)
			{
				throw;
			}
			catch (Exception ex)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ControllApiException();
			}
		}
	}
}
