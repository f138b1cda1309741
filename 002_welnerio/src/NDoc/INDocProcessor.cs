/*
 * Edits, prints and emails NDocDTO documents, singly or as a list. Printing a list takes a title
 * and an AutoPrint flag that defaults to false.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.NDoc
{
    public interface INDocProcessor
    {
        void Edit(NDocDTO NDoc);
        void Print(NDocDTO NDoc);

        void Print(List<NDocDTO> NDocs, string Title, bool AutoPrint = false);

        void Email(NDocDTO NDoc, string Subject);

        void Email(List<NDocDTO> NDoc, string Subject);
    }
}
