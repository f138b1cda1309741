/*
 * Supplies fixed lists of two-letter country-code pairs for import into BG, export from BG and
 * domestic BG trade. Each list comes back as CountriesMaster objects. The three static getters
 * walk their string table, split each entry at '-' into origin and target code, and keep the whole
 * pair as Destination. Every call builds a new list of new objects, so callers may change what
 * they receive without affecting later calls.
 */
using System;
using System.Collections.Generic;

namespace welnerio.Utils
{
    public class CountriesMaster
    {
        /// <summary>
        /// The same codes as the pair tables below plus BG itself.
        /// </summary>
        static readonly string[] europianCountriesCodesShortList = new string[]
        {
            "BE", "BG", "CZ", "DK", "DE", "GR", "ES", "FR", "IT", "HU", "NL", "AT", "PL", "PT", "RO", "FI", "SE", "UK"
        };

        static readonly string[] importDestinationsShortList = new string[]
        {
            "BE-BG", "CZ-BG", "DK-BG", "DE-BG", "GR-BG", "ES-BG", "FR-BG", "IT-BG", "HU-BG", "NL-BG", "AT-BG", "PL-BG", "PT-BG", "RO-BG", "FI-BG", "SE-BG", "UK-BG"
        };

        static readonly string[] exportDestinationsShortList = new string[]
        {
            "BG-BE", "BG-CZ", "BG-DK", "BG-DE", "BG-GR", "BG-ES", "BG-FR", "BG-IT", "BG-HU", "BG-NL", "BG-AT", "BG-PL", "BG-PT", "BG-RO", "BG-FI", "BG-SE", "BG-UK"
        };
        static readonly string[] domesticDestinationsShortList = new string[]
        {
            "BG-BG"
        };

        public static List<CountriesMaster> GetImportDestinations()
        {
            List<CountriesMaster> r = new List<CountriesMaster>();

            foreach(string s in importDestinationsShortList)
            {
                // Each entry holds exactly one '-', so arr has two items. For "DE-BG", CountryFrom
                // becomes "DE", CountryTo becomes "BG" and Destination stays "DE-BG".
                string[] arr = s.Split('-');

                CountriesMaster cm = new CountriesMaster()
                {
                    CountryFrom = arr[0],
                    CountryTo = arr[1],
                    Destination = s
                };

                r.Add(cm);
            }

            return r;
        }

        public static List<CountriesMaster> GetExportDestinations()
        {
            List<CountriesMaster> r = new List<CountriesMaster>();

            foreach (string s in exportDestinationsShortList)
            {
                string[] arr = s.Split('-');

                CountriesMaster cm = new CountriesMaster()
                {
                    CountryFrom = arr[0],
                    CountryTo = arr[1],
                    Destination = s
                };

                r.Add(cm);
            }

            return r;
        }

        public static List<CountriesMaster> GetDomesticDestinations()
        {
            List<CountriesMaster> r = new List<CountriesMaster>();

            foreach (string s in domesticDestinationsShortList)
            {
                // The single "BG-BG" entry yields one object whose origin and target are both BG.
                string[] arr = s.Split('-');

                CountriesMaster cm = new CountriesMaster()
                {
                    CountryFrom = arr[0],
                    CountryTo = arr[1],
                    Destination = s
                };

                r.Add(cm);
            }

            return r;
        }

        public string CountryFrom { get; set; }
        public string CountryTo { get; set; }

        public string Destination { get; set; }
    }
}
