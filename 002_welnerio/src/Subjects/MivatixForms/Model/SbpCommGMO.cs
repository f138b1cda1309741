/*
 * Wraps each SbpComm in a display model that pairs it with the name of its comm type and with
 * display models for its items. Convert fetches both lookup dictionaries once and passes them to
 * every constructor, which in turn hands the item dictionary down to SbpCommItemGMO.
 */
using enolasoapclient.AldedorSvc;
using welnerio.LookupResolvers;
using System;
using System.Collections.Generic;


namespace welnerio.Subjects.MivatixForms.Model
{
    public class SbpCommGMO
    {
        public SbpComm Comm { get; set; }
        public string CommTypeName { get; set; }
        public List<SbpCommItemGMO> Items { get; set; }

        public static List<SbpCommGMO> Convert(SbpComms Comms)
        {
            List<SbpCommGMO> Result = new List<SbpCommGMO>();
            var r1 = SbpCommTypesLookupResolver.GetResolverAsDictionary();
            var r2 = SbpCommItemTypesLookupResolver.GetResolverAsDictionary();

            foreach (var i in Comms.Items)
            {
                Result.Add(new SbpCommGMO(i, r1, r2));
            }

            return Result;
        }

        public SbpCommGMO()
        {
            Items = new List<SbpCommItemGMO>();
        }

        public SbpCommGMO(SbpComm Comm, Dictionary<SbpCommTypes, string> R1, Dictionary<SbpCommItemTypes, string> R2)
        {
            this.Comm = Comm;
            try
            {
                // A type absent from R1 throws KeyNotFoundException, which is swallowed, leaving
                // CommTypeName null.
                this.CommTypeName = R1[Comm.CommType];
            }
            catch { }

            Items = new List<SbpCommItemGMO>(); ;
            foreach (var i in Comm.Items)
            {
                Items.Add(new SbpCommItemGMO(i, R2));
            }
        }


    }
}
