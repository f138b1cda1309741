/*
 * Runs the date-range and external-reference shipment searches. Each builds a SearchShipmentsReq,
 * calls the service and points shipmentsBindingSource at the returned shipments, so each search
 * replaces the previous result list. Service errors are left to the service layer, and other
 * exceptions go to the main form's logger. Key handlers on the search boxes turn Enter into a call
 * to the matching search button handler. A one-shot timer puts initial focus on the reference box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentSearch
{
    public partial class ShipmentsSearchComponent : XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// An empty date edit reads as DateTime.MinValue and gets a default: end becomes today and
        /// begin becomes three days before today. For example, on the 10th with both empty, the
        /// range sent is the 7th to the 10th. Each edit is filled on its own, so a set end with an
        /// empty begin still gets a begin of today minus three days.
        /// </summary>
        private void btnByRegDateSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if(endDateEdit.DateTime == DateTime.MinValue)
                {
                    // The default is written into the editor itself, so the user sees the range
                    // that was actually searched.
                    endDateEdit.DateTime = DateTime.Today;
                }

                if(begDateEdit.DateTime == DateTime.MinValue)
                {
                    begDateEdit.DateTime = DateTime.Today.AddDays(-3);
                }

                SearchShipmentsReq request = new SearchShipmentsReq()
                {
                    SearchMethodType = ShipmentSearchMethodTypes.SearchByDate,
                    BegDate = begDateEdit.DateTime,
                    EndDate = endDateEdit.DateTime
                };

                SearchShipmentsRes response = service.SearchShipments(request);

                // Assigning a new DataSource rebinds the list to this response, and the earlier
                // results are dropped.
                this.shipmentsBindingSource.DataSource = response.Shipments;
            }
            catch (ServiceException)
            {
                // Exception is already handled!
            }
            catch (Exception ex)
            {
                // Failures other than ServiceException land here, and the results shown before the
                // search stay bound.
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnByExternalReferenceSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The emptiness check and the request both use the normalized text, not the raw
                // editor text.
                string externalReference = Misc.Normalize(externalReferenceEdit.Text);

                if (externalReference.Length == 0)
                {
                    string errorMessage = "Моля въведете стойност в полето за референция";
                    // Setting ErrorText marks the field itself, and the message box reports the
                    // same text. The return skips the service call and leaves the current results
                    // in place.
                    externalReferenceEdit.ErrorText = errorMessage;
                    XtraMessageBox.Show(errorMessage, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                SearchShipmentsReq request = new SearchShipmentsReq()
                {
                    SearchMethodType = ShipmentSearchMethodTypes.SearchByExternalReference,
                    ExternalReference = externalReference
                };

                SearchShipmentsRes response = this.service.SearchShipments(request);

                this.shipmentsBindingSource.DataSource = response.Shipments;
            }
            catch (ServiceException)
            {
                // Exception is already handled!
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Each KeyDown handler below forwards Enter to its search handler, passing this and a new
        /// EventArgs, so Enter runs the same search as the button. Other keys are ignored.
        /// </summary>
        private void referenceEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnByReferenceSearch_Click(this, new EventArgs());
            }
        }

        private void customerNameEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnByCustomerSearch_Click(this, new EventArgs());
            }
        }

        private void consignorNameEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnByConsignorSearch_Click(this, new EventArgs());
            }
        }

        private void consigneeNameEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnByConsigneeSearch_Click(this, new EventArgs());
            }
        }

        private void lpPostCodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnByLpPropsSearch_Click(this, new EventArgs());
            }
        }

        private void upPostCodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnByUpPropsSearch_Click(this, new EventArgs());
            }
        }

        private void externalReferenceEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnByExternalReferenceSearch_Click(this, new EventArgs());
            }
        }

        private void initTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the focus change happens on one tick only.
            this.initTimer.Enabled = false;

            // Setting ActiveControl and calling Focus both point keyboard input at the reference
            // box.
            this.ActiveControl = this.referenceEdit;
            this.referenceEdit.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created, and the base class still runs its
            // own disposal in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
