using System.Collections.Generic;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services.View;

namespace selvano.Controllers
{
    /// <summary>
    /// A row of the daily actions list: welnerio's CrmActionView, made from the view and mode types of
    /// DailyActionsControl (the same cases by the same names).
    /// </summary>
    public class DailyActionsView : CrmActionView
    {
        public DailyActionsView(IMainForm MainForm, RoleContainer Role, CRMActionContainer Container, DailyActionsControl.DailyActionsControlViewTypes ViewType, DailyActionsControl.DailyActionsControlModeTypes ModeType)
            : base(MainForm, Role, Container, (DailyActionsControlViewTypes)ViewType, (DailyActionsControlModeTypes)ModeType)
        {
        }

        public static List<DailyActionsView> Convert(List<CRMActionContainer> Items, DailyActionsControl.DailyActionsControlViewTypes ViewType, DailyActionsControl.DailyActionsControlModeTypes ModeType, IMainForm MainForm, RoleContainer Role)
        {
            List<DailyActionsView> ret = new List<DailyActionsView>();
            foreach (var o in Items)
            {
                ret.Add(new DailyActionsView(MainForm, Role, o, ViewType, ModeType));
            }

            return ret;
        }
    }
}
