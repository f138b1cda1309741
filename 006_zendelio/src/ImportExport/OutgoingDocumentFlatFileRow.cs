/*
 * Holds one row of a flat file for an outgoing document: header fields, customer details, totals
 * in the document currency, people's names and one line's text, unit price, quantity and net
 * amount. It has only auto-properties, so nothing here checks or derives any value.
 */
using System;

namespace zendelio.ImportExport
{
    public class OutgoingDocumentFlatFileRow
    {
        public string DocumentTypeCode { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// DocumentDate and DueDate are non-nullable, so an unset date reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        public DateTime DocumentDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTradeId { get; set; }
        public string CustomerVatId { get; set; }
        public string CustomerAddress { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Nothing here ties these totals to UnitPrice, Quantity or NetAmount below; the caller
        /// keeps them consistent.
        /// </summary>
        public decimal NetAmountInDocumentCurrency { get; set; }
        public decimal VatAmountInDocumentCurrency { get; set; }
        public DateTime DueDate { get; set; }
        public string IssuerPersonName { get; set; }
        public string ReseiverPresonName { get; set; }
        public string Text { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Quantity { get; set; }
        public decimal NetAmount { get; set; }
    }
}
