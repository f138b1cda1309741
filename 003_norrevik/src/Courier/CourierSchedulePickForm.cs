/*
 * Base for the dialogs that let the user pick one active courier schedule and then act on it. The
 * schedule list is loaded when the form loads, not in the constructor. Accept runs the subclass's
 * Exec with the picked item only after the base Accept has passed, and it turns any exception into
 * a false result.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Courier
{
    /// <summary>
    /// Common part of the courier dispatch dialogs: the active courier schedules to pick from and
    /// the call made with the picked one on OK.
    /// </summary>
    public abstract class CourierSchedulePickForm : PlainEditForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected BrirenexService service;
        protected BrirenexRoleProfile profile;

        protected CourierSchedulePickForm(IMainForm MainForm, RoleContainer Role, string Title)
        {
            mainForm = MainForm;
            role = Role;
            service = new BrirenexService(mainForm, role, null);
            // Load fires when the form is shown, which is after the derived constructor has
            // finished. The fields a derived form sets after calling base are therefore in place
            // before the user can pick.
            Load += (s, e) =>
            {
                try
                {
                    Pick(service.GetCourierSchedulesActive(), "CourierName", Title);
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            };
        }

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            profile = Profile;
        }

        protected abstract void Exec(CourierScheduleContainer Picked);

        protected override bool Accept()
        {
            if (!base.Accept())
                return false;
            try
            {
                // PickedItem is cast directly, so it must be a CourierScheduleContainer whenever
                // the base Accept succeeds.
                Exec((CourierScheduleContainer)PickedItem);
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
