/*
 * Fills two display strings on each picking order or picking document, based on its purpose. DR1
 * wraps the values in bold HTML tags, and DR2 holds the same text without markup. Both overloads
 * share the sale and transfer logic, and the document overload also covers corrections and
 * malfunction write-offs. Purposes without a case leave DR1 and DR2 unchanged.
 */
using System.Collections.Generic;
using System.Linq;

namespace dordania.Controllers
{
	public class DocumentVisualFormatter
	{
		/// <summary>
		/// Changes the passed objects in place. A null list throws as soon as the loop starts.
		/// </summary>
		public void FormatCustomerField(List<enolasoapclient.AldedorSvc.PickingOrderContainer> Documents)
		{
			foreach (var doc in Documents)
			{
				switch (doc.DocumentPurpose)
				{
					case enolasoapclient.AldedorSvc.WmsOrderPurposeTypes.Sale: // Продажба

						if (doc.HasShipping == true)
						{
							// Only non-null address parts are joined, so no empty gaps appear. For
							// example, post code null, site "S" and address "A" give "S, A". With
							// all three null the address placeholder is empty.
							List<string> customer = new List<string>();
							if (doc.DeliveryPostCode != null) { customer.Add(doc.DeliveryPostCode); }
							if (doc.DeliverySiteName != null) { customer.Add(doc.DeliverySiteName); }
							if (doc.DeliveryAddress != null) { customer.Add(doc.DeliveryAddress); }

							// For example, customer "X" with parts "1000" and "S" and template "T"
							// gives "Клиент: <b>X</b>, адрес за доставка: <b>1000, S</b> (T)".
							doc.DR1 = string.Format("Клиент: <b>{0}</b>, адрес за доставка: <b>{1}</b> ({2})", doc.CustomerName, string.Join(", ", customer.ToArray()), doc.ShippingTemplateName);
							doc.DR2 = string.Format("Клиент: {0}, адрес за доставка: {1} ({2})", doc.CustomerName, string.Join(", ", customer.ToArray()), doc.ShippingTemplateName);
						}
						else
						{
							doc.DR1 = string.Format("Клиент: <b>{0}</b>", doc.CustomerName);
							doc.DR2 = string.Format("Клиент: {0}", doc.CustomerName);
						}

						break;

					case enolasoapclient.AldedorSvc.WmsOrderPurposeTypes.Transfer: //Трансфер

						doc.DR1 = string.Format("Трансфер към: <b>{0}</b>", doc.TransferWarehouseName);
						doc.DR2 = string.Format("Трансфер към: {0}", doc.TransferWarehouseName);

						break;
				}
			}			
		}

		public void FormatCustomerField(List<enolasoapclient.AldedorSvc.PickingDocumentContainer> Documents)
		{
			foreach (var doc in Documents)
			{
				switch (doc.DocumentPurpose)
				{
					case enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes.Sale: // Продажба

						if (doc.HasShipping == true)
						{
							// Uses the same null-skipping join as the order overload.
							List<string> customer = new List<string>();
							if (doc.DeliveryPostCode != null) { customer.Add(doc.DeliveryPostCode); }
							if (doc.DeliverySiteName != null) { customer.Add(doc.DeliverySiteName); }
							if (doc.DeliveryAddress != null) { customer.Add(doc.DeliveryAddress); }

							doc.DR1 = string.Format("Клиент: <b>{0}</b>, адрес за доставка: <b>{1}</b> ({2})", doc.CustomerName, string.Join(", ", customer.ToArray()), doc.ShippingTemplateName);
							doc.DR2 = string.Format("Клиент: {0}, адрес за доставка: {1} ({2})", doc.CustomerName, string.Join(", ", customer.ToArray()), doc.ShippingTemplateName);
						}
						else
						{
							doc.DR1 = string.Format("Клиент: <b>{0}</b>", doc.CustomerName);
							doc.DR2 = string.Format("Клиент: {0}", doc.CustomerName);
						}

						break;

					case enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes.Correction: //Корекция

						// Correction documents show the adjustment reason instead of customer
						// data.
						doc.DR1 = string.Format("Причини за корекцията: <b>{0}</b>", doc.AdjustmentReason);
						doc.DR2 = string.Format("Причини за корекцията: {0}", doc.AdjustmentReason);

						break;

					case enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes.Transfer: //Трансфер

						doc.DR1 = string.Format("Трансфер към: <b>{0}</b>", doc.TransferWarehouseName);
						doc.DR2 = string.Format("Трансфер към: {0}", doc.TransferWarehouseName);

						break;

					// Malfunction documents reuse the transfer warehouse name as their target.
					case enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes.Malfunction: //Брак

						doc.DR1 = string.Format("Брак към: <b>{0}</b>", doc.TransferWarehouseName);
						doc.DR2 = string.Format("Брак към: {0}", doc.TransferWarehouseName);

						break;
				}
			}			
		}
	}
}
