/*
 * Opens server-generated paper documents and label PDFs in a modal PDF viewer. The two preview
 * methods work in three stages. First they read the document record, which may list child
 * documents. Next they fetch the workstation settings. Last they download each PDF in chunks
 * through a private helper and load either one stream or a catalog of parent plus children. The
 * two label methods pick a non-deleted template from the warehouse config, asking the user when
 * several exist, then request the labels from the server and display the result. Each server reply
 * is checked in the same order: a null response, then errors reported in its log, then a missing
 * payload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using welnerio;
using welnerio.CommonForms;
using welnerio.NDoc;
using welnerio.Common;
using welnerio.Exceptions;
using welnerio.Utils;
using welnerio.Services;

using enolasoapclient.AldedorSvc;

namespace dordania.Controllers
{
	/// <summary>
	/// Класа представлява контролер за управление на документи на хартиен носител.
	/// </summary>
	public class PaperDocumentController
	{
		/// <summary>
		/// Обекта на класа за главната форма на АИС ЕНОЛА.
		/// </summary>
		private IMainForm mainForm;
		/// <summary>
		/// Обекта на класа за ролята на текущата сесия.
		/// </summary>
		private RoleContainer role;

		/// <summary>
		/// Конструктора на класа.
		/// </summary>
		/// <param name="MainForm">Обекта на класа за главната форма на АИС ЕНОЛА.</param>
		/// <param name="Role">Обекта на класа за ролята на текущата сесия.</param>
		public PaperDocumentController(IMainForm MainForm, RoleContainer Role)
		{
			// Both values are kept for the object's lifetime; every request below sends the
			// session key from the main form and this role's key.
			this.mainForm = MainForm;
			this.role = Role;
		}

		/// <summary>
		/// Метода отваря преглед на експедиционен документ.
		/// </summary>
		/// <param name="DeliveryPaperDocumentId">Идентификатор на експедиционния документ.</param>
		/// <param name="DocumentTitle">Заглавие на прозореца.</param>
		/// <param name="Do321">Дали е документ 321.</param>
		public void PreviewDeliveryPaperDocument(int DeliveryPaperDocumentId, string DocumentTitle, bool Do321)
		{
			// Stays null until the read succeeds; every failure path in the first block returns,
			// so the preview stage can rely on it being set.
			DeliveryPaperDocumentContainer paperDocument = null;
			try
			{
				// Each stage opens its own client, which the using block disposes when the stage
				// ends.
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_PaperDocumentControlResponse response;
					response = client.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = WarehousePaperDocumentControlCommandTypes.Read,
						DeliveryPaperDocumentId = DeliveryPaperDocumentId
					});
					// A null reply, logged server errors or a missing document record each log a
					// message and end the method without opening a viewer.
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PaperDocumentController.PreviewPickingPaperDocument) - сървъра не върна резултат (1)"), true);
						return;
					}
					// A non-zero count from LogAldedorResponse means the server reported errors,
					// which have already been shown, so the preview stops.
					if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
						return;
					if (response.DeliveryPaperDocument == null)
					{
						this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PaperDocumentController.PreviewPickingPaperDocument) - сървъра не върна резултат (2)"), true);
						return;
					}
					paperDocument = response.DeliveryPaperDocument;
				}
			}
			catch (Exception ex)
			{
				// Any exception from the read, such as a transport failure, is logged and the
				// preview is abandoned.
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				return;
			}

			// A null reply or logged errors here return before the preview, but an exception is
			// only logged and execution continues to the preview stage.
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					COM_MdoControlResponse response;
					response = client.COM_MdoControl(new COM_MdoControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = MdoControlActions.Get
					});
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PaperDocumentController.PreviewPickingPaperDocument) - сървъра не върна резултат (1)"), true);
						return;
					}
					if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
						return;
					WorkstationMdo mdo = response.WorkstationMdo;
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}

			try
			{
				List<PdfViewerFormDocumentCatalogItem> collection = new List<PdfViewerFormDocumentCatalogItem>();

				// The parent PDF is downloaded first. A ServiceCallException from any download
				// means the helper has already logged the error, so it is swallowed by the first
				// catch below.
				MemoryStream pdf = GetDeliveryPaperDocumentContent(DeliveryPaperDocumentId);
				// With children, the catalog holds the parent as its first entry followed by each
				// child in list order. Without children, the collection stays empty and the single
				// stream is loaded instead.
				if (paperDocument.Childs != null && paperDocument.Childs.Count > 0)
				{
					collection.Add(new PdfViewerFormDocumentCatalogItem
					{
						Ms = pdf,
						ImageIndex = 0,
						Text = paperDocument.Title,
						Title = paperDocument.Title
					});
					foreach (DeliveryPaperDocumentContainer child in paperDocument.Childs)
					{
						collection.Add(new PdfViewerFormDocumentCatalogItem
						{
							Ms = GetDeliveryPaperDocumentContent(child.DeliveryPaperDocumentId),
							ImageIndex = 0,
							Text = child.Title,
							Title = child.Title
						});
					}
				}


				// The form is disposed once the modal dialog closes.
				using (PdfViewerForm form = new PdfViewerForm(DocumentTitle, Do321))
				{
					if (collection.Count > 0)
						form.LoadFromCatalog(collection);
					else
						form.LoadFromStream(pdf);
					form.ShowDialog();
				}
			}
			catch (ServiceCallException)
			{
				// ignore
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Метода връща PDF като MemoryStream, на основа на предадения идентификатор.
		/// </summary>
		/// <param name="DeliveryPaperDocumentId">Идентификатор на експедиционния документ.</param>
		/// <returns>MemoryStream, който съдържа PDF файла.</returns>
		private MemoryStream GetDeliveryPaperDocumentContent(int DeliveryPaperDocumentId)
		{
			// The first request sends an empty container id. Each later request sends back the id
			// from the previous reply.
			String PaperDocumentContainerId = "";

			MemoryStream ms = new MemoryStream();
			using (IenolasvcClient client = new IenolasvcClient())
			{
				WMS_PaperDocumentControlResponse response;
				// The do-while always sends at least one request and stops after the chunk marked
				// IsLast. For example, chunks of 4096, 4096 and 100 bytes give a 8292-byte stream.
				do
				{
					response = client.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = WarehousePaperDocumentControlCommandTypes.GetPdf,
						DeliveryPaperDocumentId = DeliveryPaperDocumentId,
						PaperDocumentContainerId = PaperDocumentContainerId
					});
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						// Throwing after logging lets callers tell an already-reported failure
						// apart from other exceptions; the preview methods ignore this type.
						throw new ServiceCallException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документ", response.Log, true) > 0)
						throw new ServiceCallException();
					if (response.PaperDocumentContainer == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceCallException();
					}
					PaperDocumentContainerId = response.PaperDocumentContainer.PaperDocumentContainerId;

					// Each chunk is appended after the bytes already written.
					ms.Seek(0L, SeekOrigin.End);
					ms.Write(response.PaperDocumentContainer.FileChunk, 0, response.PaperDocumentContainer.FileChunk.Length);
				}
				while (!response.PaperDocumentContainer.IsLast);

				// The stream is rewound so that the viewer reads the PDF from its first byte.
				ms.Position = 0L;

				// Returning inside the using block disposes the client but not the stream, which
				// the caller then owns.
				return ms;
			}
		}

		/// <summary>
		/// Метода отваря преглед на складов документ.
		/// </summary>
		/// <param name="PickingPaperDocumentId">Идентификатор на складовия документ.</param>
		/// <param name="DocumentTitle">Заглавие на прозореца.</param>
		/// <param name="Do321">Дали е документ 321.</param>
		/// <param name="IsOrderDocument">Дали е поръчков документ.</param>
		public void PreviewPickingPaperDocument(int PickingPaperDocumentId, String DocumentTitle, bool Do321, bool IsOrderDocument)
		{
			PickingPaperDocumentContainer paperDocument = null;
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_PaperDocumentControlResponse response;
					// IsOrderDocument is passed both to this read and to every PDF download, so
					// the record and its content come from the same kind of document.
					response = client.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = WarehousePaperDocumentControlCommandTypes.ReadPickingPaperDocument,
						PickingPaperDocumentId = PickingPaperDocumentId,
						IsOrderDocument = IsOrderDocument
					});
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PaperDocumentController.PreviewPickingPaperDocument) - сървъра не върна резултат (1)"), true);
						return;
					}
					if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
						return;
					if (response.PickingPaperDocument == null)
					{
						this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PaperDocumentController.PreviewPickingPaperDocument) - сървъра не върна резултат (2)"), true);
						return;
					}
					paperDocument = response.PickingPaperDocument;
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				return;
			}

			// While null, the viewer keeps the default printer settings. An exception while
			// fetching the settings leaves it null, but the preview still opens.
			WorkstationMdo mdo = null;
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					COM_MdoControlResponse response;
					response = client.COM_MdoControl(new COM_MdoControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = MdoControlActions.Get
					});
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PaperDocumentController.PreviewPickingPaperDocument) - сървъра не върна резултат (1)"), true);
						return;
					}
					if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
						return;
					mdo = response.WorkstationMdo;
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}

			try
			{
				List<PdfViewerFormDocumentCatalogItem> collection = new List<PdfViewerFormDocumentCatalogItem>();

				MemoryStream pdf = GetPickingPaperDocumentContent(PickingPaperDocumentId, IsOrderDocument);
				if (paperDocument.Childs != null && paperDocument.Childs.Count > 0)
				{
					collection.Add(new PdfViewerFormDocumentCatalogItem
					{
						Ms = pdf,
						ImageIndex = 0,
						Text = paperDocument.Title,
						Title = paperDocument.Title
					});
					foreach (PickingPaperDocumentContainer child in paperDocument.Childs)
					{
						collection.Add(new PdfViewerFormDocumentCatalogItem
						{
							Ms = GetPickingPaperDocumentContent(child.PickingPaperDocumentId, IsOrderDocument),
							ImageIndex = 0,
							Text = child.Title,
							Title = child.Title
						});
					}
				}

				// Проверка дали има настройки за автоматичен печат.
				String defaultPrinter = "";
				// The defaults are no named printer, no automatic printing and no closing after
				// print.
				bool dpAutoPrint = false;
				bool dpCloseAfterPrint = false;
				if (mdo != null)
				{
					// The first printer entry whose type equals the parent document's type is
					// used. The children's types are not consulted, and with no match the defaults
					// remain.
					WmsPickingPaperDocumentsPrinters dp = mdo.WmsPickingPaperDocumentsPrinters
					.Where(w => w.PaperDocumentType == paperDocument.PaperDocumentType)
					.FirstOrDefault();
					if (dp != null)
					{
						defaultPrinter = dp.PrinterName;
						dpAutoPrint = dp.AutoPrint;
						dpCloseAfterPrint = dp.CloseAfterPrint;
					}
				}

				using (PdfViewerForm form = new PdfViewerForm(DocumentTitle, Do321))
				{
					// The printer options are set on the form before any content is loaded into
					// it.
					form.DefaultPrinter = defaultPrinter;
					form.AutoPrint = dpAutoPrint;
					form.CloseAfterPrint = dpCloseAfterPrint;
					
					if (collection.Count > 0)
						form.LoadFromCatalog(collection);
					else
						form.LoadFromStream(pdf);
					form.ShowDialog();
				}
			}
			catch (ServiceCallException)
			{
				// ignore
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Метода връща PDF като MemoryStream, на основа на предадения идентификатор.
		/// </summary>
		/// <param name="PickingPaperDocumentId">Идентификатор на складовия документ.</param>
		/// <param name="IsOrderDocument">Дали е поръчков документ.</param>
		/// <returns>MemoryStream, който съдържа PDF файла.</returns>
		private MemoryStream GetPickingPaperDocumentContent(int PickingPaperDocumentId, bool IsOrderDocument)
		{
			// Uses the same chunked download as the delivery helper, with the picking PDF command
			// and the order-document flag sent in every request.
			String PaperDocumentContainerId = "";

			MemoryStream ms = new MemoryStream();
			using (IenolasvcClient client = new IenolasvcClient())
			{
				WMS_PaperDocumentControlResponse response;
				do
				{
					response = client.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = WarehousePaperDocumentControlCommandTypes.GetPickingPdf,
						PickingPaperDocumentId = PickingPaperDocumentId,
						PaperDocumentContainerId = PaperDocumentContainerId,
						IsOrderDocument = IsOrderDocument
					});
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceCallException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
						throw new ServiceCallException();
					if (response.PaperDocumentContainer == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceCallException();
					}
					PaperDocumentContainerId = response.PaperDocumentContainer.PaperDocumentContainerId;

					ms.Seek(0L, SeekOrigin.End);
					ms.Write(response.PaperDocumentContainer.FileChunk, 0, response.PaperDocumentContainer.FileChunk.Length);
				}
				while (!response.PaperDocumentContainer.IsLast);

				ms.Position = 0L;

				return ms;
			}
		}

		/// <summary>
		/// Метода печата етикети на транспортни единици по пратка.
		/// </summary>
		/// <param name="Config">Конфигурация на системата.</param>
		/// <param name="Shipment">Пратка.</param>
		public void PrintShipmentTransportLabels(WmsWarehouseConfig Config, ShipmentContainer Shipment)
		{
			try
			{
				List<TemplateCatalogItem> templates;
				// A null template list is treated as an empty one.
				if (Config.Templates != null)
				{
					// Only templates of the shipment transport label type that have no deletion
					// time are kept.
					templates = Config.Templates
					.Where(w => w.TemplateType == TemplateCatalogItemTypes.ShipmentTransportLabels && w.DeletedAt == null)
					.ToList();
				}
				else
				{
					templates = new List<TemplateCatalogItem>();
				}

				// Stays empty when no template exists, or when the dialog returns OK without a
				// selection. The request is still sent with the empty value.
				String Template = "";
				// A single template is used without asking. With several, the user chooses, and
				// any result other than OK cancels the whole print.
				if (templates.Count == 1)
				{
					Template = templates[0].TemplateUri;
				}
				else if (templates.Count > 1)
				{
					using (TemplateCatalogItemSelectForm form = new TemplateCatalogItemSelectForm(templates))
					{
						if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
							return;
						TemplateCatalogItem selectedItem = form.GetSelectedItem();
						if (selectedItem != null)
							Template = selectedItem.TemplateUri;
					}
				}
				

				using (IenolasvcClient client = new IenolasvcClient())
				{
					BRIRENEX_ShipmentDocumentControlResponse response;
					response = client.BRIRENEX_ShipmentDocumentControl(new BRIRENEX_ShipmentDocumentControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = ShipmentDocumentControlCommandTypes.RequestShipmentLabelTransportUnit,
						ShipmentId = Shipment.ShipmentId,
						ShipmentLabelTemplate = Template
					});
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					if (this.mainForm.GetLogger().LogAldedorResponse("Нова пратка", response.Log, true) > 0)
						return;
					// A document id of zero counts as no result.
					if (response.ShipmentDocumentId == 0)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}

					// The generated label document is shown through the general document preview,
					// with the shipment id in the window title.
					DocumentsController cntrl = new DocumentsController(mainForm, role);
					cntrl.PreviewShipmentDocument(response.ShipmentDocumentId, string.Format("Етикети на транспортни единици по пратка реф. № {0}", Shipment.ShipmentId));
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Метода печата етикети по артикул.
		/// </summary>
		/// <param name="Config">Конфигурация на системата.</param>
		/// <param name="Request">Заявка за отпечатване.</param>
		public void PrintArticleLabels(WmsWarehouseConfig Config, GetArticleLabelsRequest Request)
		{
			try
			{
				List<TemplateCatalogItem> templates;
				if (Config.Templates != null)
				{
					// The filter is the same as for shipment labels but keeps article label
					// templates.
					templates = Config.Templates
						.Where(w => w.TemplateType == TemplateCatalogItemTypes.ArticleLabels && w.DeletedAt == null)
						.ToList();
				}
				else
				{
					templates = new List<TemplateCatalogItem>();
				}

				String Template = "";
				if (templates.Count == 1)
				{
					Template = templates[0].TemplateUri;
					// The chosen template's Options are written onto the caller's Request object,
					// so the caller sees the change after the call returns.
					Request.Options = templates[0].Options;
				}
				else if (templates.Count > 1)
				{
					using (TemplateCatalogItemSelectForm form = new TemplateCatalogItemSelectForm(templates))
					{
						if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
							return;
						TemplateCatalogItem selectedItem = form.GetSelectedItem();
						if (selectedItem != null) {
							Template = selectedItem.TemplateUri;
							Request.Options = selectedItem.Options;
						}
					}
				}

				// When no template was chosen, the name is set to empty and Options keep whatever
				// value the caller supplied.
				Request.LabelTemplateName = Template;
				mainForm.GetLogger().LogInfo(String.Format("Label template file: {0}", Template), false);

				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_SkuControlResponse response;
					response = client.WMS_SkuControl(new WMS_SkuControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = SkuControlCommandTypes.GetArticleLabels,
						LabelsRequest = Request
					});
					if (response == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					if (this.mainForm.GetLogger().LogAldedorResponse("Нова пратка", response.Log, true) > 0)
						return;
					// The payload and its PDF bytes are checked separately, and each logs its own
					// numbered message.
					if (response.ArticleLabelsPDF == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}
					if (response.ArticleLabelsPDF.pdfImage == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
						return;
					}

					MdoService mdoService = new MdoService(mainForm, role);
					// Printer settings come from the workstation entry for the article department
					// label type, not from the chosen template.
					WmsPickingPaperDocumentsPrinters dp = mdoService.GetDocumentTypePrinter(PickingPaperDocumentTypes.ArticlesDepartmentLabels);

					using (PdfViewerForm form = new PdfViewerForm("Артикулни етикети", false))
					{
						// The stream wraps the byte array returned by the server, and the viewer
						// reads it from the start.
						MemoryStream ms = new MemoryStream(response.ArticleLabelsPDF.pdfImage);

						form.DefaultPrinter = dp.PrinterName;
						form.AutoPrint = dp.AutoPrint;
						form.CloseAfterPrint = dp.CloseAfterPrint;	
						
						form.LoadFromStream(ms);
						form.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception raised while choosing a template, calling the server or showing
				// the viewer is logged here, and no labels are shown.
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}
	}
}
