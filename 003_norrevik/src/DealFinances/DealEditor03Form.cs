using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.DealFinances
{
    /// <summary>
    /// Edits a deal in place and saves it on OK.
    /// </summary>
    public class DealEditor03Form : PlainEditForm
    {
        private DealEditor01FormParams formParams;

        public DealEditor03Form(DealEditor01FormParams Params)
        {
            formParams = Params;
            Edit(formParams.Deal, formParams.Title);
        }

        protected override bool Accept()
        {
            try
            {
                new AccountingService(formParams.MainForm, formParams.Role).SaveDeal(formParams.Deal);
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                formParams.MainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
