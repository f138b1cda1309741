/*
 * Loads the country lookup list from the service once, in the constructor, and answers every later
 * query from that cached list. The queries return the whole list, a case-insensitive substring
 * search over the code and name fields, or an exact case-insensitive code match.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Common
{
    public class CountriesList
    {
        private List<CountryContainer> Countries;

        /// <summary>
        /// Throws when the response, its items or its log is null, and the numbered messages tell
        /// these three cases apart. The client is disposed once the call returns.
        /// </summary>
        public CountriesList(string SessionKey)
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_GetCountriesForLookupResponse result = client.COM_GetCountriesForLookup(new COM_GetCountriesForLookupRequest() { SessionKey = SessionKey, RoleKey = "" });
                if (result == null) throw new Exception("Проблем при извличането на списъка с държави (1).");
                if (result.Items == null) throw new Exception("Проблем при извличането на списъка с държави (2).");
                if (result.Log == null) throw new Exception("Проблем при извличането на списъка с държави (3).");
                Countries = result.Items;
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so changes a caller makes to it are seen by
        /// later searches.
        /// </summary>
        public List<CountryContainer> GetAll()
        {
            if (Countries == null) return new List<CountryContainer>();
            return Countries;
        }

        /// <summary>
        /// Uppercases both sides, so "bg" matches a code stored as "Bg". An item matches when the
        /// text occurs in any of the five code and name fields.
        /// </summary>
        public List<CountryContainer> Search(String SearchString)
        {
            SearchString = SearchString.ToUpper();
            if (Countries == null) return new List<CountryContainer>();
            return Countries.Where(p => p.Code.ToUpper().Contains(SearchString) || p.Name.ToUpper().Contains(SearchString) || p.NameNL.ToUpper().Contains(SearchString) || p.LongName.ToUpper().Contains(SearchString) || p.LongNameNL.ToUpper().Contains(SearchString)).ToList();
        }

        public CountryContainer GetByCode(String SearchString)
        {
            SearchString = SearchString.ToUpper();
            if (Countries == null) return null;
            // Returns the first item whose uppercased code equals the uppercased text, or null
            // when none does.
            return Countries.Where(p => p.Code.ToUpper() == SearchString).FirstOrDefault();
        }
    }
}
