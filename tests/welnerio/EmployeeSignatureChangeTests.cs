using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// welnerio's ExchangeWebService: a change of an employee's e-mail signature in the background that failed
    /// leaves the way free for the next one.
    /// </summary>
    public class EmployeeSignatureChangeTests
    {
        private class Receiver : welnerio.IMessageReceiver
        {
            public List<string> Messages = new List<string>();

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Messages.Add(MessageText);
            }
        }

        [Fact]
        public void ChangeAfterAFailedOneIsSent()
        {
            var receiver = new Receiver();
            ExchangeWebService service;
            using (var down = new StandInServer())
            {
                service = new ExchangeWebService(down.MainForm, down.Role, receiver);
            }

            // No server answers: the first change fails.
            service.ChangeEmployeeSigatureAsync(1);
            for (var until = DateTime.Now.AddSeconds(20); receiver.Messages.Count == 0 && DateTime.Now < until; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            using (var server = new StandInServer())
            {
                service.ChangeEmployeeSigatureAsync(2);
                server.WaitFor(() => receiver.Messages.Count == 2);
            }

            Assert.Equal(2, receiver.Messages.Count);
            Assert.EndsWith("completed with errors", receiver.Messages[0]);
        }
    }
}
