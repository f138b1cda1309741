/*
 * Fetches the document types that a role may use from the enola SOAP service and turns them into
 * checkable list items that show as "Name (Code)". Each of the four static loaders opens its own
 * service client and sends a WMS_DocumentTypeControl request. The request carries the main form's
 * session key, the role key and one load command. Each loader then checks the response and
 * projects the returned array into a new list. On every failure path a loader reports the problem
 * to the user and returns null, so callers must tell null (failed) apart from an empty list (the
 * server returned no types).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;

namespace calverix.Utils
{
    /// <summary>
    /// One selectable document type; the static loaders fill Code and Name, and IsChecked keeps its
    /// default of false until the caller sets it.
    /// </summary>
    public class DocumentTypeListItem
    {
        public bool IsChecked { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Exposes the same text as ToString through a read-only property.
        /// </summary>
        public string DisplayString => ToString();
        public override string ToString()
        {
            // For Name "Pallet" and Code "PL" this gives "Pallet (PL)"; a null Name or Code
            // formats as an empty string, for example " (PL)".
            return string.Format("{0} ({1})", this.Name, this.Code);
        }
        /// <summary>
        /// Loads the allowed delivery order types and reads them from DoTypes. Unlike the other
        /// loaders, it turns a missing response, Log or DoTypes into an exception, so the message
        /// box in the catch block reports it.
        /// </summary>
        public static List<DocumentTypeListItem> GetDeliveryOrderTypes(welnerio.IMainForm MainForm, RoleContainer Role, int WarehouseId)
        {
            try
            {
                // The using block disposes the client both on return and before the catch block
                // runs after a throw.
                using (var svc = new IenolasvcClient())
                {
                    var response = svc.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.DeliveryOrderDocuments_LoadAllowedTypes
                    });

                    // Log is checked before DoTypes, so a server that reports errors and sends no
                    // types shows its own messages rather than the generic internal error.
                    if (response == null)
                        throw new Exception("вътрешна грешка 1");
                    else if (response.Log == null)
                        throw new Exception("вътрешна грешка 3");
                    else if (response.Log.ErrorCount > 0)
                    {
                        // Server-side errors are shown from the log and end the call with null,
                        // without a message box.
                        MainForm.ShowProcessMessages(response.Log, "", "");
                        return null;
                    }
                    else if (response.DoTypes == null)
                        throw new Exception("вътрешна грешка 2");

                    // Copies only Code and Name from each returned entry; an empty DoTypes array
                    // gives an empty list, not null.
                    return response.DoTypes.Select(s => new DocumentTypeListItem() { Code = s.Code, Name = s.Name }).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any exception, thrown here or raised by the service call, is formatted and shown
                // in a blocking message box, and the method then returns null.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)),
                    "",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return null;
            }
        }

        /// <summary>
        /// Loads the allowed delivery document types from DdTypes. This loader and the two below it
        /// report a missing response or array through the main form's logger instead of throwing,
        /// so they reach the catch block only when a call throws by itself.
        /// </summary>
        public static List<DocumentTypeListItem> GetDeliveryDocumentTypes(welnerio.IMainForm MainForm, RoleContainer Role, int WarehouseId)
        {
            try
            {
                using (var svc = new IenolasvcClient())
                {
                    var response = svc.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.DeliveryDocuments_LoadAllowedTypes
                    });

                    // A null response is logged and returns null before response.Log is read. The
                    // next check treats a count above zero from LogAldedorResponse as failure.
                    if (response == null)
                    {
                        MainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"), true);
                        return null;
                    }
                    else if (MainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log, true) > 0)
                        return null;
                    else if (response.DdTypes == null)
                    {
                        // The response passed the log check but carried no DdTypes array; this is
                        // logged as an internal error rather than treated as an empty result.
                        MainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // The mapping is the same as in the other loaders; only the source array
                    // differs.
                    return response.DdTypes.Select(s => new DocumentTypeListItem() { Code = s.Code, Name = s.Name }).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)),
                    "",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return null;
            }
        }

        /// <summary>
        /// Same flow as the delivery document loader, but it sends the picking order command and
        /// reads PoTypes.
        /// </summary>
        public static List<DocumentTypeListItem> GetPickingOrderTypes(welnerio.IMainForm MainForm, RoleContainer Role, int WarehouseId)
        {
            try
            {
                using (var svc = new IenolasvcClient())
                {
                    var response = svc.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.PickingOrderDocuments_LoadAllowedTypes
                    });

                    if (response == null)
                    {
                        MainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPoTypes) - сървъра не върна резултат (1)"), true);
                        return null;
                    }
                    else if (MainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", response.Log, true) > 0)
                        return null;
                    else if (response.PoTypes == null)
                    {
                        MainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPoTypes) - сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // An empty PoTypes array yields an empty list, which callers can tell apart
                    // from the null returned on failure.
                    return response.PoTypes.Select(s => new DocumentTypeListItem() { Code = s.Code, Name = s.Name }).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)),
                    "",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return null;
            }
        }

        /// <summary>
        /// Same flow again, using the picking document command and the PdTypes array.
        /// </summary>
        public static List<DocumentTypeListItem> GetPickingDocumentTypes(welnerio.IMainForm MainForm, RoleContainer Role, int WarehouseId)
        {
            try
            {
                using (var svc = new IenolasvcClient())
                {
                    var response = svc.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.PickingDocuments_LoadAllowedTypes
                    });

                    if (response == null)
                    {
                        MainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPdTypes) - сървъра не върна резултат (1)"), true);
                        return null;
                    }
                    else if (MainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", response.Log, true) > 0)
                        return null;
                    else if (response.PdTypes == null)
                    {
                        // A missing PdTypes array is logged with the same text as the
                        // missing-response case except for the trailing (2), which tells the two
                        // apart in the log.
                        MainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPdTypes) - сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.PdTypes.Select(s => new DocumentTypeListItem() { Code = s.Code, Name = s.Name }).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)),
                    "",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                // As in every loader, the message box has already been shown, so callers only need
                // to handle the null result.
                return null;
            }
        }
    }
}
