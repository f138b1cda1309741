/*
 * Replaces null parts of a Mivatix object graph with empty instances, in place, so later code can
 * walk it without null checks. Work cascades downward: Mivatix ensures Comms and its list, each
 * SbpComm ensures its list and parameter objects, then its shipment documents set. Each method
 * returns the instance it received, for chaining.
 */
using enolasoapclient.AldedorSvc;
using enolasoapclient;
using System.Collections.Generic;


namespace welnerio.Subjects.MivatixForms.Model
{
    public static class MivatixExtentions
    {
        public static Mivatix Normalized(this Mivatix Mivatix)
        {
            if (Mivatix.Comms == null)
            {
                Mivatix.Comms = new SbpComms();
            }

            if (Mivatix.Comms.Items == null)
            {
                Mivatix.Comms.Items = new List<SbpComm>();
            }

            // Runs after the list is ensured, so an empty Comms loop is harmless; each element is
            // fixed in place.
            foreach (var i in Mivatix.Comms.Items)
            {
                i.Normalized();
            }

            return Mivatix;
        }

        public static SbpComm Normalized(this SbpComm SbpComm)
        {
            if (SbpComm.Items == null)
            {
                SbpComm.Items = new List<SbpCommItem>();
            }

            if (SbpComm.InvoiceAndTransportDocumentsParams == null)
            {
                SbpComm.InvoiceAndTransportDocumentsParams = new SbpCommParamInvoiceAndTransportDocuments();
            }

            if (SbpComm.SbpCommShipmentDocumentsSet == null)
            {
                SbpComm.SbpCommShipmentDocumentsSet = new SbpCommShipmentDocumentsSet();
            }
            // Called even when the set already existed, so a present set whose Items is null still
            // gets an empty list.
            SbpComm.SbpCommShipmentDocumentsSet.Normalized();

            if (SbpComm.SbpCommInvoiceParams == null)
            {
                SbpComm.SbpCommInvoiceParams = new SbpCommInvoiceParams();
            }

            return SbpComm;
        }


        public static SbpCommShipmentDocumentsSet Normalized(this SbpCommShipmentDocumentsSet SbpCommShipmentDocumentsSet)
        {
            if (SbpCommShipmentDocumentsSet.Items == null)
            {
                SbpCommShipmentDocumentsSet.Items = new List<SbpCommShipmentDocumentsSetItem>();
            }

            return SbpCommShipmentDocumentsSet;
        }



    }

}
