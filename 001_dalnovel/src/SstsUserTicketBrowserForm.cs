/*
 * Read-only list of the user's SSTS subscriptions, filled once in the constructor by a single
 * COM_RedControl request. On any failure the error is logged and SetItems is never called.
 */
using System;
using enolasoapclient.AldedorSvc;

namespace dalnovel
{
    /// <summary>
    /// Съобщените проблеми (SSTS) на потребителя: списъкът, който сървърът връща за SSTS
    /// (COM_RedControl GetSstsSubscriptions), само за преглед.
    /// </summary>
    public class SstsUserTicketBrowserForm : welnerio.CommonForms.ListSelectForm
    {
        public SstsUserTicketBrowserForm(welnerio.IMainForm MainForm, RoleContainer Role)
        {
            Text = "Съобщени проблеми";
            SetViewOnly();
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_RedControl(new COM_RedControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = RedControlActions.GetSstsSubscriptions
                    });
                    // A response without the list is treated the same as no response.
                    if (response == null || response.SubscriptionsSsts == null)
                    {
                        MainForm.GetLogger().LogError("Вътрешна грешка (SstsUserTicketBrowserForm) - сървъра не върна резултат", true);
                        return;
                    }
                    // Only a positive result stops here; zero lets the items through.
                    if (MainForm.GetLogger().LogAldedorResponse("Съобщени проблеми", response.Log, true) > 0)
                        return;
                    SetItems(response.SubscriptionsSsts);
                }
            }
            catch (Exception exc)
            {
                // Exceptions are logged instead of rethrown, so construction still succeeds and
                // the caller gets the form with no items set.
                MainForm.GetLogger().LogException("Вътрешна грешка (SstsUserTicketBrowserForm)", exc, true);
            }
        }
    }
}
