using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.Editors
{
    /// <summary>
    /// доставчик/клиент за документи на склада
    /// </summary>
    public class DocumentSupplierCustomer
    {
        /// <summary>
        /// идентификационен номер от нашата система - код на клиент/доставчик
        /// </summary>
        public int SubjectId { get; set; }

        /// <summary>
        /// наименование/име
        /// </summary>
        public string SubjectName { get; set; }

        /// <summary>
        /// извлича информация за доставчици и клиенти
        /// </summary>
        /// <param name="MainForm">инстанция към главната форма</param>
        /// <param name="Role">роля на текущия потребител</param>
        /// <param name="RoleConfig">настройки за склада</param>
        /// <returns>списък с доставчици и клиенти</returns>
        public static List<DocumentSupplierCustomer> GetDeliveryDocumentSubjects(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig)
        {
            // Every failure path, including exceptions from the client or the call, ends in a new
            // empty list, so callers never receive null and cannot tell an error from a warehouse
            // with no subjects.
            try
            {
                // The client is disposed when the block exits, on both the normal and the
                // exception path.
                using (IenolasvcClient AldedorClient = new IenolasvcClient())
                {
                    // The request asks for both suppliers and customers, so the result mixes them
                    // in one list with no marker of which kind each entry is.
                    WMS_DocumentControlResponse Response = AldedorClient.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = WmsDocumentControlCommandTypes.DeliveryDocumentRequest,
                        WarehouseId = RoleConfig.WarehouseId,
                        DoGetSuppliers = true,
                        DoGetCustomers = true,
                    });

                    // A null response means the service returned nothing; the "(1)" suffix tells
                    // this case apart in the log from the "(2)" case below.
                    if (Response == null)
                    {
                        //Aldedor ERROR *** Internal ***
                        MainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);

                        return new List<DocumentSupplierCustomer>();
                    }

                    // A positive return from LogAldedorResponse is treated as failure: any
                    // non-zero count aborts the load with an empty list, after the service log has
                    // been shown to the user.
                    if (MainForm.GetLogger().LogAldedorResponse("Зареждане на доставчици и клиенти", Response.Log, true) > 0)
                    {
                        return new List<DocumentSupplierCustomer>();
                    }

                    // Subjects may be null even when the log reports no errors, so it is checked
                    // separately.
                    if (Response.Subjects == null)
                    {
                        //Aldedor ERROR *** Internal ***
                        MainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);

                        return new List<DocumentSupplierCustomer>();
                    }

                    // Each subject keeps only its id and name; order follows the service response
                    // and duplicates are not removed.
                    return Response.Subjects.Select(s => new DocumentSupplierCustomer
                    {
                        SubjectId = s.SubjectId,
                        SubjectName = s.Name,
                    }).ToList();
                }
            }
            catch (Exception Exception)
            {
                //Aldedor ERROR *** Internal ***
                MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", Exception.Message), Exception, true);

                return new List<DocumentSupplierCustomer>();
            }

        }

        /// <summary>
        /// извлича информация за доставчици и клиенти
        /// </summary>
        /// <param name="MainForm">инстанция към главната форма</param>
        /// <param name="Role">роля на текущия потребител</param>
        /// <param name="RoleConfig">настройки за склада</param>
        /// <returns>списък с доставчици и клиенти</returns>
        public static List<DocumentSupplierCustomer> GetPickingDocumentSubjects(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig)
        {
            // All failures return an empty list and are logged, never rethrown.
            try
            {
                using (IenolasvcClient AldedorClient = new IenolasvcClient())
                {
                    // Same as the delivery request except for the command, which selects subjects
                    // valid on picking documents.
                    WMS_DocumentControlResponse Response = AldedorClient.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = WmsDocumentControlCommandTypes.PickingDocumentRequest,
                        WarehouseId = RoleConfig.WarehouseId,
                        DoGetSuppliers = true,
                        DoGetCustomers = true,
                    });

                    if (Response == null)
                    {
                        //Aldedor ERROR *** Internal ***
                        MainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);

                        return new List<DocumentSupplierCustomer>();
                    }

                    // A positive count aborts the load with an empty list, as in the delivery
                    // variant.
                    if (MainForm.GetLogger().LogAldedorResponse("Зареждане на доставчици и клиенти", Response.Log, true) > 0)
                    {
                        return new List<DocumentSupplierCustomer>();
                    }

                    if (Response.Subjects == null)
                    {
                        //Aldedor ERROR *** Internal ***
                        MainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);

                        return new List<DocumentSupplierCustomer>();
                    }

                    return Response.Subjects.Select(s => new DocumentSupplierCustomer
                    {
                        SubjectId = s.SubjectId,
                        SubjectName = s.Name,
                    }).ToList();
                }
            }
            catch (Exception Exception)
            {
                //Aldedor ERROR *** Internal ***
                MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", Exception.Message), Exception, true);

                return new List<DocumentSupplierCustomer>();
            }
        }

        /// <summary>
        /// ToString() { return SubjectName }
        /// </summary>
        public override string ToString() { return SubjectName; }
    }
}
