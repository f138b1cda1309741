/*
 * Display model that turns one SbpSubjectContactItem into its contact-type name and value, looked
 * up through the passed dictionary.
 */
using enolasoapclient.AldedorSvc;
using welnerio.LookupResolvers;
using System.Collections.Generic;


namespace welnerio.Subjects.MivatixForms.Model
{
    public class SbpSubjectContactItemContactGMO
    {
        public string ContactTypeName { get; set; }
        public string ContactValue { get; set; }

        public SbpSubjectContactItemContactGMO()
        {
        }

        public SbpSubjectContactItemContactGMO(SbpSubjectContactItem BeItem, Dictionary<SbpSubjectContactItemTypes, string> R1)
        {
            try
            {
                // If the type is missing, the throw skips the next line too, so both properties
                // stay null.
                ContactTypeName = R1[BeItem.ContactType];
                ContactValue = BeItem.ContactValue;
            }
            catch
            {

            }

        }
    }
}
