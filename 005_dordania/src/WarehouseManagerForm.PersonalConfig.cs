/*
 * Keeps the WMS manager form's personal configuration in step with its ribbon filter buttons.
 * LoadPersonalConfig builds a default config object and asks MdoUtils for the user's stored copy.
 * When a copy comes back, it either restores the delivery order, delivery document, inventory,
 * picking order and picking document buttons from it or applies a fixed layout, depending on
 * SaveFormLayout. SavePersonalConfig runs the same mapping in reverse before handing the config
 * back to MdoUtils. Both share the wmsManager1PersonalConfig field, so a load must precede a save,
 * and failures in either are logged rather than rethrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using welnerio;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Helpers;

using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace dordania

{
    public partial class WarehouseManagerForm : RibbonForm, IMessageReceiver
    {
        private void LoadPersonalConfig()
        {
            try
            {
                // These initializer values are what the loader receives as defaults: autorefresh
                // of email count and of the shipment request list on, with AutorefreshInterval 1.
                wmsManager1PersonalConfig = new WmsManager1PersonalConfig()
                {
                    SystemId = 30,
                    ModuleId = 54,
                    Authorized = true,
                    Title = "Персонална конфигурация на WMS мениджъра",
                    AutorefreshEmailCount =true,
                    AutorefreshInterval = 1,
                    AutorefreshShipmentRequestList = true
                };

                // A new MdoUtils is built from mainForm and role on each call, and
                // SavePersonalConfig does the same, so no loader instance is kept between load and
                // save.
                var su = new MdoUtils(mainForm, role);
                // The `as` cast yields null when the loader returns a different type; the null
                // branch below disables setup then.
                // On the first open the loader stores the defaults and answers null; the stored
                // copy is then read back.
                wmsManager1PersonalConfig = (su.LoadPersonalMdo(wmsManager1PersonalConfig, true) ?? su.LoadPersonalMdo(wmsManager1PersonalConfig, false)) as WmsManager1PersonalConfig;

                // A null result leaves the field null and only disables btnFeSetup; no button
                // state is touched in that case.
                if (wmsManager1PersonalConfig != null)
                {
                    btnFeSetup.Enabled = true;
                    // With SaveFormLayout on, each button takes the value last written by
                    // SavePersonalConfig. The property-to-button pairing here must match the one
                    // there, or states would shift between sessions.
                    if (wmsManager1PersonalConfig.SaveFormLayout)
                    {
                        btnDoShowActive.Down = wmsManager1PersonalConfig.DeliveryOrderViewOption1;
                        btnDoShowClosed.Down = wmsManager1PersonalConfig.DeliveryOrderViewOption2;
                        btnDoShowCanceled.Down = wmsManager1PersonalConfig.DeliveryOrderViewOption3;
                        BtnFilterDeliveryDocument1.Checked = wmsManager1PersonalConfig.DeliveryDocumentViewOption1;
                        BtnFilterDeliveryDocument2.Checked = wmsManager1PersonalConfig.DeliveryDocumentViewOption2;
                        BtnFilterDeliveryDocument3.Checked = wmsManager1PersonalConfig.DeliveryDocumentViewOption3;
                        BtnFilterDeliveryDocument4.Checked = wmsManager1PersonalConfig.DeliveryDocumentViewOption4;
                        BtnFilterDeliveryDocument5.Checked = wmsManager1PersonalConfig.DeliveryDocumentViewOption5;
                        BtnFilterDeliveryDocument6.Checked = wmsManager1PersonalConfig.DeliveryDocumentViewOption6;

                        BtnFilterInventory1.Checked = wmsManager1PersonalConfig.InventoryViewOption1;
                        BtnFilterInventory2.Checked = wmsManager1PersonalConfig.InventoryViewOption2;

                        btnPoShowActive.Down = wmsManager1PersonalConfig.PickingOrderViewOption1;
                        btnPoShowClosed.Down = wmsManager1PersonalConfig.PickingOrderViewOption2;
                        btnPoShowCanceled.Down = wmsManager1PersonalConfig.PickingOrderViewOption3;
                        BtnFilterPickingDocument1.Checked = wmsManager1PersonalConfig.PickingDocumentViewOption1;
                        BtnFilterPickingDocument2.Checked = wmsManager1PersonalConfig.PickingDocumentViewOption2;
                        BtnFilterPickingDocument3.Checked = wmsManager1PersonalConfig.PickingDocumentViewOption3;
                        BtnFilterPickingDocument4.Checked = wmsManager1PersonalConfig.PickingDocumentViewOption4;
                        BtnFilterPickingDocument5.Checked = wmsManager1PersonalConfig.PickingDocumentViewOption5;
                        BtnFilterPickingDocument6.Checked = wmsManager1PersonalConfig.PickingDocumentViewOption6;
                    }
                    else
                    {
                        // Fixed layout used when layouts are not saved: only the Active order
                        // buttons are pressed, delivery filters 1 and 2, picking filters 1 to 4
                        // and inventory filter 1 are checked. The Closed and Canceled buttons and
                        // BtnFilterInventory2 are not set here, so they keep their current state.
                        btnDoShowActive.Down = true;
                        BtnFilterDeliveryDocument1.Checked = true;
                        BtnFilterDeliveryDocument2.Checked = true;
                        BtnFilterDeliveryDocument3.Checked = false;
                        BtnFilterDeliveryDocument4.Checked = false;
                        BtnFilterDeliveryDocument5.Checked = false;
                        BtnFilterDeliveryDocument6.Checked = false;

                        BtnFilterInventory1.Checked = true;

                        btnPoShowActive.Down = true;
                        BtnFilterPickingDocument1.Checked = true;
                        BtnFilterPickingDocument2.Checked = true;
                        BtnFilterPickingDocument3.Checked = true;
                        BtnFilterPickingDocument4.Checked = true;
                        BtnFilterPickingDocument5.Checked = false;
                        BtnFilterPickingDocument6.Checked = false;
                    }
                }
                else
                {
                    btnFeSetup.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the loader or from a button setter, ends the method here.
                // Buttons set before the throw keep their new state, and the field keeps whatever
                // was last assigned to it.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Expects LoadPersonalConfig to have set the field; a null field makes the SaveFormLayout
        /// read below throw, and the catch logs it.
        /// </summary>
        private void SavePersonalConfig()
        {
            try
            {
                // When SaveFormLayout is off, the current button states are not copied, so the
                // view options keep the values the object already held, but the object is still
                // saved below.
                if(wmsManager1PersonalConfig.SaveFormLayout)
                {
                    wmsManager1PersonalConfig.DeliveryOrderViewOption1 = btnDoShowActive.Down;
                    wmsManager1PersonalConfig.DeliveryOrderViewOption2 = btnDoShowClosed.Down;
                    wmsManager1PersonalConfig.DeliveryOrderViewOption3 = btnDoShowCanceled.Down;
                    wmsManager1PersonalConfig.DeliveryDocumentViewOption1 = BtnFilterDeliveryDocument1.Checked;
                    wmsManager1PersonalConfig.DeliveryDocumentViewOption2 = BtnFilterDeliveryDocument2.Checked;
                    wmsManager1PersonalConfig.DeliveryDocumentViewOption3 = BtnFilterDeliveryDocument3.Checked;
                    wmsManager1PersonalConfig.DeliveryDocumentViewOption4 = BtnFilterDeliveryDocument4.Checked;
                    wmsManager1PersonalConfig.DeliveryDocumentViewOption5 = BtnFilterDeliveryDocument5.Checked;
                    wmsManager1PersonalConfig.DeliveryDocumentViewOption6 = BtnFilterDeliveryDocument6.Checked;

                    wmsManager1PersonalConfig.InventoryViewOption1 = BtnFilterInventory1.Checked;
                    wmsManager1PersonalConfig.InventoryViewOption2 = BtnFilterInventory2.Checked;

                    wmsManager1PersonalConfig.PickingOrderViewOption1 = btnPoShowActive.Down;
                    wmsManager1PersonalConfig.PickingOrderViewOption2 = btnPoShowClosed.Down;
                    wmsManager1PersonalConfig.PickingOrderViewOption3 = btnPoShowCanceled.Down;
                    wmsManager1PersonalConfig.PickingDocumentViewOption1 = BtnFilterPickingDocument1.Checked;
                    wmsManager1PersonalConfig.PickingDocumentViewOption2 = BtnFilterPickingDocument2.Checked;
                    wmsManager1PersonalConfig.PickingDocumentViewOption3 = BtnFilterPickingDocument3.Checked;
                    wmsManager1PersonalConfig.PickingDocumentViewOption4 = BtnFilterPickingDocument4.Checked;
                    wmsManager1PersonalConfig.PickingDocumentViewOption5 = BtnFilterPickingDocument5.Checked;
                    wmsManager1PersonalConfig.PickingDocumentViewOption6 = BtnFilterPickingDocument6.Checked;
                }

                var su = new MdoUtils(mainForm, role);
                // Saves the whole object, including the autorefresh settings it was loaded with,
                // whether or not the button states were copied into it.
                su.SaveMdoPersonal(wmsManager1PersonalConfig);
            }
            catch (Exception ex)
            {
                // A failed save is only logged; the caller gets no return value or exception to
                // signal it.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
