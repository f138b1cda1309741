/*
 * Builds a display model for one SbpSubjectContact: a plain-text summary of contact person and
 * address, a rich-text summary that also lists position and member roles, and a list of
 * per-contact display models. Convert maps a list element by element through the constructor,
 * which does all the work and finally calls FormatContactSummaryHTML. That last step also writes
 * normalized PersonName and Position, and a non-null ContactRoles, back onto the wrapped contact.
 */
using enolasoapclient.AldedorSvc;
using welnerio.LookupResolvers;
using System;
using System.Collections.Generic;
using System.Linq;


namespace welnerio.Subjects.MivatixForms.Model
{
    public class SbpSubjectContactItemGMO
    {

        public string ContactSummary { get; set; }
        public string ContactSummaryHTML { get; set; }

        public List<SbpSubjectContactItemContactGMO> ContactItems { get; set; }

        public SbpSubjectContact BeItem { get; set; }

        public SbpSubjectContactItemGMO()
        {
        }

        public SbpSubjectContactItemGMO(SbpSubjectContact BeItem)
        {
            // A null contact is rejected up front; in Convert this aborts the whole list.
            if (BeItem == null)
            {
                throw new ArgumentException();
            }

            this.BeItem = BeItem;


            List<string> L1 = new List<string>();
            L1.Add(Utils.Misc.Normalize(BeItem.ContactCountryCode));
            L1.Add(Utils.Misc.Normalize(BeItem.ContactPostCode));
            L1.Add(Utils.Misc.Normalize(BeItem.ContactSiteName));
            L1.Add(Utils.Misc.Normalize(BeItem.ContactAddress));
            // Fields that normalize to empty strings are dropped so the join leaves no stray
            // separators.
            L1.RemoveAll(w => w.Length == 0);


            List<string> L2 = new List<string>();
            L2.Add(Utils.Misc.Normalize(BeItem.PersonName));
            L2.Add(Utils.Misc.Normalize(BeItem.Position));
            L2.RemoveAll(w => w.Length == 0);

            // Example: with no name and no position L2 is empty, so the person part shows the
            // fixed not-given text instead of an empty list.
            string l1 = string.Format("Лице за контакт: {0}", L2.Count == 0 ? "не е посочено" : string.Join(", ", L2.ToArray()));
            string l2 = string.Format("Адрес за контакт: {0}", L1.Count == 0 ? "не е посочен" : string.Join(", ", L1.ToArray()));
            ContactSummary = string.Format("{0}, {1}", l1, l2);


            SbpSubjectContactItemTypesLookupResolver r1 = new SbpSubjectContactItemTypesLookupResolver();

            ContactItems = new List<SbpSubjectContactItemContactGMO>();
            // A null Contacts collection leaves ContactItems as an empty list rather than null.
            if (BeItem.Contacts != null)
            {
                foreach (var contact in BeItem.Contacts)
                {
                    ContactItems.Add(new SbpSubjectContactItemContactGMO(contact, SbpSubjectContactItemTypesLookupResolver.GetResolverAsDictionary()));
                }
            }

            this.FormatContactSummaryHTML(BeItem);
        }

        public static List<SbpSubjectContactItemGMO> Convert(List<SbpSubjectContact> BeItems)
        {
            List<SbpSubjectContactItemGMO> L = new List<SbpSubjectContactItemGMO>();
            foreach (var i in BeItems)
            {
                L.Add(new SbpSubjectContactItemGMO(i));
            }
            return L;
        }

        private void FormatContactSummaryHTML(SbpSubjectContact BeItem)
        {
            // Assigns back onto the contact passed in, so the normalized name and position persist
            // after construction.
            BeItem.PersonName = Utils.Misc.Normalize(BeItem.PersonName);
            BeItem.Position = Utils.Misc.Normalize(BeItem.Position);

            if (BeItem.ContactRoles == null)
            {
                BeItem.ContactRoles = new List<SubjectContactRole>();
            }

            string lz1 = string.Format("Лице за контакт: {0}", BeItem.PersonName.Length > 0 ? string.Format("<b>{0}</b>", BeItem.PersonName) : "<color=red>не е посочено</color>");
            string lz2 = BeItem.Position.Length > 0 ? string.Format("Длъжност: <b>{0}</b>", BeItem.Position) : "";

            // Only roles with IsMember set contribute their Name; with none, the roles part is
            // empty and gets dropped below.
            string lz3 = BeItem.ContactRoles.Where(w => w.IsMember).Count() > 0 ? string.Format("Роли: <b>{0}</b>", string.Join(", ", BeItem.ContactRoles.Where(w => w.IsMember).Select(s => s.Name).ToList())) : "";
            
            List<string> L1 = new List<string>();
            L1.Add(Utils.Misc.Normalize(BeItem.ContactCountryCode));
            L1.Add(Utils.Misc.Normalize(BeItem.ContactPostCode));
            L1.Add(Utils.Misc.Normalize(BeItem.ContactSiteName));
            L1.Add(Utils.Misc.Normalize(BeItem.ContactAddress));
            L1.RemoveAll(w => w.Length == 0);
            string lz4 = L1.Count > 0 ? string.Format("Адрес за контакт: <b>{0}</b>", string.Join(", ", L1.ToArray())) : "";



            List<string> L3 = new List<string>();
            L3.Add(Utils.Misc.Normalize(lz1));
            L3.Add(Utils.Misc.Normalize(lz2));
            L3.Add(Utils.Misc.Normalize(lz3));
            L3.Add(Utils.Misc.Normalize(lz4));
            // Example: name present, position empty, no member roles and two address parts yields
            // the bold name part and the bold address part joined by a comma.
            L3.RemoveAll(w => w.Length == 0);

            ContactSummaryHTML = string.Join(", ", L3);
        }
    }
}
