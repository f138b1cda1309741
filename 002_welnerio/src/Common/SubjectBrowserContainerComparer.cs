/*
 * Counts two subject browser containers as the same when their subject ids are equal, and hashes
 * by that id so that equal items share a hash.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.Common
{
    public class SubjectBrowserContainerComparer : IEqualityComparer<SubjectBrowserContainer>
    {
        public bool Equals(SubjectBrowserContainer x, SubjectBrowserContainer y)
        {
            return x.SubjectId == y.SubjectId;
        }
        public int GetHashCode(SubjectBrowserContainer obj)
        {
            return obj.SubjectId;
        }
    }
}
