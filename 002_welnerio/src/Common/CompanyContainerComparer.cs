/*
 * Treats two company containers as equal when their subject ids match, and uses that id directly
 * as the hash code.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.Common
{
    public class CompanyContainerComparer : IEqualityComparer<CompanyContainer>
    {
        public bool Equals(CompanyContainer x, CompanyContainer y)
        {
            return x.SubjectId == y.SubjectId;
        }
        public int GetHashCode(CompanyContainer obj)
        {
            return obj.SubjectId;
        }
    }
}
