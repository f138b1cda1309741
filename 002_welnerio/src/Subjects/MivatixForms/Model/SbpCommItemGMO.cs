/*
 * Display model for one SbpCommItem, holding the item and a "type name: contact value" summary
 * built from the passed type-name dictionary.
 */
using enolasoapclient.AldedorSvc;
using welnerio.LookupResolvers;
using System.Collections.Generic;


namespace welnerio.Subjects.MivatixForms.Model
{
    public class SbpCommItemGMO
    {
        public SbpCommItem CommItem { get; set; }
        public string CommItemSummary { get; set; }

        public SbpCommItemGMO()
        {
        }

        public SbpCommItemGMO(SbpCommItem Item, Dictionary<SbpCommItemTypes, string> R1)
        {
            CommItem = Item;

            try
            {
                // An unknown item type is caught and leaves the summary null.
                this.CommItemSummary = string.Format("{0}: {1}", R1[CommItem.CommItemType], CommItem.ContactValue);
            }
            catch { }

        }
    }
}
