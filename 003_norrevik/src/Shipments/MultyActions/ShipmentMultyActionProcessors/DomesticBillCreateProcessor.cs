/*
 * Creates a domestic bill of lading for each shipment through the SOAP service, then prints all
 * the created documents together at the end. Each Exec call sends a CreateDocument request for the
 * shipment in its context and writes any failure into that context's message list. On success it
 * appends the returned document to a list the instance keeps. Finish passes that whole list to
 * ShipmentDocumentProcessor in one print titled with the course id, so a batch's Exec calls must
 * come before Finish.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace norrevik.Shipments.MultyActions.ShipmentMultyActionProcessors
{
    public class DomesticBillCreateProcessor : IShipmentMultyActionProcessor
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private RoadCourseContainer course;
        /// <summary>
        /// Grows across Exec calls and is read only by Finish; a shipment whose request fails adds
        /// nothing here, so it is simply missing from the printed batch.
        /// </summary>
        private List<NDocDTO> documents;
        /// <summary>
        /// Set by each Exec call; Finish reports print failures into the context of the most recent
        /// Exec.
        /// </summary>
        private ShipmentMultyProcessorContext context;

        public DomesticBillCreateProcessor(IMainForm MainForm, RoleContainer Role, RoadCourseContainer Course)
        {
            mainForm = MainForm;
            role = Role;
            documents = new List<NDocDTO>();
            course = Course;
        }

        public string GetName()
        {
            return "Създаване на вътрешни товарителници за пратки в курс";
        }

        public string GetActionName()
        {
            return "Създаване на товарителници";
        }

        public void Exec(ShipmentMultyProcessorContext Context)
        {
            try
            {
                context = Context;

                // A new client is opened for each shipment and disposed when the using block ends,
                // including on the early returns below.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var request = new BRIRENEX_ShipmentDocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentDocumentControlCommandTypes.CreateDocument,
                        CreateDocumentRequest = new CreateShipmentDocumentRequest()
                        {
                            DocumentType = NDocTypes.DomesticBillOfLading,
                            ShipmentId = Context.Shipment.ShipmentId
                        }
                    };

                    var response = client.BRIRENEX_ShipmentDocumentControl(request);
                    // The numbered suffixes in the two messages below tell a missing response (1)
                    // apart from a response that has no log (2).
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

                    // Server-side errors: copies the server's log entries of the four listed event
                    // types into the context and skips the document; entries of any other type are
                    // dropped.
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

                    // Success writes no message; only the document is kept for Finish.
                    documents.Add(response.CreateDocumentResponse.NDoc);
                }
            }
            catch (Exception e)
            {
                // Any exception, including one raised while reading a null part of the response,
                // is logged with its message under the communications error code rather than
                // leaving Exec.
                Context.Messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Exception,
                    RegDate = DateTime.Now,
                    EventCode = (int)CmdResultLogType.CommunicationsError,
                    EventMessage = $"{e.Message}"
                });
            }
        }
        public void Finish()
        {
            try
            {
                var processor = new ShipmentDocumentProcessor(mainForm, role);
                // Prints every document gathered so far in a single call, titled with the course
                // id given to the constructor; an empty list is still passed through.
                processor.Print(documents, $"Вътрешни товарителници по курс {course.CourseId}", false);
            }
            catch (Exception e)
            {
                context.Messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Exception,
                    RegDate = DateTime.Now,
                    EventCode = (int)CmdResultLogType.CommunicationsError,
                    EventMessage = $"{e.Message}"
                });
            }
        }
    }
}
