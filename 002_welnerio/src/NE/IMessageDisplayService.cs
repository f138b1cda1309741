/*
 * SetScope returns an IMessageDisplayService, so a call can be chained after setting a scope. The
 * other members show logs, exceptions and messages, and ask yes-or-no questions.
 */
using System;
using enolasoapclient.AldedorSvc;

namespace welnerio.NE
{
    public interface IMessageDisplayService
    {
        IMessageDisplayService SetScope(string Scope);
        void NullServiceResponce();
        void NullServicePayload();
        void Show(ProcedureLog Log);
        void ShowException(Exception ex);
        void Message(string Title, string Message);
        bool Question(string Title, string Message);
    }
}
