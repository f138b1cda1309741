/*
 * Wraps each chat item in a two-line display record: a header of date and author, then the body.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Formatters
{
    public class ShipmentRequestChatFormat1
    {
        public ChatItemContainer Container { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }

        /// <summary>
        /// Produces one record per input in the same order; the header reads as day/month/year
        /// hours:minutes, a space, then RegByName. A null list makes Select throw
        /// ArgumentNullException.
        /// </summary>
        public static List<ShipmentRequestChatFormat1> ConvertChatItems(List<ChatItemContainer> ChatItems)
        {
            return ChatItems.Select(s => new ShipmentRequestChatFormat1()
            {
                Container = s,
                Line1 = String.Format("{0} {1}", s.RegDate.ToString("dd/MM/yyyy HH:mm"), s.RegByName),
                Line2 = s.Body
            }).ToList();
        }
    }
}
