/*
 * Loads, saves and lists file lookups through the service's INFR_Control call. Each request
 * carries the main form's session key and the role key given at construction. Every method opens
 * its own client, sends one command, and treats a missing response or any logged error as failure.
 * Failures go to the main form's logger instead of being thrown. The load and enumerate methods
 * then return null, and the save method just returns, so a caller cannot tell a failed save from a
 * successful one.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.Utils
{
    public class FileLookupUtils
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public FileLookupUtils(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        /// <summary>
        /// Returns the server's FileLookup for the given name and language, or null on any failure.
        /// A successful response with no FileLookup also yields null, because that field is not
        /// checked.
        /// </summary>
        public FileLookup LoadFileLookup(string Name, string Language)
        {
            FileLookup fl = null;
            try
            {
                // The using block disposes the client on the early returns inside it as well.
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    INFR_ControlResponse r = c.INFR_Control(new INFR_ControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ControlCommandTypes.FileLoookupLoad,
                        FileLookupName = Name,
                        FileLookupLanguage = Language
                    });

                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(
                            $"Вътрешна грешка (RolesBrowser.RefillRolesForUser) - сървъра не върна резултат (1)", false);
                        return null;
                    }
                    // LogAldedorResponse returns a count; anything above zero is treated as a failed
                    // call.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", r.Log, false) > 0)
                    {
                        return null;
                    }

                    fl = r.FileLookup;

                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and fl stays null unless it was already set when the
                // exception arose.
                mainForm.GetLogger().LogException($"FileLookupUtils.LoadFileLookup: {Name} {Language}", ex, false);
            }
            return fl;
        }

        /// <summary>
        /// Sends the whole FileLookup object for saving and reports nothing back, so success can
        /// only be confirmed by loading it again.
        /// </summary>
        public void SaveFileLookup(FileLookup FileLookup)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    INFR_ControlResponse r = c.INFR_Control(new INFR_ControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ControlCommandTypes.FileLoookupSave,
                        FileLookup = FileLookup
                    });

                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(
                            $"Вътрешна грешка (RolesBrowser.RefillRolesForUser) - сървъра не върна резултат (1)", false);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", r.Log, false) > 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException($"FileLookupUtils.LoadFileLookup: {FileLookup.Name} {FileLookup.Language}", ex, false);
            }
        }
        /// <summary>
        /// Lists all file lookups available to the session and role. Unlike the load method, it
        /// also rejects a response whose list is null and logs a separate error for that case.
        /// </summary>
        public List<FileLookup> EnumerateFileLookups()
        {
            List<FileLookup> fl = null;

            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    INFR_ControlResponse r = c.INFR_Control(new INFR_ControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ControlCommandTypes.FileLoookupEnumerate,
                    });

                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(
                            $"Вътрешна грешка (RolesBrowser.RefillRolesForUser) - сървъра не върна резултат (1)", false);
                        return null;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", r.Log, false) > 0)
                    {
                        return null;
                    }
                    // An empty list is returned as it is; only a null list counts as failure here.
                    if (r.FileLookups == null)
                    {
                        mainForm.GetLogger().LogError($"Вътрешна грешка (RolesBrowser.RefillRolesForUser) - сървъра не върна резултат (2)", false);
                        return null;
                    }

                    fl = r.FileLookups;

                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException($"FileLookupUtils.EnumerateFileLookups}}", ex, false);
            }
            return fl;
        }

    }
}
