/*
 * Reverses the confirmation of shipments one at a time through the SOAP service's shipment control
 * call. Each Exec sends an UnConfirmShipment command carrying only the shipment id and writes
 * failures into the context's message list; success leaves no message. No state carries over
 * between calls, so Finish has nothing to do.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using welnerio;

namespace norrevik.Shipments.MultyActions.ShipmentMultyActionProcessors
{
    public class ShipmentConfirmBackProcessor : IShipmentMultyActionProcessor
    {
        private IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Stores the main form, whose session key is read on every Exec, and the role whose key is
        /// sent with it.
        /// </summary>
        public ShipmentConfirmBackProcessor(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        public string GetName()
        {
            return "Отмяна на потвърждаване на заявки";
        }

        public string GetActionName()
        {
            return "Отмяна на потвърждаване";
        }

        public void Exec(ShipmentMultyProcessorContext Context)
        {
            try
            {
                // A fresh client is created for each shipment and disposed on every exit from the
                // block, including the early returns.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.UnConfirmShipment,
                        ShipmentConfirmReq = new ShipmentConfirmReq()
                        {
                            ShipmentId = Context.Shipment.ShipmentId
                        }
                    };

                    var response = client.BRIRENEX_ShipmentControl(request);
                    // Suffix (1) marks a missing response; (2) below marks a response without a
                    // log.
                    if (response == null)
                    {
                        Context.Messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Exception,
                            RegDate = DateTime.Now,
                            EventCode = (int)CmdResultLogType.CommunicationsError,
                            EventMessage = $"Пратка {Context.Shipment.ShipmentId} - сървъра не върна резултат (1)"
                        });
                        return;
                    }

                    if (response.Log == null)
                    {
                        Context.Messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Exception,
                            RegDate = DateTime.Now,
                            EventCode = (int)CmdResultLogType.CommunicationsError,
                            EventMessage = $"Пратка {Context.Shipment.ShipmentId} - сървъра не върна резултат (2)"
                        });
                        return;
                    }

                    // Only entries with the Exception, Info, Comment or Security event type are
                    // copied from the server log; other types are left out.
                    if (response.Log.ErrorCount > 0)
                    {
                        Context.Messages.AddRange(response.Log.ProcedureStepLog
                            .Where(p => p.EventType == EventTypes.Exception
                                || p.EventType == EventTypes.Info
                                || p.EventType == EventTypes.Comment
                                || p.EventType == EventTypes.Security)
                            .ToList());
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a failed call or a null log entry list reaching Where,
                // becomes one message carrying its text, so Exec does not throw.
                Context.Messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Exception,
                    RegDate = DateTime.Now,
                    EventCode = (int)CmdResultLogType.CommunicationsError,
                    EventMessage = $"{e.Message}"
                });
            }
        }
        /// <summary>
        /// Empty because each shipment is fully handled in Exec.
        /// </summary>
        public void Finish()
        {
        }
    }
}
