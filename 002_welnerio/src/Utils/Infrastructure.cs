/*
 * Asks the service for an object's change count under a session and role key. The request carries
 * a local container with ChangeCount 0. If the response log reports errors, that local container
 * is returned, so a failed lookup reads as zero changes. A missing response, container or log
 * throws. Every exception, these included, is rethrown as a new Exception whose message is the
 * formatted text of the original.
 */
using enolasoapclient.AldedorSvc;
using System;

namespace welnerio.Utils
{
    public static class Infrastructure
    {
        public static enolasoapclient.AldedorSvc.ObjectChangeCountContainer GetChangeCount(string SessionKey, 
            string RoleKey, string ObjectId)
        {
            ObjectChangeCountContainer r = new ObjectChangeCountContainer()
            {
                ObjectId = ObjectId,
                ChangeCount = 0,
            };

            try
            {
                

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    INFR_ControlResponse p = c.INFR_Control(new INFR_ControlRequest()
                    { 
                        SessionKey = SessionKey, 
                        RoleKey = RoleKey, 
                        Command = ControlCommandTypes.GetObjectChangeCount,
                        ObjectChangeCount = r
                    });

                    if (p == null) throw new Exception("вътрешна грешка 1");
                    if (p.ObjectChangeCount == null) throw new Exception("вътрешна грешка 2");
                    if (p.Log == null) throw new Exception("вътрешна грешка 3");

                    if (p.Log.ErrorCount > 0) return r;

                    return p.ObjectChangeCount;
                }


            }
            catch (Exception ex)
            {
                throw new Exception($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}");
            }
        }
    }
}
