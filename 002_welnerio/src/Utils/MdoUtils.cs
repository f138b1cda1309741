/*
 * Reads and writes settings containers through one COM_MdoControl service call. Each request
 * carries the session key from the main form, the role key, and a command that chooses load or
 * save for a shared or a personal container. Each load and save method opens and disposes its own
 * client and throws on a null response or on a log that reports errors. Loading with
 * CreateIfNotExists saves the passed defaults when the service returns no container. The
 * excluded-domain check builds a default lookup, loads it once through LoadMdo and keeps the
 * result in a field for later calls.
 */
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using DevExpress.XtraLayout.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using DevExpress.XtraEditors;

namespace welnerio.Utils
{
    public class MdoUtils
    {
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Null until the first IsInExcudedDomails call on this instance. After that call succeeds,
        /// the field holds the loaded lookup and is reused.
        /// </summary>
        MdoLookup excludedDomains;

        public MdoUtils(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            excludedDomains = null;
        }
        /// <summary>
        /// Returns null when the settings do not exist; when they are just created, the passed
        /// defaults are returned.
        /// </summary>
        public Mdo LoadMdo(Mdo Mdo, bool CreateIfNotExists = false)
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var request = new COM_MdoControlRequest();
                request.SessionKey = mainForm.GetSessionKey();
                request.RoleKey = role.Key;
                request.Command = MdoControlActions.LoadWithValues;
                request.Container = Mdo;
                var response = client.COM_MdoControl(request);

                if (response == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.LoadMdo: internal error 1");
                }
                // Errors are checked before the container. A failing load with no container is
                // therefore not mistaken for missing settings and answered by saving defaults.
                if (response.Log != null && response.Log.ErrorCount > 0)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.LoadMdo: internal error 4");
                }
                if (response.Container == null)
                {
                    if (CreateIfNotExists)
                    {
                        // The save uses its own client, and any exception it throws propagates.
                        // The object returned is the same instance that was passed in, not one
                        // read back from the service.
                        SaveMdo(Mdo);
                        return Mdo;
                    }
                    else
                    {
                        return null;
                    }
                }
                // Log errors are checked above for both cases; a returned container must carry a log.
                if (response.Log == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.LoadMdo: internal error 3");
                }

                return response.Container;
            }
        }
        public void SaveMdo(Mdo Mdo)
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var request = new COM_MdoControlRequest();
                request.SessionKey = mainForm.GetSessionKey();
                request.RoleKey = role.Key;
                request.Command = MdoControlActions.Save;
                request.Container = Mdo;
                var response = client.COM_MdoControl(request);

                if (response == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 1");
                }
                // A save counts as failed unless the service echoes a container and a log, even
                // when no errors are reported.
                if (response.Container == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 1");
                }
                if (response.Log == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 3");
                }
                if (response.Log.ErrorCount > 0)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 4");
                }
            }
        }
        /// <summary>
        /// When no personal container exists, this method throws if CreateIfNotExists is false. If
        /// it is true, the method saves the passed object and returns null, so right after creation
        /// the caller gets null and still holds only its own object.
        /// </summary>
        public MdoPersonal LoadPersonalMdo(MdoPersonal Mdo, bool CreateIfNotExists)
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var request = new COM_MdoControlRequest();
                request.SessionKey = mainForm.GetSessionKey();
                request.RoleKey = role.Key;
                request.Command = MdoControlActions.PersonalLoadWithValues;
                request.ContainerPersonal = Mdo;
                var response = client.COM_MdoControl(request);

                if (response == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.LoadMdo: internal error 1");
                }
                if (response.Log != null && response.Log.ErrorCount > 0)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.LoadMdo: internal error 4");
                }
                if (response.ContainerPersonal == null)
                {
                    if (CreateIfNotExists)
                    {
                        SaveMdoPersonal(Mdo);
                        return null;
                    }
                    else
                    {
                        throw new Exception($"welnerio.Utils.MdoUtils.LoadMdo: internal error 2");
                    }
                }
                if (response.Log == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.LoadMdo: internal error 3");
                }

                return response.ContainerPersonal;
            }
        }
        public void SaveMdoPersonal(MdoPersonal Mdo)
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var request = new COM_MdoControlRequest();
                request.SessionKey = mainForm.GetSessionKey();
                request.RoleKey = role.Key;
                request.Command = MdoControlActions.PersonalSave;
                request.ContainerPersonal = Mdo;
                var response = client.COM_MdoControl(request);

                if (response == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 1");
                }
                // As with SaveMdo, a missing echoed container or log counts as failure.
                if (response.ContainerPersonal == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 1");
                }
                if (response.Log == null)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 3");
                }
                if (response.Log.ErrorCount > 0)
                {
                    throw new Exception($"welnerio.Utils.MdoUtils.SaveMdo: internal error 4");
                }
            }
        }

        public bool IsInExcudedDomails(string Url)
        {
            if(excludedDomains == null)
            {
                // The field is assigned these defaults before loading. If LoadMdo throws, later
                // calls find the field non-null, skip the load and match against these defaults.
                excludedDomains = new MdoLookup()
                {
                    SystemId = 20,
                    ModuleId = 45,
                    Authorized = true,
                    Title = "Изключени домейни (запитвания за пратки)",
                    Items = new List<MdoLookupItem>() 
                    { 
                        new MdoLookupItem() { StrCode = "excluded-domain.example" } 
                    }
                };

                // On a new system LoadMdo saves these defaults and returns them.
                var mdoUtils = new MdoUtils(mainForm, role);
                // The as-cast also yields null when the returned container is not an MdoLookup.
                // That case throws below, the same as a missing result.
                excludedDomains = mdoUtils.LoadMdo(excludedDomains, true) as MdoLookup;
                if (excludedDomains == null)
                {
                    throw new Exception("проблем при извличане на изключените домейни");
                }
            }

            // Matching is a case-insensitive substring test on the whole URL, so a code matches
            // anywhere in it, including inside a longer host or in the path. A code "abc" matches
            // any URL containing "ABC". A null Url, null Items or null StrCode throws, and an
            // empty Items list yields false.
            foreach (MdoLookupItem mdoItem in excludedDomains.Items)
            {
                if (Url.ToLower().Contains(mdoItem.StrCode.ToLower()))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
