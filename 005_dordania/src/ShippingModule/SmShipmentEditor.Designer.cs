using System;

namespace dordania.ShippingModule
{
  partial class SmShipmentEditor
  {
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void RefillShipmentDocumentDetails()
    {
      enolasoapclient
        .AldedorSvc
        .PickingDocumentContainer
          pickingDocument = shipmentPickingDocumentsBindingSource
            .Current 
              as enolasoapclient
                .AldedorSvc
                .PickingDocumentContainer;

      if(pickingDocument == null)
      {
        shipmentPickingDocumentItemsBindingSource.Clear();
        return;
      }

      try
      {
        if(pickingDocument.PickingProcessingSchema == enolasoapclient.AldedorSvc.WarehousePickingProcessingSchema.ParcelAssignmentDlvService)
        {
          xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;

          using(enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
          {
            var response
              = client
                .WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                {
                  SessionKey = this.mainForm.GetSessionKey(),
                  RoleKey = this.role.Key,
                  Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.ShippingPackages_ListByDocument,
                  PickingDocumentId = pickingDocument.PickingDocumentId,
                });

            if(response == null)
            {
              this.mainForm
                .GetLogger()
                .LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);

              return;
            }
            else if(this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
            {
              return;
            }
            else if(response.ShippingPackageItems == null)
            {
              this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
              return;
            }
            else
            {
              this.shippingPackagesBindingSource.DataSource = response.ShippingPackageItems;
              this.shippingPackagesBindingSource.ResetBindings(false);
            }
          }
        }
        else
        {
          xtraTabControl2.SelectedTabPage = xtraTabPage7;
          xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }
      
        using(enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
        {
          var response
            = client
              .WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
              {
                SessionKey = this.mainForm.GetSessionKey(),
                RoleKey = this.role.Key,
                Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.DocumentStatus,
                PickingDocumentContainer = pickingDocument,
              });

          if(response == null)
          {
            this.mainForm
              .GetLogger()
              .LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);

            return;
          }
          else if(this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
          {
            return;
          }
          else if(response.PickingDocumentContainer == null)
          {
            this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"), true);
            return;
          }
          else
          {
            this.shipmentPickingDocumentItemsBindingSource.DataSource = response.PickingDocumentContainer.Items;
          }
        }
      }
      catch(Exception ex)
      {
        this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
      }
    }

    private void SmShipmentEditor_Load(object sender, EventArgs e)
    {
      this.startup.Enabled = true;
    }

    private void startup_Tick(object sender, EventArgs e)
    {
      startup.Enabled = false;

      RefillLookups();
      UpdateFields();
      LoadCurrencyList();
      LoadLookups();
      LoadTransportUnits();
      RefillShipmentDocumentsList();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      SaveShipment(true);
    }

		private void loadingDateFEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(e.Button.Tag != null && (Int32)e.Button.Tag == 1)
				{
					if(this.loadingDateTEdit.Enabled == true)
					{
						this.loadingDateTEdit.EditValue = null;
						this.loadingDateTEdit.Enabled = false;
						this.loadingDateTEdit.ErrorText = "";
					}
					else if(this.loadingDateFEdit.EditValue != null && this.loadingDateFEdit.EditValue.GetType() != typeof(System.DBNull))
					{
						this.loadingDateTEdit.Enabled = true;
            this.loadingDateTEdit.EditValue = this.loadingDateFEdit.DateTime.AddHours(2);
					}
				}
			}
			catch(Exception ex)
			{
				this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void unloadingDateFEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(e.Button.Tag != null && (Int32)e.Button.Tag == 1)
				{
					if(this.unloadingDateTEdit.Enabled == true)
					{
            this.unloadingDateTEdit.EditValue = null;
            this.unloadingDateTEdit.Enabled = false;
            this.unloadingDateTEdit.ErrorText = "";
					}
					else if(this.unloadingDateFEdit.EditValue != null && this.unloadingDateFEdit.EditValue.GetType() != typeof(System.DBNull))
					{
            this.unloadingDateTEdit.Enabled = true;
            this.unloadingDateTEdit.EditValue = this.unloadingDateFEdit.DateTime.AddHours(2);
          }
				}
			}
			catch(Exception ex)
			{
				this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}
    
    private void hasToBeInsuredEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.hasToBeInsuredEdit.Checked)
      {
        this.isInvoiceValueInsuranceValueEdit.Enabled = true;
        return;
      }

      this.isInvoiceValueInsuranceValueEdit.Checked = false;
      this.isInvoiceValueInsuranceValueEdit.Enabled = false;
    }

    private void hasCodEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.hasCodEdit.Checked)
      {
        this.isInvoiceValueCodValueEdit.Enabled = true;
        return;
      }

      this.isInvoiceValueCodValueEdit.Checked = false;
      this.isInvoiceValueCodValueEdit.Enabled = false;
    }

    private void isInvoiceValueInsuranceValueEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.isInvoiceValueInsuranceValueEdit.Checked)
      {
        this.insuranceValueEdit.Enabled = true;
        this.insuranceCurrencyCodeEdit.Enabled = true;
        return;
      }

      this.insuranceValueEdit.EditValue = null;
      this.insuranceCurrencyCodeEdit.EditValue = null;
      this.insuranceValueEdit.Enabled = false;
      this.insuranceCurrencyCodeEdit.Enabled = false;
      this.shipmentBindingSource.EndEdit();
    }

    private void isInvoiceValueCodValueEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.isInvoiceValueCodValueEdit.Checked)
      {
        this.codValueEdit.Enabled = true;
        this.codCurrencyCodeEdit.Enabled = true;
        return;
      }

      this.codValueEdit.EditValue = null;
      this.codCurrencyCodeEdit.EditValue = null;
      this.codValueEdit.Enabled = false;
      this.codCurrencyCodeEdit.Enabled = false;
      this.shipmentBindingSource.EndEdit();
}

    private void btnGenerateTransportUnits_Click(object sender, EventArgs e)
    {
      SaveShipment(false);
      AllignTransportUnits();
      LoadTransportUnits();
    }

    private void transportUnitProcess_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      this.transportUnitsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
    }

    private void transportUnitsList_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
    {
      if(e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Node || e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Column)
      {
        this.transportUnitsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
      }
    }

    private void btnTransportUnitEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      EditTransportUnit();
    }

    private void shipmentPickingDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
    {
      this.shipmentDocumentDetailsRefill.Enabled = false;
      this.shipmentDocumentDetailsRefill.Enabled = true;
    }

    private void shipmentDocumentDetailsRefill_Tick(object sender, EventArgs e)
    {
      this.shipmentDocumentDetailsRefill.Enabled = false;
      RefillShipmentDocumentDetails();
    }

    private void transportUnitsList_DoubleClick(object sender, EventArgs e)
    {
      EditTransportUnit();
    }

    private void btnPrintTransportUnitsLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var paperDocumentController = new dordania.Controllers.PaperDocumentController(this.mainForm, this.role);

      paperDocumentController.PrintShipmentTransportLabels(this.config, this.shipment);
    }
  }
}
