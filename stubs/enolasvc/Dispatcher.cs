// Stand-in for the enola application server (enolasvc): answers every operation of the service contract
// from the plain store. The request's Command tells the verb; containers sent are stored, reads answer the
// stored containers of the response's types; INFR_SessionControl signs in against the stored logins.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace enolasvc
{
    public class Dispatcher
    {
        private enum Verb { Read, Store, Remove, Mark }

        private class Session
        {
            public Login Login;
            public DateTime BegDate;
            public DateTime? EndDate;
        }

        private static readonly string[] readWords = { "get", "load", "select", "list", "search", "browse", "fetch", "read", "show", "find", "refresh", "reload", "request", "refill", "check" };
        private static readonly string[] storeWords = { "save", "insert", "update", "create", "set", "add", "register", "edit", "new", "change", "assign", "attach" };
        private static readonly string[] removeWords = { "delete", "remove", "del" };
        private static readonly string[] markWords = { "cancel", "cancellation", "storno" };

        public static Dispatcher Current { get; set; }

        private readonly object sync = new object();
        private readonly Store store;
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();

        public string Version { get; }

        public Dispatcher(Store Store)
        {
            store = Store;
            Version = "enolasvc " + typeof(Dispatcher).Assembly.GetName().Version;
        }

        /// <summary>
        /// Called by every operation of the built service class.
        /// </summary>
        public static object Invoke(string Operation, object[] Arguments, Type ResponseType)
        {
            var result = Current.Dispatch(Operation, Arguments.Length > 0 ? Arguments[0] : null, ResponseType);
            return result == null && ResponseType.IsValueType && ResponseType != typeof(void) ? Activator.CreateInstance(ResponseType) : result;
        }

        public object Dispatch(string Operation, object Request, Type ResponseType)
        {
            lock (sync)
            {
                if (Operation == "GetServerVersion")
                {
                    return Version;
                }
                if (ResponseType == typeof(void) || ResponseType.GetConstructor(Type.EmptyTypes) == null)
                {
                    return null;
                }

                var response = Activator.CreateInstance(ResponseType);
                var errors = new List<string>();
                var command = Request == null ? null : Get(Request, "Command");
                try
                {
                    if (Operation == "INFR_SessionControl")
                    {
                        SessionControl(Request, response, command == null ? "" : command.ToString(), errors);
                    }
                    else if (CheckSession(Request, errors))
                    {
                        Handle(Request, response, command == null ? Operation : command.ToString());
                    }
                }
                catch (Exception ex)
                {
                    errors.Add(ex.Message);
                }
                Console.WriteLine("{0:HH:mm:ss} {1} {2}{3}", DateTime.Now, Operation, command, errors.Count > 0 ? ": " + string.Join("; ", errors) : "");

                if (!SetLog(response, errors) && errors.Count > 0)
                {
                    // A response without a procedure log carries the failure as a fault.
                    throw new FaultException(string.Join("; ", errors));
                }
                return response;
            }
        }

        #region Sessions

        private void SessionControl(object request, object response, string command, List<string> errors)
        {
            if (command.StartsWith("Initiate"))
            {
                var userId = Get(request, "UserId") as string;
                var password = Get(request, "Password") as string;
                var login = store.Logins.FirstOrDefault(l => string.Equals(l.Name, userId, StringComparison.OrdinalIgnoreCase));
                string message = null;
                if (login == null || login.Password != (password ?? ""))
                {
                    message = "Невалидно потребителско име или парола";
                }
                else if (login.IsDisabled)
                {
                    message = "Потребителят е блокиран";
                }
                if (message != null)
                {
                    Set(response, "ResultCode", 1);
                    Set(response, "ErrorMessage", message);
                    errors.Add(message);
                    return;
                }
                var key = Guid.NewGuid().ToString("N");
                sessions[key] = new Session { Login = login, BegDate = DateTime.Now };
                Set(response, "ResultCode", 0);
                Set(response, "SessionKey", key);
            }
            else if (command.Contains("Close"))
            {
                var key = (Get(request, "SessionKey1") ?? Get(request, "SessionKey")) as string;
                if (key == null || !sessions.TryGetValue(key, out var session) || session.EndDate != null)
                {
                    errors.Add("Непозната сесия");
                    return;
                }
                session.EndDate = DateTime.Now;
            }
            else if (CheckSession(request, errors) && command.StartsWith("SELECT") && !command.Contains("PROCEDURE"))
            {
                var property = ResponseType(response, "SessionItems");
                if (property == null)
                {
                    return;
                }
                var list = (IList)Activator.CreateInstance(property.PropertyType);
                foreach (var s in sessions.Values.Where(s => command == "SELECT_ALL" || s.EndDate == null))
                {
                    var item = Activator.CreateInstance(Store.ListElementType(property.PropertyType));
                    Set(item, "BegDate", s.BegDate);
                    Set(item, "EndDate", s.EndDate);
                    Set(item, "UserId", s.Login.Name);
                    Set(item, "SessionCountOnThisLogin", sessions.Values.Count(o => o.Login == s.Login && o.EndDate == null));
                    list.Add(item);
                }
                property.SetValue(response, list);
            }
        }

        /// <summary>
        /// A request with a SessionKey member must name an open session.
        /// </summary>
        private bool CheckSession(object request, List<string> errors)
        {
            if (request == null || request.GetType().GetProperty("SessionKey") == null)
            {
                return true;
            }
            if (CurrentSession(request) != null)
            {
                return true;
            }
            errors.Add("Невалидна или затворена сесия");
            return false;
        }

        private Session CurrentSession(object request)
        {
            var key = Get(request, "SessionKey") as string;
            return key != null && sessions.TryGetValue(key, out var session) && session.EndDate == null ? session : null;
        }

        #endregion Sessions

        #region Store commands

        private static Verb? VerbOf(string command)
        {
            var words = Regex.Matches(command, "[A-Z]+(?![a-z])|[A-Z]?[a-z]+").Cast<Match>().Select(m => m.Value).ToList();
            foreach (var w in words.Select(w => w.ToLowerInvariant()))
            {
                if (readWords.Contains(w)) return Verb.Read;
                if (storeWords.Contains(w)) return Verb.Store;
                if (removeWords.Contains(w)) return Verb.Remove;
                if (markWords.Contains(w)) return Verb.Mark;
            }
            // Upper-case run-together names (…CONTROLDELETEEMAIL): look inside them.
            foreach (var w in words.Where(w => w.Length > 8 && w.ToUpperInvariant() == w).Select(w => w.ToLowerInvariant()))
            {
                if (removeWords.Any(v => v.Length > 4 && w.Contains(v))) return Verb.Remove;
                if (markWords.Any(w.Contains)) return Verb.Mark;
                if (storeWords.Any(v => v.Length > 4 && w.Contains(v))) return Verb.Store;
                if (readWords.Any(v => v.Length > 4 && w.Contains(v))) return Verb.Read;
            }
            return null;
        }

        private void Handle(object request, object response, string command)
        {
            if (request == null)
            {
                return;
            }
            // A request part (…Req) is answered in the response part of the same name (…Res), as a
            // request of its own whose verb its name tells (WarehouseGroupGetReq → Get).
            var parts = false;
            foreach (var p in Store.Members(request.GetType()))
            {
                var part = p.GetValue(request);
                if (part == null || !part.GetType().Name.EndsWith("Req") || part.GetType().Assembly != store.Contracts)
                {
                    continue;
                }
                var resName = part.GetType().Name.Substring(0, part.GetType().Name.Length - 3) + "Res";
                var target = Store.Members(response.GetType()).FirstOrDefault(r => r.PropertyType.Name == resName && r.PropertyType.GetConstructor(Type.EmptyTypes) != null);
                if (target != null)
                {
                    var res = Activator.CreateInstance(target.PropertyType);
                    Handle(part, res, part.GetType().Name);
                    target.SetValue(response, res);
                    parts = true;
                }
            }
            if (parts)
            {
                return;
            }

            var carried = new List<object>();
            foreach (var p in Store.Members(request.GetType()))
            {
                var value = p.GetValue(request);
                if (value == null)
                {
                    continue;
                }
                if (store.IsContainerType(value.GetType()))
                {
                    carried.Add(value);
                }
                else if (value is IList list && store.IsContainerType(Store.ListElementType(p.PropertyType)))
                {
                    carried.AddRange(list.Cast<object>().Where(i => i != null));
                }
            }

            var verb = VerbOf(command) ?? (carried.Count > 0 ? Verb.Store : Verb.Read);
            switch (verb)
            {
                case Verb.Remove:
                case Verb.Mark:
                    if (carried.Count == 0)
                    {
                        carried = store.FindByIdentity(Scalars(request).ToList());
                    }
                    foreach (var c in carried)
                    {
                        if (verb == Verb.Remove || !Mark(c))
                        {
                            store.Remove(c);
                        }
                    }
                    break;
                case Verb.Store:
                    foreach (var saved in carried.Select(store.Save).GroupBy(c => c.GetType()))
                    {
                        Answer(response, saved.ToList(), saved.Key);
                    }
                    break;
                case Verb.Read:
                    if (carried.Count > 0)
                    {
                        // A container sent with a read selects the stored ones by its Id/Key fields.
                        foreach (var c in carried)
                        {
                            var keys = Store.KeyLike(c.GetType()).Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(c))).Where(k => !Store.IsDefault(k.Value)).ToList();
                            Answer(response, store.Items(c.GetType()).Where(i => Store.Matches(i, keys)).ToList(), c.GetType());
                        }
                    }
                    else
                    {
                        Read(request, response, command);
                    }
                    break;
            }
        }

        /// <summary>
        /// Marks the stored container as cancelled where its type has a flag for it; false when it
        /// has none, and then the container is removed.
        /// </summary>
        private bool Mark(object container)
        {
            var stored = store.FindSame(container);
            var flag = Store.Members(container.GetType()).FirstOrDefault(p => p.PropertyType == typeof(bool) && Regex.IsMatch(p.Name, "^(Is)?(Cancell?ed|Storno|Deleted)$"));
            if (flag == null || stored == null)
            {
                return stored == null;
            }
            flag.SetValue(stored, true);
            return true;
        }

        /// <summary>
        /// Answers the stored items of the response's container and list types, selected by the
        /// request's fields that match container properties by name.
        /// </summary>
        private void Read(object request, object response, string command)
        {
            var filter = Scalars(request).ToList();
            var session = CurrentSession(request);
            var words = Regex.Matches(command, "[A-Z]?[a-z]+").Cast<Match>().Select(m => m.Value).ToList();
            if (session != null && (words.Contains("Current") || words.Contains("Own")))
            {
                filter.Add(new KeyValuePair<string, object>("EmployeeId", session.Login.EmployeeId));
            }
            var login = store.Logins.FirstOrDefault(l => string.Equals(l.Name, Get(request, "Login") as string, StringComparison.OrdinalIgnoreCase));

            var targets = Store.Members(response.GetType())
                .Where(p => store.IsContainerType(p.PropertyType) || store.IsContainerType(Store.ListElementType(p.PropertyType)))
                .ToList();
            // Where the command names some of them (…LoadStartupUserConfiguration), only those.
            var named = targets.Where(p => Mentions(command, p.Name) || Mentions(command, Stem(Store.ListElementType(p.PropertyType) ?? p.PropertyType))).ToList();
            if (named.Count > 0)
            {
                targets = named;
            }

            foreach (var p in targets)
            {
                var type = Store.ListElementType(p.PropertyType) ?? p.PropertyType;
                var found = store.Items(type).Where(i => Store.Matches(i, filter));
                if (login != null && login.Roles.Count > 0 && type.Name == "RoleContainer")
                {
                    // The roles of a named login are the ones its login record lists.
                    found = found.Where(i => login.Roles.Contains(Store.Text(Get(i, "Key"))));
                }
                SetFound(response, p, found.ToList());
            }
        }

        private static bool Mentions(string command, string name)
        {
            return name.Length >= 4 && command.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static string Stem(Type t)
        {
            return Regex.Replace(t.Name, "Container$", "");
        }

        /// <summary>
        /// Puts the found items into the response's properties that can hold them.
        /// </summary>
        private void Answer(object response, IList<object> found, Type type)
        {
            foreach (var p in Store.Members(response.GetType()))
            {
                var element = Store.ListElementType(p.PropertyType);
                if ((element ?? p.PropertyType).IsAssignableFrom(type) && (element != null || store.IsContainerType(p.PropertyType) || p.PropertyType == type))
                {
                    SetFound(response, p, found);
                }
            }
        }

        private static void SetFound(object response, PropertyInfo p, IList<object> found)
        {
            var element = Store.ListElementType(p.PropertyType);
            if (element == null)
            {
                // The latest stored one, where a container without identity was saved more than once.
                p.SetValue(response, found.LastOrDefault(p.PropertyType.IsInstanceOfType));
                return;
            }
            var list = (IList)Activator.CreateInstance(p.PropertyType);
            foreach (var i in found.Where(element.IsInstanceOfType))
            {
                list.Add(i);
            }
            p.SetValue(response, list);
        }

        /// <summary>
        /// The request's scalar fields that are set (session and command aside).
        /// </summary>
        private static IEnumerable<KeyValuePair<string, object>> Scalars(object request)
        {
            foreach (var p in Store.Members(request.GetType()))
            {
                if (p.Name == "SessionKey" || p.Name == "Command")
                {
                    continue;
                }
                var value = p.GetValue(request);
                if (!Store.IsDefault(value) && Store.IsScalarType(value.GetType()))
                {
                    yield return new KeyValuePair<string, object>(p.Name, value);
                }
            }
        }

        #endregion Store commands

        #region Log

        /// <summary>
        /// Gives the response its procedure log: ErrorCount 0, or the errors as its steps. False when
        /// the response has no member that takes a procedure log.
        /// </summary>
        private static bool SetLog(object response, List<string> errors)
        {
            var done = false;
            foreach (var p in Store.Members(response.GetType()).Where(p => Store.IsLogType(p.PropertyType)))
            {
                var log = Activator.CreateInstance(p.PropertyType);
                Set(log, "BegDate", DateTime.Now);
                Set(log, "EndDate", DateTime.Now);
                Set(log, "ErrorCount", errors.Count);
                var steps = log.GetType().GetProperty("ProcedureStepLog");
                if (steps != null && Store.ListElementType(steps.PropertyType) != null)
                {
                    var list = (IList)Activator.CreateInstance(steps.PropertyType);
                    foreach (var e in errors)
                    {
                        var step = Activator.CreateInstance(Store.ListElementType(steps.PropertyType));
                        Set(step, "EventMessage", e);
                        Set(step, "EventCode", 1);
                        Set(step, "RegDate", DateTime.Now);
                        var eventType = step.GetType().GetProperty("EventType");
                        if (eventType != null && eventType.PropertyType.IsEnum && Enum.IsDefined(eventType.PropertyType, "Error"))
                        {
                            eventType.SetValue(step, Enum.Parse(eventType.PropertyType, "Error"));
                        }
                        list.Add(step);
                    }
                    steps.SetValue(log, list);
                }
                p.SetValue(response, log);
                done = true;
            }
            return done;
        }

        #endregion Log

        #region Members by name

        private static object Get(object o, string name)
        {
            var p = o.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            return p == null || p.GetIndexParameters().Length > 0 ? null : p.GetValue(o);
        }

        /// <summary>
        /// Sets the member when the contract has it with a type that takes the value.
        /// </summary>
        private static void Set(object o, string name, object value)
        {
            var p = o.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p == null || !p.CanWrite)
            {
                return;
            }
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value == null || t.IsInstanceOfType(value))
            {
                p.SetValue(o, value);
            }
        }

        private static PropertyInfo ResponseType(object response, string name)
        {
            var p = response.GetType().GetProperty(name);
            return p != null && Store.ListElementType(p.PropertyType) != null ? p : null;
        }

        #endregion Members by name
    }
}
