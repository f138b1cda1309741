/*
 * Loads the country list and all transport lines once, through services built from the startup
 * context, and then answers whether a tranzit tag matches a line code. One check rebuilds a code
 * from the country segments of a dash-separated tag. The other finds the line whose Tag equals the
 * tag and compares the code with that line's CMRField. Both checks compare normalized values with
 * exact, case-sensitive equality.
 */
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Utils
{
    public class LobotomieMoa
    {
        List<CountryContainer> countries;
        CommonService commonService;
        StartupContext startupContext;
        BrirenexService brirenexService;
        List<TransportLineDTO> lines;

        /// <summary>
        /// The service calls run here, during construction. The lists are cached for the life of
        /// the object and never refreshed.
        /// </summary>
        public LobotomieMoa(StartupContext StartupContext)
        {
            startupContext = StartupContext;
            commonService = new CommonService(startupContext.MainForm, startupContext.Role);
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
            countries = commonService.GetCountries();
            lines = brirenexService.LinesSelect(new LinesSelectReq()).Lines;
        }
        public bool MatchTagTranzit3WithLineCode(string TagTranzit3, string LineCode)
        {
            TagTranzit3 = Misc.Normalize(TagTranzit3);
            LineCode = Misc.Normalize(LineCode);
            var countries = new List<string>();
            // If "BG" and "RO" are country codes and "X" is not, the tag "BG-X-RO" keeps "BG" and
            // "RO", and the line code must equal "BGRO". A tag without a dash must equal the line
            // code exactly.
            if (TagTranzit3.Contains("-"))
            {
                foreach (var item in TagTranzit3.Split('-').ToList())
                {
                    if (IsCountry(item))
                    {
                        countries.Add(item);
                    }
                }
                return LineCode == string.Join("", countries);
            }
            else
            {
                return LineCode == TagTranzit3;
            }
        }

        public bool MatchTagTranzit3WithLineCode2(string TagTranzit3, string LineCode)
        {
            TagTranzit3 = Misc.Normalize(TagTranzit3);
            LineCode = Misc.Normalize(LineCode);
            // When several lines share the tag, the first one wins. A tag with no matching line
            // yields false.
            var lineWithOriginalTag = lines.Where(w => w.Tag == TagTranzit3).FirstOrDefault();
            if (lineWithOriginalTag == null)
            {
                return false;
            }
            return LineCode == lineWithOriginalTag.CMRField;
        }
        bool IsCountry(string CountryCode)
        {
            // Each segment is compared exactly with the cached codes, so a segment that differs in
            // case or spacing is not counted as a country.
            return countries.Where(w => w.Code == CountryCode).Any();
        }
    }
}
