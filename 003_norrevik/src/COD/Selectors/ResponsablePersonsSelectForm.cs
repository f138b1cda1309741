using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.COD.Selectors
{
    /// <summary>
    /// Picks one of the persons responsible for COD protocols of the given connection type (for
    /// example the couriers who hand over cash on delivery).
    /// </summary>
    public class ResponsablePersonsSelectForm : PlainEditForm
    {
        public ResponsablePersonsSelectForm(IMainForm MainForm, RoleContainer Role, SubjectConnectionTypes ConnectionType)
        {
            Load += (s, e) =>
            {
                try
                {
                    CodP1orP2ResponsablePersonsSelectRes res = new BrirenexService(MainForm, Role, null).CodP1orP2ResponsablePersonsSelect(new CodP1orP2ResponsablePersonsSelectReq { ConnectionType = ConnectionType });
                    Pick(res.Items, "Name", "Избор на отговорно лице");
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    MainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            };
        }

        public LoginContainer SelectedCourier
        {
            get { return PickedItem as LoginContainer; }
        }
    }
}
