/*
 * Reduces subject browser entries to an id and name pair whose string form is the name, so a list
 * of them displays names directly.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.DTO
{
    public class SubjectSearchContainer
    {
        public int SubjectId { get; set; }
        public string SubjectName { get; set; }

        public override string ToString()
        {
            return SubjectName;
        }

        /// <summary>
        /// Builds a new list in source order.
        /// </summary>
        public static List<SubjectSearchContainer> Convert(List<SubjectBrowserContainer> Source)
        {
            return Source.Select(s => new SubjectSearchContainer() { SubjectId = s.SubjectId, SubjectName = s.Name }).ToList();
        }
    }
}
