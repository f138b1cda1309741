/*
 * Lets callers ask an implementer for its current NE_McoBrirenexLine.
 */
using enolasoapclient.AldedorSvc;

namespace norrevik.NE.BrirenexManager
{
    public interface IBrirenexContextSelector
    {
        NE_McoBrirenexLine GetCurrentLine();
    }
}
