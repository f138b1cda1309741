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
        private enum Verb { Read, Store, Remove, Mark, Check }

        private class Session
        {
            public int Id;
            public Login Login;
            public DateTime BegDate;
            public DateTime? EndDate;
            public List<Procedure> Procedures = new List<Procedure>();
        }

        /// <summary>
        /// An operation a session sent: what the session browser lists as its procedures, with their errors as steps.
        /// </summary>
        private class Procedure
        {
            public int Id;
            public string Name;
            public string RoleKey;
            public string ClientKey;
            public DateTime BegDate;
            public DateTime EndDate;
            public List<string> Errors;
        }

        private static readonly string[] readWords = { "get", "load", "select", "list", "search", "browse", "fetch", "read", "show", "find", "refresh", "reload", "request", "refill" };
        private static readonly string[] storeWords = { "save", "insert", "update", "create", "set", "add", "register", "edit", "new", "change", "assign", "attach" };
        private static readonly string[] removeWords = { "delete", "remove", "del" };
        private static readonly string[] createWords = { "create", "insert", "add", "register", "new", "archive" };
        private static readonly string[] checkWords = { "check", "validate", "verify" };
        private static readonly string[] stateWords = { "close", "reopen", "cancel", "cancellation", "storno", "archive", "confirm", "activate", "deactivate",
            "enable", "disable", "undelete", "reserve", "ship", "receive", "lock", "unlock", "merge", "write", "complete" };

        public static Dispatcher Current { get; set; }

        private readonly object sync = new object();
        private readonly Store store;
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<Tuple<object, string>, string> previous = new Dictionary<Tuple<object, string>, string>();
        private readonly Dictionary<Tuple<Type, DateTime>, List<object>> generated = new Dictionary<Tuple<Type, DateTime>, List<object>>();
        private readonly Dictionary<Type, List<object>> lastDay = new Dictionary<Type, List<object>>();
        private readonly Dictionary<object, KeyValuePair<string, object>> madeFor = new Dictionary<object, KeyValuePair<string, object>>();
        // The answered rows whose enum Carry took from their item, which take it again on every answer.
        private readonly HashSet<object> rowsCarried = new HashSet<object>();
        private readonly HashSet<Enum> listed = new HashSet<Enum>();
        private readonly HashSet<Tuple<object, string>> marked = new HashSet<Tuple<object, string>>();
        // Stored items made for none that a read took for the one it names (a seeded delivery document for its order).
        private readonly HashSet<object> taken = new HashSet<object>();
        private readonly HashSet<string> listedCodes = new HashSet<string>();
        // The codes the program's lists asked for by a text of their rows (IndexFilters: exp, prc, arc), in the order first asked.
        private readonly List<string> askedCodes = new List<string>();
        // The initials of a state in two words (RoadCourseFinancialClosingSet: "fc"), which a code of it begins with (fch).
        private string stateInitials = "";
        // Whether the request carries a search text, empty or not (the CRM "Търсене на клиент" with an empty box: SearchString "").
        private bool searched;
        // The stored document the last prepare of a note's lines named, per type of what it answered (InvoiceCreditNotePrepareResDTO: InvoiceId 2).
        private readonly Dictionary<Type, KeyValuePair<string, object>> prepared = new Dictionary<Type, KeyValuePair<string, object>>();
        // The notes made of a stored document: the lines a create carried back and the note made of them, each with the document's id.
        private readonly Dictionary<object, KeyValuePair<string, object>> notes = new Dictionary<object, KeyValuePair<string, object>>();
        private int procedures;
        private string by;
        // The session's login name, for a new container's Reg…UserId.
        private string user;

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
                var begun = DateTime.Now;
                var errors = new List<string>();
                var command = Request == null ? null : Get(Request, "Command");
                try
                {
                    if (Operation == "INFR_SessionControl")
                    {
                        SessionControl(Request, response, command == null ? "" : command.ToString(), errors);
                    }
                    else if ((Request is string || Request is List<string>) && (Store.ListElementType(ResponseType) ?? ResponseType).GetProperty("ClientKey") != null)
                    {
                        // An operation that sends only client keys (GetProceduresLogsByClientsKeys) answers the procedures run under them.
                        var keys = Request as List<string> ?? new List<string> { (string)Request };
                        var found = sessions.Values.SelectMany(s => s.Procedures).Where(p => keys.Contains(p.ClientKey)).Select(p => ProcedureItem(Store.ListElementType(ResponseType) ?? ResponseType, p)).ToList();
                        found.ForEach(i => (response as IList)?.Add(i));
                        response = response is IList ? response : found.LastOrDefault() ?? response;
                    }
                    else if (CheckSession(Request, errors))
                    {
                        by = user = null;
                        Handle(Request, response, command == null ? Operation : command.ToString());
                    }
                }
                catch (Exception ex)
                {
                    errors.Add(ex.Message);
                }
                Console.WriteLine("{0:HH:mm:ss} {1} {2}{3}", DateTime.Now, Operation, command, errors.Count > 0 ? ": " + string.Join("; ", errors) : "");
                (Request == null ? null : CurrentSession(Request))?.Procedures.Add(new Procedure
                {
                    Id = ++procedures, Name = (Operation + " " + command).Trim(), RoleKey = Get(Request, "RoleKey") as string, ClientKey = Get(Request, "ClientKey") as string,
                    BegDate = begun, EndDate = DateTime.Now, Errors = errors.ToList()
                });

                EmptyLists(response);
                if (!SetLog(response, errors, Request == null ? null : Get(Request, "ClientKey")) && errors.Count > 0)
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
                if (message == null && System.Version.TryParse(store.MinimumFrontEndVersion, out var minimum)
                    && (!System.Version.TryParse(Get(request, "FrontEndVersion") as string, out var version) || version < minimum))
                {
                    // An outdated front end is sent to its update.
                    Set(response, "ResultCode", 2);
                    Set(response, "ErrorMessage", "Версията на програмата е остаряла");
                    Set(response, "Uri", store.UpdateUri);
                    return;
                }
                if (message != null)
                {
                    Set(response, "ResultCode", 1);
                    Set(response, "ErrorMessage", message);
                    errors.Add(message);
                    return;
                }
                var key = Guid.NewGuid().ToString("N");
                sessions[key] = new Session { Id = sessions.Count + 1, Login = login, BegDate = DateTime.Now };
                Set(response, "ResultCode", 0);
                Set(response, "SessionKey", key);
            }
            else if (command.Contains("Close"))
            {
                // A SessionId names the session to close (an administrator closing others'), else its key.
                var key = (Get(request, "SessionKey1") ?? Get(request, "SessionKey")) as string;
                var id = Store.Text(Get(request, "SessionId"));
                var session = id != null && id != "0" ? sessions.Values.FirstOrDefault(o => Store.Text(o.Id) == id) : key != null && sessions.TryGetValue(key, out var own) ? own : null;
                if (session == null || session.EndDate != null)
                {
                    errors.Add("Непозната сесия");
                    return;
                }
                session.EndDate = DateTime.Now;
                Set(session, "AdditionalData", Get(request, "AdditionalData"));
            }
            else if (CheckSession(request, errors) && command.StartsWith("SELECT_PROCEDURE"))
            {
                // A session's procedures (SessionId), or the steps of one (ProcedureLogId): its errors.
                var steps = command.EndsWith("STEPS");
                var property = ResponseType(response, steps ? "ProcedureStepsItems" : "ProcedureItems");
                var list = (IList)Activator.CreateInstance(property.PropertyType);
                var id = Store.Text(Get(request, steps ? "ProcedureLogId" : "SessionId"));
                foreach (var p in sessions.Values.SelectMany(s => s.Procedures.Where(p => Store.Text(steps ? p.Id : s.Id) == id)))
                {
                    if (steps)
                    {
                        p.Errors.ForEach(e => list.Add(Step(Store.ListElementType(property.PropertyType), e, p.EndDate)));
                        continue;
                    }
                    list.Add(ProcedureItem(Store.ListElementType(property.PropertyType), p));
                }
                property.SetValue(response, list);
            }
            else if (CheckSession(request, errors) && command.StartsWith("SELECT"))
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
                    Set(item, "SessionLogId", s.Id);
                    Set(item, "SessionCountOnThisLogin", sessions.Values.Count(o => o.Login == s.Login && o.EndDate == null));
                    list.Add(item);
                }
                property.SetValue(response, list);
            }
        }

        /// <summary>
        /// A procedure as the session browser and the NDD tests read it: ended, in one iteration.
        /// </summary>
        private static object ProcedureItem(Type type, Procedure p)
        {
            var item = Activator.CreateInstance(type);
            Set(item, "ProcedureLogId", p.Id);
            Set(item, "ProcedureName", p.Name);
            Set(item, "RoleName", p.RoleKey);
            Set(item, "ClientKey", p.ClientKey);
            Set(item, "BegDate", p.BegDate);
            Set(item, "EndDate", p.EndDate);
            Set(item, "Duration", p.EndDate - p.BegDate);
            Set(item, "ErrorCount", p.Errors.Count);
            Set(item, "MaxIterations", 1);
            Set(item, "CurIteration", 1);
            return item;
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

        private static Verb? VerbOf(string command, out string verb)
        {
            var words = Store.Tokens(command);
            string before = null;
            // A list made by a create (RoadCourseLoadingListCreate: a course's loading list) is its name, not a read.
            var made = words.Count > 1 && createWords.Contains(words.Last(x => x != "Req").ToLowerInvariant());
            foreach (var w in words.Select(w => w.ToLowerInvariant()).Where(w => !(made && w == "list")))
            {
                verb = w;
                // A verb after "For" tells what the item is read for (DoForEdit loads an order to edit it).
                if (readWords.Contains(w) || before == "for" && storeWords.Concat(removeWords).Concat(stateWords).Contains(w)) return Verb.Read;
                before = w;
                if (checkWords.Contains(w)) return Verb.Check;
                if (storeWords.Contains(w)) return Verb.Store;
                if (removeWords.Contains(w)) return Verb.Remove;
                if (stateWords.Contains(w)) return Verb.Mark;
            }
            // Upper-case run-together names (…CONTROLDELETEEMAIL): look inside them.
            foreach (var w in words.Where(w => w.Length > 8 && w.ToUpperInvariant() == w).Select(w => w.ToLowerInvariant()))
            {
                verb = removeWords.Concat(stateWords).Concat(storeWords).Concat(readWords).FirstOrDefault(v => v.Length > 4 && w.Contains(v));
                if (verb != null) return removeWords.Contains(verb) ? Verb.Remove : stateWords.Contains(verb) ? Verb.Mark : storeWords.Contains(verb) ? Verb.Store : Verb.Read;
            }
            verb = null;
            return null;
        }

        private void Handle(object request, object response, string command)
        {
            if (request == null)
            {
                // An operation without a request whose answer is a list answers the stored items of its type.
                if (response is IList list && store.IsContainerType(Store.ListElementType(response.GetType())))
                {
                    store.Items(Store.ListElementType(response.GetType())).ToList().ForEach(i => list.Add(i));
                }
                return;
            }
            // A code the request carries under the name of a stored container of codes (ShipmentCloseReq.Uac: UacContainer.UacId) grants
            // the write only where one of them holds it.
            foreach (var o in new[] { request }.Concat(Store.Members(request.GetType()).Select(p => p.GetValue(request)).Where(v => v != null && v.GetType().Assembly == store.Contracts)))
            {
                foreach (var m in Store.Members(o.GetType()).Where(m => m.PropertyType == typeof(string) && !string.IsNullOrEmpty(m.GetValue(o) as string)))
                {
                    var codes = store.FindType(m.Name + "Container");
                    var id = codes == null || !store.IsContainerType(codes) ? null : codes.GetProperty(m.Name + "Id");
                    if (id?.PropertyType == typeof(string) && store.Items(codes).Any() && !store.Items(codes).Any(i => id.GetValue(i) as string == (string)m.GetValue(o)))
                    {
                        throw new Exception("Отказан достъп: кодът за достъп не е валиден");
                    }
                }
            }
            // The response tells which command it answers.
            Set(response, "Command", Get(request, "Command"));
            // The name of the session's employee, for the …ByName beside a stamp (a request part's is its request's).
            var signed = CurrentSession(request);
            var isPart = request.GetType().GetProperty("SessionKey") == null;
            by = signed != null ? store.FindByIdentity(new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("EmployeeId", signed.Login.EmployeeId) })
                .Where(e => e.GetType().Name.StartsWith("Employee")).SelectMany(e => Store.Members(e.GetType()).Where(m => m.Name.EndsWith("Name")).Select(m => m.GetValue(e) as string)).FirstOrDefault(n => !string.IsNullOrEmpty(n))
                : isPart ? by : null;
            user = signed?.Login.Name ?? (isPart ? user : null);

            // A request part (…Req) is answered in the response part of the same name (…Res), as a
            // request of its own whose verb its name tells (WarehouseGroupGetReq → Get); a part without
            // one adds its members to the request's.
            var parts = false;
            var sources = new List<object> { request };
            foreach (var p in Store.Members(request.GetType()))
            {
                var part = p.GetValue(request);
                if (part == null || !Regex.IsMatch(part.GetType().Name, "Req(uest)?$") || part.GetType().Assembly != store.Contracts)
                {
                    continue;
                }
                var resName = Regex.Replace(part.GetType().Name, "Req(uest)?$", "") + "Res";
                // Else the response member named after the request's member (CreateDocumentRequest → CreateDocumentResponse).
                var target = Store.Members(response.GetType()).FirstOrDefault(r => r.PropertyType.Name == resName && r.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                    ?? Store.Members(response.GetType()).FirstOrDefault(r => p.Name.EndsWith("Request") && r.Name == Regex.Replace(p.Name, "Request$", "Response") && r.PropertyType.Assembly == store.Contracts && r.PropertyType.GetConstructor(Type.EmptyTypes) != null);
                var echo = Store.Members(response.GetType()).FirstOrDefault(r => r.PropertyType == part.GetType());
                if (target != null)
                {
                    var res = Activator.CreateInstance(target.PropertyType);
                    Handle(part, res, part.GetType().Name);
                    target.SetValue(response, res);
                    parts = true;
                }
                else if (echo != null)
                {
                    // A part that the response holds under its own type (SgSaveReq) comes back with
                    // its containers handled as the command says.
                    Handle(part, part, command);
                    echo.SetValue(response, part);
                    parts = true;
                }
                else
                {
                    sources.Add(part);
                }
            }
            if (parts)
            {
                return;
            }
            // A command in words of another script (Архивиране_на_курс) is told by the name of the request part it carries (RoadCourseArchiveSetReq).
            if (Regex.IsMatch(command, "[^\\x00-\\x7F]") && sources.Count == 2)
            {
                // One that is another command of its enum with words before it (Отмяна_на_финансово_прикючване_на_курс) undoes that one (…SetBack).
                var undoes = Get(request, "Command") is Enum e && Enum.GetNames(e.GetType()).Any(n => n != command && command.EndsWith("_" + n, StringComparison.OrdinalIgnoreCase));
                command = Regex.Replace(sources[1].GetType().Name, "Req(uest)?$", "") + (undoes ? "Back" : "");
            }

            var filter = sources.SelectMany(Scalars).ToList();
            searched = sources.Any(s => Get(s, "SearchString") is string);
            // A text that is a small-letter value of an enum whose values are as many capitalized ones and then small-letter ones (GetFdDwReqTypes:
            // NonPayed, Payed, NonPayedByVatDate, dwfs, dw, fc; FcManager2's ReqType "dwfs") stands for the capitalized one in its place (NonPayed).
            for (var i = 0; i < filter.Count; i++)
            {
                var code = filter[i].Value as string ?? "";
                var names = !Regex.IsMatch(code, "^[a-z]+$") ? null : store.Contracts.GetTypes().Where(t => t.IsEnum).Select(t => Enum.GetNames(t)).FirstOrDefault(n => n.Length % 2 == 0
                    && n.Skip(n.Length / 2).Contains(code) && n.Skip(n.Length / 2).All(x => Regex.IsMatch(x, "^[a-z]+$")) && n.Take(n.Length / 2).All(x => Regex.IsMatch(x, "^[A-Z]")));
                if (names != null)
                {
                    var e = store.Contracts.GetTypes().First(t => t.IsEnum && Enum.GetNames(t).SequenceEqual(names));
                    filter[i] = new KeyValuePair<string, object>(filter[i].Key, Enum.Parse(e, names[Array.IndexOf(names, code) - names.Length / 2]));
                }
            }
            // As…/For… fields stand for the field they name (AsRoleKey → RoleKey, in place of the session's role).
            foreach (var f in filter.Where(f => Regex.IsMatch(f.Key, "^(As|For)[A-Z]")).ToList())
            {
                var name = Regex.Replace(f.Key, "^(As|For)", "");
                filter.RemoveAll(o => o.Key == name);
                filter.Add(new KeyValuePair<string, object>(name, f.Value));
            }
            var session = CurrentSession(request);
            if (session != null && Regex.IsMatch(command, "(Current|Own)(?![a-z])"))
            {
                filter.Add(new KeyValuePair<string, object>("EmployeeId", session.Login.EmployeeId));
            }
            var carried = new List<object>();
            foreach (var source in sources)
            {
                foreach (var p in Store.Members(source.GetType()))
                {
                    var value = p.GetValue(source);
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
            }
            // A word of the command that is no verb of the rules above but whose past form stamps what it carries (EverydaySharedProcessItem:
            // CallListItemContainer.ProcessedAt, ProcessedByName) sets the stamp to now and its …ByName to the session's employee.
            foreach (var w in Store.Tokens(command).Select(w => w.ToLowerInvariant()).Where(w => w.Length > 3 && !readWords.Concat(storeWords).Concat(removeWords).Concat(checkWords).Concat(stateWords).Contains(w)))
            {
                var past = char.ToUpperInvariant(w[0]) + Regex.Replace(w.Substring(1), "e$", "") + "ed";
                foreach (var c in carried)
                {
                    var stamp = Store.Members(c.GetType()).FirstOrDefault(m => Regex.IsMatch(m.Name, "^" + past + "(At|On|Date)$") && (m.PropertyType == typeof(string) || Nullable.GetUnderlyingType(m.PropertyType) == typeof(DateTime)));
                    if (stamp == null)
                    {
                        continue;
                    }
                    stamp.SetValue(c, stamp.PropertyType == typeof(string) ? DateTime.Now.ToString("dd.MM.yyyy HH:mm") : (object)DateTime.Now);
                    if (c.GetType().GetProperty(past + "ByName")?.PropertyType == typeof(string) && by != null)
                    {
                        Set(c, past + "ByName", by);
                    }
                }
            }

            var verb = VerbOf(command, out var word);
            // A state word in its -ing form before a closing Set (RoadCourseFinancialClosingSet[Back]) is that state verb.
            var ing = Regex.Match(command, "([A-Z][a-z]+?)e?ingSet(Back)?$").Groups[1].Value.ToLowerInvariant();
            stateInitials = string.Concat(Regex.Match(command, "([A-Z])[a-z]+([A-Z])[a-z]+?e?ingSet(Back)?$").Groups.Cast<Group>().Skip(1).Take(2).Select(g => g.Value)).ToLowerInvariant();
            (verb, word) = ing.Length > 0 && stateWords.FirstOrDefault(v => v == ing || v == ing + "e") is string state ? (Verb.Mark, state) : (verb, word);
            // An import of carried items (RedShipmentImport) or an export of a stored one to a peer (ExportCourseReq) makes what it brings (Exchange).
            if (verb == null && (carried.Count > 0 && Regex.IsMatch(command, "[a-z]Import(Req)?$") || carried.Count == 0 && Regex.IsMatch(command, "^Export[A-Z]")) && Exchange(filter, carried, command))
            {
                return;
            }
            if (verb == null && carried.Count == 0 && Regex.IsMatch(command, "(?i)as+o[cs]iate") && Link(filter))
            {
                return;
            }
            if (verb == null && Regex.IsMatch(command, "^Generate[A-Z]") && Generate(filter, carried, response, command))
            {
                return;
            }
            if (verb == null && Regex.IsMatch(command, "Generate[A-Z][a-z]+[A-Z][a-z]+s(Req)?$") && GenerateFor(filter, sources, command))
            {
                return;
            }
            if (verb == null && carried.Count > 0 && Regex.IsMatch(command, "Generate[A-Z]") && Scheduled(filter, carried, command))
            {
                return;
            }
            if (verb == null && carried.Count == 0 && Regex.IsMatch(command, "^Process[A-Z]") && Process(filter, response, command))
            {
                return;
            }
            if (verb == null || verb == Verb.Read)
            {
                // The states the program's lists ask for (DeliveryOrdersStatusList), which a state verb writes.
                filter.Select(f => f.Value).OfType<IList>().SelectMany(l => l.Cast<object>()).OfType<Enum>().ToList().ForEach(e => listed.Add(e));
                filter.Where(f => f.Key.Contains("Status") && f.Value is IList).SelectMany(f => ((IList)f.Value).OfType<string>()).ToList().ForEach(c => listedCodes.Add(c));
                // A state past the enum's end states (Closed, Cancelled…), which no list names (a picking document's DispatchReady, fullReserved,
                // a received delivery document's Received), that a stored item holds is kept by a list that holds the enum's last open state
                // before them (Returned; ReceiptComplete), a done state only where that one begins as it does (Received under ReceiptComplete,
                // "Приети"; not under the default list's New, Active); the enum's first -ing state, which a process sets items to work in (a
                // processed picking order's Reserving), by the lists that hold its first state (New: "Активни", not "Приключени"); whichever
                // command moved the item there and whatever lists were asked before.
                for (var i = 0; i < filter.Count; i++)
                {
                    var states = (filter[i].Value as IList)?.OfType<Enum>().ToList() ?? new List<Enum>();
                    var type = states.FirstOrDefault()?.GetType();
                    Func<string, int> number = n => Convert.ToInt32(Enum.Parse(type, n));
                    var ends = type == null ? new List<int>() : Enum.GetNames(type).Where(n => Regex.IsMatch(n, "^(Closed|Cancell?ed|Deleted|Archived|Terminated)$")).Select(number).ToList();
                    var past = ends.DefaultIfEmpty(-1).Max();
                    var last = type == null ? null : Enum.GetNames(type).Where(n => number(n) < past && !ends.Contains(number(n))).OrderBy(number).LastOrDefault();
                    var working = type == null ? null : Enum.GetNames(type).FirstOrDefault(n => Regex.IsMatch(n, "^[A-Z][a-z]+ing$"));
                    var held = type == null ? new List<Enum>() : store.Items(typeof(object)).SelectMany(o => Store.Members(o.GetType()).Where(p => p.PropertyType == type).Select(p => (Enum)p.GetValue(o))).Distinct().ToList();
                    var kept = held.Where(v => Convert.ToInt32(v) > past && !states.Contains(v) && (v.ToString() == working ? states.Any(s => Convert.ToInt32(s) == 0)
                        : last != null && states.Any(s => Convert.ToInt32(s) == number(last)) && (!doneState.IsMatch(v.ToString())
                        || Enum.GetNames(type).Any(n => number(n) == number(last) && n.StartsWith(new string(Store.Tokens(v.ToString())[0].Take(4).ToArray()), StringComparison.OrdinalIgnoreCase))))).ToList();
                    if (kept.Count > 0)
                    {
                        var wider = (IList)Activator.CreateInstance(filter[i].Value.GetType());
                        ((IList)filter[i].Value).Cast<object>().Concat(kept).ToList().ForEach(v => wider.Add(v));
                        filter[i] = new KeyValuePair<string, object>(filter[i].Key, wider);
                    }
                }
                // A container that the response can't hold is the read's filter (ListRestriction, …Filter).
                // Flat rows of a container it can hold (ExternalInventoryFlatContainer) are not.
                var filters = carried.Where(c => !Store.Members(response.GetType()).Any(p => (Store.ListElementType(p.PropertyType) ?? p.PropertyType) is Type held && held != typeof(object)
                    && (held.IsInstanceOfType(c) || held.Name == Regex.Replace(c.GetType().Name, "FlatContainer$", "Container")))).ToList();
                carried = carried.Except(filters).ToList();
                filter.AddRange(filters.SelectMany(Scalars).Where(f => !(f.Value is DateTime) || Regex.IsMatch(f.Key, "(Beg(in)?|End)Date$") && !filter.Any(o => o.Key == f.Key)));
                // A filter's conditions name a field and its value (FieldName PeerId, FieldValue TP01).
                filter.AddRange(filters.SelectMany(c => Store.Members(c.GetType()).Select(m => m.GetValue(c)).OfType<IList>().SelectMany(l => l.Cast<object>()))
                    .Where(o => o != null && Get(o, "FieldName") is string name && name.Length > 0).Select(o => new KeyValuePair<string, object>((string)Get(o, "FieldName"), Get(o, "FieldValue"))));
                // Without a verb a carried container is stored, unless the command asks for the items with or for it (ItemsWithWmsPickingDocument).
                verb = verb ?? (carried.Count > 0 && !Regex.IsMatch(command, "Items(With|For)[A-Z]") ? Verb.Store : Verb.Read);
            }

            var relation = Regex.Match(command, "^(Add|Remove)Login(To|From)Role$");
            if (relation.Success)
            {
                // The login's membership in a role: the sign-in's roles and the reads by role key follow it.
                Relate(Get(request, "Login") as string, carried.Select(c => Store.Text(Get(c, "Key"))), relation.Groups[1].Value == "Add");
                return;
            }
            // An add (delete, remove) of an <X> to (from) a <Y> with a …<X>Key and the <Y>Id (CommandType_addRoleToWarehouse {AdditionalRoleKey, WarehouseId})
            // puts it into (takes it out of) the list of <X>Key rows of what is kept for that Y (the warehouse's template's RoleTemplates).
            if (carried.Count == 0 && Allotted(filter, command))
            {
                return;
            }
            // Set<X>Role with a Requested…RoleKey makes that role the carried login's X one (SetDefaultRole): its roles read Is<X> there only.
            var choice = Regex.Match(command, "^Set([A-Z][a-z]+)Role$");
            var requested = filter.FirstOrDefault(f => f.Key.StartsWith("Requested") && f.Key.EndsWith("RoleKey")).Value as string;
            if (choice.Success && requested != null && store.Logins.FirstOrDefault(l => carried.Any(c => string.Equals(l.Name, Get(c, "Name") as string, StringComparison.OrdinalIgnoreCase))) is Login chooser)
            {
                chooser.ChosenRoles[choice.Groups[1].Value] = requested;
                return;
            }

            // Move<Y>Up/Dn (MoveShipmentLinkUp {ShipmentLinkId}) swaps the link's order with its neighbour's in the same course.
            if (carried.Count == 0 && Move(filter, command))
            {
                return;
            }
            // An add or remove of the ids of two stored kinds (NE_CourseShipmentLegAdd {CourseId, ShipmentLegId}) links them on the rows that hold one.
            if (carried.Count == 0 && (word == "add" || word == "remove") && Join(filter, response, command, word == "add"))
            {
                return;
            }

            if (carried.Count == 0 && (word == "add" || word == "remove" || word == "delete") && Enlist(filter, response, command, word == "add"))
            {
                return;
            }
            if (carried.Count == 0 && (word == "set" || word == "remove") && SetFor(filter, response, command))
            {
                return;
            }
            if (carried.Count == 0 && word == "set" && TakenOn(filter, response, command))
            {
                return;
            }
            // A command that ends in Process and holds no verb (WMS_DC_PICKING_ORDER_PROCESS {PickingOrderId}) sets to work the stored item its id
            // names: an enum …Status in its first state (New) takes the enum's first state in the -ing form (Reserving, the client's "резервиране"), as a
            // state verb of it writes one, and the lists that hold the state it was in keep it (New: "Активни").
            foreach (var item in word == null && carried.Count == 0 && Regex.IsMatch(Pascal(command), "[a-z]Process$") ? store.FindByIdentity(filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && !Store.IsDefault(f.Value)).ToList()) : new List<object>())
            {
                var status = Store.Members(item.GetType()).FirstOrDefault(p => p.PropertyType.IsEnum && p.Name.EndsWith("Status") && Convert.ToInt32(p.GetValue(item)) == 0);
                var working = status == null ? null : Enum.GetNames(status.PropertyType).FirstOrDefault(n => Regex.IsMatch(n, "^[A-Z][a-z]+ing$"));
                if (working != null)
                {
                    ChangeState(item, working.Substring(0, working.Length - 3).ToLowerInvariant());
                }
            }

            switch (verb)
            {
                case Verb.Check:
                    // A check or validation answers success and stores nothing; a permission (IsGranted) only where the store gives it.
                    Read(filter, response, command);
                    Succeed(response, Granted(filter));
                    break;
                case Verb.Remove:
                case Verb.Mark:
                    if (verb == Verb.Remove && carried.Count == 0 && TakeOut(filter, response, command))
                    {
                        break;
                    }
                    // A field named after the verb's result (MergedCRMAccountId for a merge) names the container it applies to.
                    var named = filter.Where(f => word.Length > 3 && f.Key.EndsWith("Id") && f.Key.StartsWith(word.Substring(0, 1).ToUpperInvariant() + word.Substring(1, word.Length - 2))).Select(f => new KeyValuePair<string, object>(Regex.Replace(f.Key, "^[A-Z][a-z]+", ""), f.Value)).ToList();
                    // Else the id field whose name the command holds last (NE_CourseShipmentLegRemove → ShipmentLegId, not CourseId).
                    var last = filter.Where(f => f.Key.EndsWith("Id") && f.Key.Length > 4 && command.IndexOf(f.Key.Substring(0, f.Key.Length - 2), StringComparison.OrdinalIgnoreCase) >= 0)
                        .OrderByDescending(f => command.IndexOf(f.Key.Substring(0, f.Key.Length - 2), StringComparison.OrdinalIgnoreCase)).Take(1).ToList();
                    var found = carried.Count > 0 ? carried.Select(store.FindSame).Where(c => c != null).ToList() : store.FindByIdentity(named.Count > 0 ? named : last.Count > 0 ? last : filter);
                    found = found.Count > 0 || carried.Count > 0 ? found : store.FindByIdentity(Abbreviated(filter, command));
                    // A removed container gives the stored one of its identity the plain values it set there and the stored one lacks (CommentOnRemoval).
                    foreach (var c in carried.Where(c => verb == Verb.Remove && store.Identity(c.GetType()) is PropertyInfo id && store.FindSame(c) is object same && same != c
                        && same.GetType() == c.GetType() && Equals(id.GetValue(same), id.GetValue(c))))
                    {
                        var same = store.FindSame(c);
                        Store.Members(c.GetType()).Where(m => Store.IsScalarType(m.PropertyType) && !Store.IsDefault(m.GetValue(c)) && Store.IsDefault(m.GetValue(same))).ToList().ForEach(m => m.SetValue(same, m.GetValue(c)));
                    }
                    // The rows that show it reach the state too: those holding the id the command names under its own name, also written
                    // with underscores (ShipmentId → NE_Shipment02DTO.shipment_id, CourseId → NE_CourseDTO.CourseId), where it is their own id or their name names it.
                    Func<string, string> plain = n => n.Replace("_", "").ToLowerInvariant();
                    var ids = filter.Where(f => f.Key.EndsWith("Id") && !(f.Value is IList)).ToList();
                    last = last.Count > 0 || ids.Count != 1 ? last : ids;
                    // A state change of an item that a list shows by a row made on each read (Unlisted: a copied shipment) stores
                    // that row, so the state reaches it.
                    foreach (var t in verb != Verb.Mark || carried.Count > 0 || named.Count > 0 || last.Count == 0 ? new List<Type>()
                        : store.Contracts.GetTypes().Where(t => store.Items(t).Any() && store.Identity(t) is PropertyInfo rowId && rowId.Name.Contains("_") && Store.Member(t, last[0].Key) == rowId).ToList())
                    {
                        Unlisted(t, store.Identity(t)).Where(row => Store.Text(store.Identity(t).GetValue(row)) == Store.Text(last[0].Value)).ToList().ForEach(row => store.Save(row));
                    }
                    found.AddRange(carried.Count > 0 || named.Count > 0 || last.Count == 0 ? new List<object>() : store.Items(typeof(object)).Where(i => !found.Contains(i)
                        && Store.Members(i.GetType()).FirstOrDefault(m => plain(m.Name) == plain(last[0].Key)) is PropertyInfo same && Store.Text(same.GetValue(i)) == Store.Text(last[0].Value)
                        && (store.Identity(i.GetType()) == null || plain(store.Identity(i.GetType()).Name) == plain(same.Name) || plain(i.GetType().Name).Contains(plain(Regex.Replace(same.Name, "_?(Id|id)$", ""))))));
                    found.AddRange(carried.Count > 0 || named.Count > 0 || last.Count == 0 ? new List<object>() : Showing(last[0]).Where(i => !found.Contains(i)).ToList());
                    if (found.Count == 0 && carried.Count > 0)
                    {
                        // A container that stands for none stored names them by its identity (a ShipmentRequestCancelationContainer's ShipmentRequestId).
                        found = store.FindByIdentity(carried.Select(c => store.Identity(c.GetType())).Zip(carried, (i, c) => i == null ? default(KeyValuePair<string, object>) : new KeyValuePair<string, object>(i.Name, i.GetValue(c))).Where(k => k.Key != null).ToList());
                    }
                    if (found.Count == 0 && carried.Count > 0 && carried.All(c => store.Identity(c.GetType()) == null))
                    {
                        // A part without an identity (EverydaySharedCloseNegative's NegativeResult) names none: the request's ids do (CallListItemId),
                        // unless a flag of the part named after the verb is false (CloseItem: a call back keeps the item open).
                        var verbFlag = char.ToUpperInvariant(word[0]) + word.Substring(1);
                        found = carried.Any(c => Store.Members(c.GetType()).Any(m => m.PropertyType == typeof(bool) && m.Name.StartsWith(verbFlag) && !(bool)m.GetValue(c))) ? found
                            : store.FindByIdentity(named.Count > 0 ? named : filter);
                    }
                    if (found.Count == 0 && carried.Count == 0)
                    {
                        // Else the stored containers that hold the request's plain texts (a scanned Barcode).
                        var texts = filter.Where(f => f.Value is string && !Regex.IsMatch(f.Key, "(Id|ID|Key|Code)[0-9]*$")).ToList();
                        found = texts.Count == 0 ? found : store.Items(typeof(object)).Where(i => texts.All(f => i.GetType().GetProperty(f.Key) != null) && store.Fits(i, texts)).ToList();
                    }
                    // A state change of an item that is not stored, named by a text (an unknown Barcode) or by the id the command names, is refused.
                    var sought = filter.Where(f => f.Value is string && !Regex.IsMatch(f.Key, "(Id|ID|Key|Code)[0-9]*$")).Concat(createWords.Contains(word) ? last.Take(0) : last).ToList();
                    if (found.Count == 0 && carried.Count == 0 && verb == Verb.Mark && sought.Count > 0)
                    {
                        throw new InvalidOperationException("Не е намерен запис с " + string.Join(", ", sought.Select(f => f.Key + " " + Store.Text(f.Value))));
                    }
                    if (found.Count == 0 && createWords.Contains(word))
                    {
                        Create(response, filter, command);
                        break;
                    }
                    var unstated = new List<object>();
                    foreach (var c in found)
                    {
                        var before = string.Join("|", Fields(store.FindSame(c) ?? c));
                        var undo = Regex.IsMatch(command, "(?i)" + Regex.Replace(word, "e$", "") + ".*(?-i)(Undo|Back)|Un(?i)" + word);
                        var stated = ChangeState(c, word, undo, carried);
                        // A document shipped before ships nothing again.
                        if (stated && !undo && (word == "reserve" || word == "ship" && before != string.Join("|", Fields(store.FindSame(c) ?? c))))
                        {
                            Reserve(store.FindSame(c) ?? c, word == "ship");
                        }
                        // The copies of it that stored containers hold as a part of its type, by its id (a CRM action's ShipmentRequestContainer), change
                        // with it, each among the copies in the same place (the state the copy there of a request cancelled before holds).
                        var key = stated ? store.Identity(c.GetType()) : null;
                        var original = store.FindSame(c) ?? c;
                        foreach (var holder in key == null ? new List<object>() : store.Items(typeof(object)).ToList())
                        {
                            foreach (var part in Store.Members(holder.GetType()).Where(m => m.PropertyType == c.GetType()))
                            {
                                var copy = part.GetValue(holder);
                                if (copy != null && copy != original && !found.Contains(copy) && Equals(key.GetValue(copy), key.GetValue(c)))
                                {
                                    ChangeState(copy, word, undo, carried, store.Items(holder.GetType()).Select(h => part.GetValue(h)).Where(x => x != null).ToList());
                                }
                            }
                        }
                        if (!stated && verb == Verb.Remove)
                        {
                            unstated.Add(c);
                        }
                        // A cancelled document's positions are free again (InvoiceCancel: the obligations whose FdType Invoice and FdId name it lose their Fd… values).
                        if (verb == Verb.Mark && !undo && Regex.IsMatch(word, "^(cancel|cancellation|storno)$") && store.Identity(c.GetType()) is PropertyInfo docId)
                        {
                            Free(c.GetType(), docId.GetValue(c));
                        }
                        // An item with no member for the state keeps it beside it, so a second change finds it there (an archived barcode).
                        var mark = Tuple.Create(store.FindSame(c) ?? c, word);
                        if (!stated && verb == Verb.Mark && undo)
                        {
                            marked.Remove(mark);
                        }
                        else if (stated && before == string.Join("|", Fields(store.FindSame(c) ?? c)) || !stated && verb == Verb.Mark && !marked.Add(mark))
                        {
                            // Already in that state (AlreadyArchived).
                            var past = Regex.Replace(word, "e$", "") + "ed";
                            Set(response, "Already" + char.ToUpperInvariant(past[0]) + past.Substring(1), true);
                        }
                    }
                    // A delete removes what it finds without a state for it, unless it marks one of them removed (DeleteSubject: the company's
                    // IsDeleted): then what else is stored under its id stays (the company's Mivatix).
                    foreach (var c in unstated.Count < found.Count ? new List<object>() : unstated)
                    {
                        store.Remove(c);
                        Attach(c, false);
                    }
                    foreach (var changed in found.Where(c => store.FindSame(c) != null).GroupBy(c => c.GetType()))
                    {
                        Answer(response, changed.ToList(), changed.Key);
                    }
                    // A state change of a container made for a stored one (a control block for DeliveryOrderId 1) reaches that one too (a
                    // closed count: the order received).
                    foreach (var c in carried.Count > 0 || named.Count > 0 ? new List<object>() : found.Where(c => madeFor.ContainsKey(store.FindSame(c) ?? c)).ToList())
                    {
                        var pair = madeFor[store.FindSame(c) ?? c];
                        store.FindByIdentity(new List<KeyValuePair<string, object>> { pair }).Where(i => i.GetType() != c.GetType() && !found.Contains(i)).ToList()
                            .ForEach(i => ChangeState(i, word, Regex.IsMatch(command, "(?i)" + Regex.Replace(word, "e$", "") + ".*(?-i)(Undo|Back)|Un(?i)" + word), step: true));
                    }
                    // One carried back (ConfirmProtocol's Protocol, made for PickingDocumentId) keeps its lines as sent and marks that one: its flags whose
                    // words begin as the carried type's (PartiallyDispatched), its lines' <Q><Word>ed (QuantityDispatched) add the sent lines' <Q> of their …Code.
                    foreach (var c in carried.Where(c => store.FindSame(c) is object same && same != c && madeFor.ContainsKey(same)).ToList())
                    {
                        var same = store.FindSame(c);
                        var words = Store.Tokens(c.GetType().Name);
                        Store.Members(c.GetType()).Where(m => m.CanWrite && m.GetValue(c) is IList).ToList().ForEach(m => m.SetValue(same, m.GetValue(c)));
                        foreach (var item in store.FindByIdentity(new List<KeyValuePair<string, object>> { madeFor[same] }).Where(i => i.GetType() != c.GetType()))
                        {
                            Store.Members(item.GetType()).Where(m => m.PropertyType == typeof(bool) && Store.Tokens(m.Name).All(t => words.Any(w => t.StartsWith(w)))).ToList().ForEach(m => m.SetValue(item, true));
                            foreach (var line in Nested(item, 2).Where(o => o != item))
                            {
                                var sent = Nested(c, 2).Where(o => o != c && Store.Members(o.GetType()).Any(m => m.Name.EndsWith("Code") && m.PropertyType == typeof(string) && Get(o, m.Name) is string code && code == Get(line, m.Name) as string)).ToList();
                                foreach (var q in sent.Count == 0 ? new List<PropertyInfo>() : Store.Members(sent[0].GetType()).Where(q => q.PropertyType == typeof(decimal)).ToList())
                                {
                                    var to = Store.Members(line.GetType()).FirstOrDefault(m => Regex.IsMatch(m.Name, "^" + q.Name + "(" + string.Join("|", words) + ")e?d$") && (m.PropertyType == typeof(string) || m.PropertyType == typeof(decimal)));
                                    decimal.TryParse(Store.Text(to?.GetValue(line)), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var before);
                                    var total = before + sent.Sum(o => (decimal)q.GetValue(o));
                                    to?.SetValue(line, to.PropertyType == typeof(string) ? total.ToString(System.Globalization.CultureInfo.InvariantCulture) : (object)total);
                                    if (to?.Name == q.Name + "Dispatched")
                                    {
                                        Ship(item, line, q.Name, total - before, before);
                                    }
                                }
                            }
                        }
                    }
                    Result(found, response, command);
                    // A false …Document…Created flag of the answer beside a part holding a stored kind's identity, a kind with a list of links
                    // (ShipmentConfirmRes: ConformationDocumentCreated, NDoc.NDocId), makes that document of the changed item: titled by the command
                    // and the item's id, linked to it (ShipmentId → SHIPMENT); the flag is set and the part answers the document's id and title.
                    var created = Store.Members(response.GetType()).FirstOrDefault(m => m.PropertyType == typeof(bool) && Regex.IsMatch(m.Name, "Document[A-Za-z]*Created$"));
                    var docPart = Store.Members(response.GetType()).FirstOrDefault(m => m.PropertyType.Assembly == store.Contracts && m.PropertyType.IsClass && m.PropertyType.GetConstructor(Type.EmptyTypes) != null
                        && Store.Members(m.PropertyType).Any(x => x.PropertyType == typeof(int) && store.FindType(Regex.Replace(x.Name, "Id$", "DTO")) is Type d && Store.Links(d) != null && store.Identity(d)?.Name == x.Name));
                    if (created != null && docPart != null && found.Count > 0 && last.Count == 1 && !(bool)created.GetValue(response))
                    {
                        var kind = Store.Members(docPart.PropertyType).Select(x => store.FindType(Regex.Replace(x.Name, "Id$", "DTO"))).First(d => d != null && Store.Links(d) != null);
                        var doc = Made(kind, new List<KeyValuePair<string, object>>(), command);
                        Set(doc, "Title", Regex.Replace(command, "Req(uest)?$", "") + " " + Store.Text(last[0].Value));
                        store.Save(doc);
                        Link(new List<KeyValuePair<string, object>> { last[0], new KeyValuePair<string, object>(store.Identity(kind).Name, store.Identity(kind).GetValue(doc)) });
                        var part = Activator.CreateInstance(docPart.PropertyType);
                        Store.Members(docPart.PropertyType).Where(x => x.CanWrite).ToList().ForEach(x => x.SetValue(part, Get(doc, x.Name)));
                        docPart.SetValue(response, part);
                        created.SetValue(response, true);
                    }
                    // A member that can't hold the changed container gets one of its own type with its fields (NDocConnectorDTO from NDocDTO).
                    foreach (var p in Store.Members(response.GetType()).Where(p => found.Count == 1 && p.GetValue(response) == null && store.IsContainerType(p.PropertyType) && p.PropertyType.GetConstructor(Type.EmptyTypes) != null))
                    {
                        var copy = Activator.CreateInstance(p.PropertyType);
                        Fields(found[0]).ToList().ForEach(f => Set(copy, f.Key, Store.Members(found[0].GetType()).First(m => m.Name == f.Key).GetValue(found[0])));
                        p.SetValue(response, copy);
                    }
                    break;
                case Verb.Store:
                    if (carried.Count == 0)
                    {
                        // An add that names stored items (AddPickingDocumentsToQueue) updates them; else a create makes one.
                        if (word == "add" && Update(sources, response, command) > 0)
                        {
                            break;
                        }
                        if (createWords.Contains(word))
                        {
                            Create(response, filter, command);
                        }
                        else if (Update(sources, response, command) == 0 && word == "set")
                        {
                            SetState(filter, response, command);
                        }
                        // An attach of the items a list of ids names to a stored one (CRM_AttachEmailMessagesToThread: EmailMessageIds to CRMActionId)
                        // links them, as a Process… does (the e-mails' CRMStatus → Connected).
                        var attached = filter.Where(f => word == "attach" && f.Value is IList && f.Key.EndsWith("Ids")).ToList();
                        if (attached.Count > 0 && store.FindByIdentity(filter.Where(f => f.Value is int && !Store.IsDefault(f.Value)).ToList()).Any())
                        {
                            Linked(store.Items(typeof(object)).Where(i => store.Fits(i, attached) && attached.All(l => Store.Singular(l.Key).Any(n => i.GetType().GetProperty(n) != null))).ToList());
                        }
                        break;
                    }
                    // A create that carries only containers the response can't hold makes the one it can that what follows its verb names
                    // (CreateNewWarehouse with an AddNew3PLWarehouseWizardContainer → WarehouseItems' WarehouseContainer), else the one that
                    // shares their fields, most words of its name first (TransferOrCreateMerge: CrmCallListSourceItemContainer → CallListItemContainer),
                    // from their fields (<Stem>Name → Name: WarehouseName); they are stored as sent too. A …Merge keeps a stored one with those fields.
                    var thing = createWords.Contains(word) ? Regex.Replace(Regex.Match(command, "(?i)(create|insert|register|new|add)(?-i)_?([A-Z].*)$").Groups[2].Value, "^New(?=[A-Z])", "") : "";
                    // Else what its name holds before the verb, also in capitals with underscores (EXTERNAL_NOTE_CREATE → ExternalNote).
                    thing = thing.Length > 0 || !createWords.Contains(word) ? thing : Regex.Match(Pascal(command), "^([A-Z][A-Za-z]*?)(Create|Insert|Register|Add)$").Groups[1].Value;
                    Func<Type, bool> held = t => Store.Members(response.GetType()).Any(p => (Store.ListElementType(p.PropertyType) ?? p.PropertyType).IsAssignableFrom(t));
                    var thingType = thing.Length == 0 ? null : store.FindType(thing + "Container") ?? store.FindType(thing);
                    // <Stem>Name stands for Name (WarehouseName), so does the …Name of what the command names (AddNew3PLCustomer: CustomerName);
                    // of the types that take them alike, the plainest (WarehouseContainer, not WarehouseGroupContainer).
                    Func<string, Type, string> rename = (key, t) => key.StartsWith(Stem(t)) && t.GetProperty(key) == null && t.GetProperty(key.Substring(Stem(t).Length)) != null ? key.Substring(Stem(t).Length)
                        : Regex.IsMatch(key, "^[A-Z][a-z]+Name$") && t.GetProperty(key) == null && t.GetProperty("Name") != null && Words(command).Contains(key.Substring(0, key.Length - 4).ToLowerInvariant()) ? "Name" : key;
                    thingType = store.IsContainerType(thingType) || !createWords.Contains(word) || carried.Any(c => held(c.GetType())) ? thingType
                        : Store.Members(response.GetType()).Select(p => Store.ListElementType(p.PropertyType) ?? p.PropertyType).Where(t => store.IsContainerType(t) && carried.SelectMany(Scalars).Any(f => t.GetProperty(rename(f.Key, t)) != null))
                            .OrderByDescending(t => Words(t.Name).Count(w => carried.Any(c => Words(c.GetType().Name).Contains(w)))).ThenBy(t => Words(t.Name).Count()).FirstOrDefault();
                    if (store.IsContainerType(thingType) && held(thingType) && !carried.Any(c => held(c.GetType())))
                    {
                        // The lists of ids the request gives (ObligationsIds) name the stored items it is made from.
                        var fields = carried.SelectMany(Scalars).Select(f => new KeyValuePair<string, object>(rename(f.Key, thingType), f.Value)).Concat(filter.Where(f => f.Value is IList)).ToList();
                        var kept = command.EndsWith("Merge") ? store.Items(thingType).FirstOrDefault(i => fields.All(f => thingType.GetProperty(f.Key) == null || Store.Matches(i, new[] { f }))) : null;
                        var one = kept ?? store.Save(Made(thingType, fields, command));
                        Answer(response, new List<object> { one }, thingType);
                        carried.ForEach(c => store.Save(c));
                        // An item of a stored kind without identity that they hold (the wizard's chosen WarehoseConfigTemplate) is kept for the made one,
                        // under its id: its members named as that id (Config.WarehouseId, its role templates' too) and <Stem>Name take the made one's values.
                        var made = store.Identity(thingType);
                        foreach (var chosen in made == null ? new List<object>() : carried.SelectMany(c => Store.Members(c.GetType()).Select(m => m.GetValue(c)))
                            .Where(v => v != null && store.IsContainerType(v.GetType()) && store.Identity(v.GetType()) == null && store.Items(v.GetType()).Any()).ToList())
                        {
                            Given(chosen, carried);
                            foreach (var part in Nested(chosen, 3).Where(o => o.GetType().GetProperty(made.Name)?.PropertyType == typeof(int)))
                            {
                                Set(part, made.Name, made.GetValue(one));
                                Set(part, Stem(thingType) + "Name", Get(one, "Name"));
                            }
                            store.Keep(chosen, new KeyValuePair<string, object>(made.Name, made.GetValue(one)));
                        }
                        break;
                    }
                    // An attach of a file part (AttachExternalDocumentToCourse with an AttachmentBinary), or a create that carries only one
                    // (ShipmentDocumentCreate: a shipment's "Друго" file), makes, as a create of the request's
                    // fields, the container of the response that the command names (RoadCourseDocument for CourseId).
                    if ((word == "attach" || word == "create") && thingType == null && !carried.Any(c => held(c.GetType())) && carried.All(c => Store.Members(c.GetType()).Any(m => m.PropertyType == typeof(byte[]))))
                    {
                        Create(response, filter, command);
                        // The file is also kept as a document: the response's member with a list of links (NDoc), titled by the file's name where
                        // it has no title, and linked to what the request's ids name (CourseId → COURSE), so that the reads by those links list it.
                        foreach (var p in Store.Members(response.GetType()).Where(p => store.IsContainerType(p.PropertyType) && Store.Links(p.PropertyType) != null))
                        {
                            var doc = p.GetValue(response) ?? store.Save(Made(p.PropertyType, filter, command));
                            var file = carried.SelectMany(Scalars).Where(f => f.Key.EndsWith("FileName") && f.Value is string).Select(f => System.IO.Path.GetFileName((string)f.Value)).FirstOrDefault();
                            Set(doc, "Title", string.IsNullOrEmpty(Get(doc, "Title") as string) ? file : Get(doc, "Title"));
                            Link(filter.Concat(new[] { new KeyValuePair<string, object>(store.Identity(doc.GetType()).Name, store.Identity(doc.GetType()).GetValue(doc)) }).ToList());
                            p.SetValue(response, doc);
                        }
                        break;
                    }
                    // Rows of an <X>FlatContainer (S91_ImportExternalInventory's ExternalInventory) are an <X>Container's lines flattened: one is made of them.
                    foreach (var rows in carried.GroupBy(c => c.GetType()).Where(g => g.Key.Name.EndsWith("FlatContainer")).ToList())
                    {
                        if (Unflatten(rows.ToList(), filter, response, command))
                        {
                            carried.RemoveAll(c => c.GetType() == rows.Key);
                        }
                    }
                    // Rows of a generated day's type replace their like in the day last read (SaveCurrencyLog after LoadCurrencyLog of that day).
                    foreach (var c in carried.Where(c => lastDay.ContainsKey(c.GetType())).ToList())
                    {
                        var rows = lastDay[c.GetType()];
                        var same = rows.FirstOrDefault(i => Store.Matches(i, Store.KeyLike(c.GetType()).Select(k => new KeyValuePair<string, object>(k.Name, k.GetValue(c)))));
                        rows.Insert(Math.Max(0, rows.IndexOf(same)), c);
                        rows.Remove(same);
                        carried.Remove(c);
                        Answer(response, new List<object> { c }, c.GetType());
                    }
                    // A create-or-update or an import of an item whose Code (else Barcode) a stored one of its kind holds (a locations or SKU file imported
                    // again: WMS_LocationCreateUpdate, ImportSkus) updates that one: its identity, and its values where the file leaves them empty.
                    foreach (var c in Regex.IsMatch(Pascal(command), "Import|CreateUpdate|OrUpdate") ? carried.Where(c => store.Identity(c.GetType()) is PropertyInfo own && (int)own.GetValue(c) == 0).ToList() : new List<object>())
                    {
                        var code = new[] { "Code", "Barcode" }.Select(n => c.GetType().GetProperty(n)).FirstOrDefault(m => m?.PropertyType == typeof(string) && !string.IsNullOrEmpty(m.GetValue(c) as string));
                        var same = code == null ? null : store.Items(c.GetType()).FirstOrDefault(i => i.GetType() == c.GetType() && string.Equals(code.GetValue(i) as string, code.GetValue(c) as string, StringComparison.OrdinalIgnoreCase));
                        Store.Members(c.GetType()).Where(m => same != null && m.CanWrite && Store.IsScalarType(m.PropertyType) && Store.IsDefault(m.GetValue(c))).ToList().ForEach(m => m.SetValue(c, m.GetValue(same)));
                    }
                    // A new one saved also takes the session's names where its Reg…UserId and Reg…ByName are empty (a new action's RegisteredByEmployeeName).
                    carried.Where(c => store.Identity(c.GetType()) is PropertyInfo own && (int)own.GetValue(c) == 0).ToList().ForEach(c => { Fresh(c); Registered(c, false); });
                    // An empty …Command text of a saved row (a new document type's EditCommand, DeleteCommand: the links its grid shows) takes the one
                    // all stored rows that hold such a member hold alike.
                    foreach (var m in carried.SelectMany(c => Store.Members(c.GetType()).Where(m => m.PropertyType == typeof(string) && m.Name.EndsWith("Command") && string.IsNullOrEmpty(m.GetValue(c) as string)).Select(m => new { c, m })).ToList())
                    {
                        var texts = store.Items(typeof(object)).Where(o => o != m.c && o.GetType().GetProperty(m.m.Name)?.PropertyType == typeof(string)).Select(o => Get(o, m.m.Name) as string).Where(v => !string.IsNullOrEmpty(v)).Distinct().ToList();
                        m.m.SetValue(m.c, texts.Count == 1 ? texts[0] : null);
                    }
                    // A detail row without an identity of its own (a chat message: ChatItemContainer under its parent's ChatId) is a new one each time it
                    // is saved: where its Reg… date is empty it takes now, and the session's names (RegByName).
                    carried.Where(c => store.Identity(c.GetType()) == null && Store.Members(c.GetType()).Any(m => Store.IsParent(c.GetType(), m))
                        && Store.Members(c.GetType()).Where(m => Regex.IsMatch(m.Name, "^Reg[A-Za-z]*(Date|On|At)$")).All(m => Store.IsDefault(m.GetValue(c)))).ToList().ForEach(c => Registered(c));
                    // A new container nested in a saved one (a new action's ShipmentRequestContainer), once stored as itself, is made as a create makes one, by the holder's ids.
                    var nested = carried.SelectMany(c => Store.Members(c.GetType()).Where(p => store.IsContainerType(p.PropertyType)).Select(p => new { c, i = p.GetValue(c) }))
                        .Where(n => n.i != null && store.Identity(n.i.GetType()) is PropertyInfo own && (int)own.GetValue(n.i) == 0).ToList();
                    // A stored item saved with a <Stem>ion… text it lacked (a planned call's ExecutionComments) is done: its empty <Stem>ed stamp
                    // (ExecutedOn) is set to now and its …Status enum, where the save leaves it as stored, takes <Stem>ed (Executed; a complaint closed stays Closed).
                    foreach (var c in carried)
                    {
                        var stored = store.FindSame(c);
                        foreach (var text in Store.Members(c.GetType()).Where(m => stored != null && stored != c && m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "^[A-Z][a-z]+ion[A-Z]")
                            && !string.IsNullOrWhiteSpace(Store.Text(m.GetValue(c))) && string.IsNullOrWhiteSpace(Store.Text(m.GetValue(stored)))))
                        {
                            var past = Regex.Match(text.Name, "^([A-Z][a-z]+)ion").Groups[1].Value + "ed";
                            var stamp = Store.Members(c.GetType()).FirstOrDefault(m => Regex.IsMatch(m.Name, "^" + past + "(At|On|Date)$") && Nullable.GetUnderlyingType(m.PropertyType) == typeof(DateTime) && m.GetValue(c) == null);
                            if (stamp == null)
                            {
                                continue;
                            }
                            stamp.SetValue(c, DateTime.Now);
                            Store.Members(c.GetType()).Where(m => m.PropertyType.IsEnum && m.Name.EndsWith("Status") && Enum.IsDefined(m.PropertyType, past) && Equals(m.GetValue(c), m.GetValue(stored))).ToList().ForEach(m => m.SetValue(c, Enum.Parse(m.PropertyType, past)));
                        }
                    }
                    carried.ForEach(Booked);
                    carried.ForEach(Held);
                    // A saved one that takes the place of a stored one made for another (a control block for its document) is made for it in its place.
                    var were = carried.Distinct().ToDictionary(c => c, c => store.FindSame(c));
                    foreach (var saved in carried.Select(c => store.Keep(c, store.Under(c.GetType(), filter))).GroupBy(c => c.GetType()))
                    {
                        foreach (var pair in were.Where(w => w.Value != null && saved.Contains(w.Key) && w.Value != w.Key && madeFor.ContainsKey(w.Value)).ToList())
                        {
                            madeFor[pair.Key] = madeFor[pair.Value];
                            madeFor.Remove(pair.Value);
                        }
                        Answer(response, saved.ToList(), saved.Key);
                    }
                    nested.Where(n => (int)store.Identity(n.i.GetType()).GetValue(n.i) != 0).ToList().ForEach(n => Standing(n.i, n.c));
                    carried.ForEach(c => Attach(c, true));
                    carried.ForEach(c => Mirror(c));
                    Declare(carried, filter);
                    // A create that carries back a container made for a stored item (a credit note's prepared lines, made for InvoiceId 1 by the
                    // prepare before it: the last prepare of its type) also makes that item's kind when the command begins with its name (InvoiceCreditNoteCreate:
                    // InvoiceContainer; CostdocCreditNoteCreate; InvoiceDebitNoteCreate): a copy of it with the flag the next words name set where it has one
                    // (IsCreditNote), a new identity, the number and date the lines give under those words (CreditNoteDocNum, CreditNoteDate), else the next and now, its NetAmount
                    // the sum of the lines' Desired… ones, its Vat that at the item's percent (its VatPercent, else its Vat of its NetAmount), its TotalAmount both;
                    // it is listed where the item is (INVOICES_GET).
                    foreach (var c in createWords.Contains(word) ? carried.Where(c => madeFor.ContainsKey(c) || prepared.ContainsKey(c.GetType())).ToList() : new List<object>())
                    {
                        var of = prepared.TryGetValue(c.GetType(), out var noted) ? noted : madeFor[c];
                        var source = store.FindByIdentity(new List<KeyValuePair<string, object>> { of }).FirstOrDefault(i => i.GetType() != c.GetType());
                        var said = Store.Tokens(Regex.Replace(command, "Req(uest)?$", ""));
                        var kind = string.Concat(said.Skip(1).TakeWhile(w => !createWords.Contains(w.ToLowerInvariant()) && !Regex.IsMatch(w, "^[0-9]+$")));
                        var flag = source?.GetType().GetProperty("Is" + kind);
                        if (source == null || Store.Tokens(source.GetType().Name)[0] != said[0] || flag != null && flag.PropertyType != typeof(bool))
                        {
                            continue;
                        }
                        var copy = Activator.CreateInstance(source.GetType());
                        Store.Members(source.GetType()).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType)).ToList().ForEach(m => m.SetValue(copy, m.GetValue(source)));
                        store.Identity(copy.GetType()).SetValue(copy, 0);
                        // (Its other flags, counts and optional dates start empty: not overdue, 0 days, no due or payment date.)
                        Store.Members(copy.GetType()).Where(m => m.CanWrite && (m.PropertyType == typeof(bool) || m.PropertyType == typeof(int) && !m.Name.EndsWith("Id") || m.PropertyType == typeof(DateTime?))).ToList()
                            .ForEach(m => m.SetValue(copy, m.PropertyType == typeof(DateTime?) ? null : Activator.CreateInstance(m.PropertyType)));
                        flag?.SetValue(copy, true);
                        Store.Members(copy.GetType()).Where(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "(Num|Number)$")).ToList().ForEach(m => m.SetValue(copy, Get(c, kind + m.Name)));
                        Func<object, decimal> asked = o => Store.Members(o.GetType()).Where(m => m.PropertyType == typeof(decimal) && m.Name.StartsWith("Desired")).Sum(m => (decimal)m.GetValue(o));
                        var lines = Nested(c, 2).Where(o => asked(o) != 0).ToList();
                        var desired = lines.Sum(asked);
                        var percent = Get(source, "VatPercent") is decimal own && own != 0 ? own : Get(source, "NetAmount") is decimal net && net != 0
                            && decimal.TryParse(Store.Text(Get(source, "Vat")), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var vatOf) ? Math.Round(vatOf * 100 / net, 2) : 0m;
                        var vat = Math.Round(desired * percent / 100, 2);
                        Store.Members(copy.GetType()).Where(m => m.PropertyType == typeof(decimal)).ToList().ForEach(m => m.SetValue(copy, m.Name == "NetAmount" ? desired : m.Name == "TotalAmount" ? desired + vat : m.Name == "VatPercent" ? percent : 0m));
                        Set(copy, "Vat", copy.GetType().GetProperty("Vat")?.PropertyType == typeof(string) ? (object)vat.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) : vat);
                        // Its body's lines (DocumentBody.ServicesBG) are the lines with an amount: the line's first …Name text (ArticleName) and its Desired… amount.
                        foreach (var body in Store.Members(copy.GetType()).Where(m => store.IsContainerType(m.PropertyType) && Store.Members(m.PropertyType).Any(x => Store.ListElementType(x.PropertyType) != null)))
                        {
                            var made = New(body.PropertyType, 0);
                            foreach (var list in Store.Members(body.PropertyType).Where(x => Store.ListElementType(x.PropertyType) != null))
                            {
                                foreach (var line in lines)
                                {
                                    var row = Activator.CreateInstance(Store.ListElementType(list.PropertyType));
                                    Store.Members(row.GetType()).ToList().ForEach(m => m.SetValue(row, m.PropertyType == typeof(decimal) ? asked(line) : m.PropertyType == typeof(string)
                                        ? Store.Members(line.GetType()).Where(n => n.Name.EndsWith("Name")).Select(n => n.GetValue(line) as string).FirstOrDefault(t => !string.IsNullOrEmpty(t)) : m.GetValue(row)));
                                    ((IList)list.GetValue(made)).Add(row);
                                }
                            }
                            body.SetValue(copy, made);
                        }
                        var date = Get(c, kind + "Date");
                        Set(copy, "DocDate", date);
                        Numbered(copy);
                        Registered(copy, true, new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("DocDate", date) });
                        store.Save(copy);
                        notes[c] = of;
                        notes[copy] = of;
                    }
                    // A part named after its own stored type (a saved action's ShipmentRequestContainer) gives the stored one of its key its set fields.
                    foreach (var inner in carried.SelectMany(c => Store.Members(c.GetType()).Where(p => store.IsContainerType(p.PropertyType)).Select(p => p.GetValue(c))).Where(i => i != null))
                    {
                        var own = store.Identity(inner.GetType());
                        var same = own != null && Regex.IsMatch(own.Name, "^" + Stem(inner.GetType()) + "(Id|Key)$") && (int)own.GetValue(inner) != 0 ? store.FindSame(inner) : null;
                        Store.Members(inner.GetType()).Where(m => same != null && same != inner && m != own && Store.IsScalarType(m.PropertyType) && !Store.IsDefault(m.GetValue(inner))).ToList().ForEach(m => m.SetValue(same, m.GetValue(inner)));
                    }
                    // A login saved with a password (ChangePassword) signs in with it.
                    foreach (var c in carried.Where(c => !string.IsNullOrEmpty(Get(c, "Password") as string)))
                    {
                        store.Logins.Where(l => string.Equals(l.Name, Store.Text(Get(c, "Name")), StringComparison.OrdinalIgnoreCase)).ToList().ForEach(l => l.Password = (string)Get(c, "Password"));
                    }
                    foreach (var flag in filter.Where(f => f.Key.StartsWith("RegisterAs") && true.Equals(f.Value)))
                    {
                        carried.ForEach(c => Register(c, flag.Key.Substring("RegisterAs".Length)));
                    }
                    break;
                case Verb.Read:
                    if (carried.Count > 0)
                    {
                        // A container sent with a read selects the stored ones by its Id/Key fields; one that has nothing to select
                        // by (no identity, no Id/Key/Code field) is stored, as a save would.
                        foreach (var c in carried)
                        {
                            var keys = Store.KeyLike(c.GetType()).Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(c))).Where(k => !Store.IsDefault(k.Value)).ToList();
                            if (keys.Count == 0 && store.Identity(c.GetType()) == null && !Store.KeyLike(c.GetType()).Any())
                            {
                                Answer(response, new List<object> { store.Save(c) }, c.GetType());
                                continue;
                            }
                            // A new one (no ids) that a read or create (SearchOrCreate: a shipment from "Нова пратка") carries is stored as a save stores it.
                            if (keys.Count == 0 && Regex.IsMatch(command, "Or(Create|Insert|Add|New)(?![a-z])"))
                            {
                                Fresh(c);
                                Registered(c);
                                Answer(response, new List<object> { store.Save(c) }, c.GetType());
                                continue;
                            }
                            Answer(response, store.Items(c.GetType()).Where(i => Store.Matches(i, keys)).ToList(), c.GetType());
                        }
                    }
                    else if (!Regex.IsMatch(command, "[a-z]Prepare(Req)?$") || !Prepared(filter, response))
                    {
                        Read(filter, response, command, VerbOf(command, out _) == null);
                        Unmarked(response, command);
                    }
                    break;
            }
            if (verb != Verb.Remove)
            {
                Documents(response, filter, command, carried);
            }
        }

        /// <summary>
        /// An import of carried items (RedShipmentImport: an EDI shipment) makes, of each, the stored kind the word before Import names
        /// (ShipmentContainer) from its same-named values, own ids aside; an export of the stored item its id names to a peer (ExportCourseReq
        /// {PeerId, CourseId}) makes a row of the kind that holds PeerId and a Sender (an outgoing EDI trip) from the item's same-named values,
        /// sent by the session's company to the peer's name. Both are processed, and so is the stored item an imported one names by another
        /// id (TripId: its trip) once all its items are.
        /// </summary>
        private bool Exchange(List<KeyValuePair<string, object>> filter, List<object> carried, string command)
        {
            var import = Regex.Match(command, "([A-Z][a-z]+)Import(Req)?$");
            var kind = import.Success ? store.FindType(import.Groups[1].Value + "Container") : store.Contracts.GetTypes().FirstOrDefault(t => store.IsContainerType(t) && store.Identity(t) != null
                && t.GetProperty("Sender")?.PropertyType == typeof(string) && filter.Any(f => f.Value is string && f.Key.EndsWith("Id") && t.GetProperty(f.Key)?.PropertyType == typeof(string)));
            var source = import.Success ? null : store.FindByIdentity(filter.Where(f => f.Key == Regex.Match(command, "^Export([A-Z][a-z]+)").Groups[1].Value + "Id").ToList()).FirstOrDefault();
            if (!store.IsContainerType(kind) || store.Identity(kind) == null || !import.Success && source == null)
            {
                return false;
            }
            foreach (var item in import.Success ? carried.Select(c => store.FindSame(c) ?? store.Save(c)).ToList() : new List<object> { source })
            {
                var values = Scalars(item).Where(f => f.Key != store.Identity(item.GetType())?.Name && f.Key != store.Identity(kind).Name && kind.GetProperty(f.Key) != null);
                var made = Made(kind, values.Concat(import.Success ? new KeyValuePair<string, object>[0] : filter.Where(f => !(f.Value is IList) && kind.GetProperty(f.Key) != null)).ToList(), command);
                if (!import.Success)
                {
                    var peer = filter.First(f => f.Value is string && kind.GetProperty(f.Key) != null);
                    Set(made, "Sender", Company());
                    Set(made, "Receiver", store.Items(typeof(object)).SelectMany(o => Nested(o, 3)).Where(o => Equals(Get(o, peer.Key), peer.Value)).Select(o => Get(o, "Name") as string).FirstOrDefault(n => !string.IsNullOrEmpty(n)));
                    Processed(made);
                }
                store.Save(made);
                Mirror(made, true);
                if (!import.Success)
                {
                    continue;
                }
                Processed(item);
                foreach (var of in Scalars(item).Where(f => f.Value is int && f.Key.EndsWith("Id") && f.Key != store.Identity(item.GetType())?.Name).SelectMany(f => store.FindByIdentity(new List<KeyValuePair<string, object>> { f })
                    .Where(o => o.GetType() != item.GetType() && o.GetType() != kind && store.Items(item.GetType()).Where(i => Equals(Get(i, f.Key), f.Value)).All(i => Get(i, "ProcessedAt") != null))).ToList())
                {
                    Processed(of);
                }
            }
            return true;
        }

        /// <summary>
        /// An item processed now (an imported EDI shipment, its trip, an exported trip): its ProcessedAt and …ByLoginId, and its text named after
        /// the stamp (Process), written as a value of an enum of small-letter values (the list scope's new_, exp, done, cancel), the next of them
        /// (new → exp; an empty one moves on from the value its type's stored rows hold).
        /// </summary>
        private void Processed(object item)
        {
            Set(item, "ProcessedAt", DateTime.Now);
            Set(item, "ProcessedByLoginId", user);
            var state = item.GetType().GetProperty("Process");
            var now = state?.PropertyType != typeof(string) ? null : new[] { state.GetValue(item) as string }.Concat(store.Items(item.GetType()).Select(i => state.GetValue(i) as string)).FirstOrDefault(v => !string.IsNullOrEmpty(v));
            var codes = now == null ? null : store.Contracts.GetTypes().Where(t => t.IsEnum).OrderBy(t => t.Name.EndsWith("Scope") ? 0 : 1)
                .Select(t => Enum.GetNames(t).Where(n => Regex.IsMatch(n, "^[a-z]+_?$")).Select(n => n.TrimEnd('_')).ToList()).FirstOrDefault(n => n.Contains(now));
            if (codes != null && codes.IndexOf(now) + 1 < codes.Count)
            {
                state.SetValue(item, codes[codes.IndexOf(now) + 1]);
            }
        }

        /// <summary>
        /// A Generate… command carrying a chosen item for a request id (tsGenerateShipmentSchedule's SelectedOpportunity, ShipmentId) makes
        /// the rows of the lists of its member that the command names after Generate (Schedule.Items) the stored rows of the kind that holds
        /// that id and most of their members (ShipmentRouteLegDTO: LegType, IsUp): the id's rows, in order, take a carried row's values, more
        /// are added, the rest removed (the chosen option's legs become the shipment's route, with no ATD/ATA of the old ones).
        /// </summary>
        private bool Scheduled(List<KeyValuePair<string, object>> filter, List<object> carried, string command)
        {
            var words = Store.Tokens(Regex.Replace(command, "Req(uest)?$", "")).SkipWhile(w => w != "Generate").Skip(1).ToList();
            var id = filter.FirstOrDefault(f => f.Key.EndsWith("Id") && f.Value is int n && n != 0);
            var rows = carried.SelectMany(c => Store.Members(c.GetType()).Where(m => words.Contains(m.Name)).Select(m => m.GetValue(c))).Where(v => v != null)
                .SelectMany(v => Store.Members(v.GetType()).Select(m => m.GetValue(v)).OfType<IList>()).SelectMany(l => l.Cast<object>()).Where(r => r != null).ToList();
            Func<Type, int> shared = t => rows.Count == 0 ? 0 : Store.Members(rows[0].GetType()).Count(m => Store.IsScalarType(m.PropertyType) && t.GetProperty(m.Name)?.PropertyType == m.PropertyType);
            var kind = id.Key == null ? null : store.Contracts.GetTypes().Where(t => store.IsContainerType(t) && store.Identity(t) != null && store.Identity(t).Name != id.Key
                && t.GetProperty(id.Key)?.PropertyType == typeof(int) && store.Items(t).Any() && shared(t) > 0).OrderByDescending(shared).FirstOrDefault();
            if (kind == null)
            {
                return false;
            }
            var before = store.Items(kind).Where(i => Equals(Get(i, id.Key), id.Value)).ToList();
            for (var i = 0; i < Math.Max(rows.Count, before.Count); i++)
            {
                if (i >= rows.Count)
                {
                    store.Remove(before[i]);
                    continue;
                }
                var leg = i < before.Count ? before[i] : New(kind, 0);
                var given = Store.Members(rows[i].GetType()).Where(m => Store.IsScalarType(m.PropertyType) && kind.GetProperty(m.Name)?.PropertyType == m.PropertyType).ToList();
                given.ForEach(m => Set(leg, m.Name, m.GetValue(rows[i])));
                // A reused row keeps no time of the old schedule that the new one doesn't give (a leg's ATD/ATA).
                Store.Members(kind).Where(m => m.CanWrite && (Nullable.GetUnderlyingType(m.PropertyType) ?? m.PropertyType) == typeof(DateTime) && given.All(g => g.Name != m.Name)).ToList()
                    .ForEach(m => m.SetValue(leg, Activator.CreateInstance(m.PropertyType)));
                Set(leg, id.Key, id.Value);
                store.Save(leg);
            }
            return true;
        }

        /// <summary>
        /// A copy of the container and all its parts, through its data contract.
        /// </summary>
        private static object DeepCopy(object container)
        {
            var serializer = new System.Runtime.Serialization.DataContractSerializer(container.GetType());
            using (var stream = new System.IO.MemoryStream())
            {
                serializer.WriteObject(stream, container);
                stream.Position = 0;
                return serializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// A row holding a placeholder id (-1: a free tariff's income line's CustomerId, the customer of what it is for) gives, in a copy, that id
        /// and its …Summary/…Name of the stored item the request's id names (ShipmentId: the shipment's CustomerId and CustomerName).
        /// </summary>
        private object Placed(object row, List<KeyValuePair<string, object>> filter)
        {
            Func<object, IEnumerable<PropertyInfo>> placeholders = o => Store.Members(o.GetType()).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && (int)m.GetValue(o) == -1);
            if (!Nested(row, 3).Any(o => placeholders(o).Any()))
            {
                return row;
            }
            var named = store.FindByIdentity(filter.Where(f => f.Key.EndsWith("Id") && f.Value is int n && n > 0).ToList()).Where(i => i.GetType() != row.GetType()).ToList();
            var copy = DeepCopy(row);
            foreach (var o in Nested(copy, 3).ToList())
            {
                foreach (var m in placeholders(o).ToList())
                {
                    var source = named.FirstOrDefault(i => i.GetType().GetProperty(m.Name)?.PropertyType == typeof(int));
                    if (source == null)
                    {
                        continue;
                    }
                    m.SetValue(o, Get(source, m.Name));
                    var stem = m.Name.Substring(0, m.Name.Length - 2);
                    Store.Members(o.GetType()).Where(t => t.PropertyType == typeof(string) && Regex.IsMatch(t.Name, "^" + stem + "(Summary|Name)$")).ToList().ForEach(t => t.SetValue(o, Get(source, stem + "Name")));
                }
            }
            return copy;
        }

        /// <summary>
        /// The session's company: the name of the one company id (CompanyId) that the stored role configurations hold.
        /// </summary>
        private string Company()
        {
            var companyIds = store.Items(typeof(object)).Where(o => o.GetType().Name.EndsWith("RoleConfig")).SelectMany(o => Nested(o, 3)).Select(o => Get(o, "CompanyId")).Where(v => v is int n && n != 0).Select(Store.Text).Distinct().ToList();
            return companyIds.Count != 1 ? null : store.FindByIdentity(new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("SubjectId", int.Parse(companyIds[0])) })
                .Select(o => Get(o, "Name") as string).FirstOrDefault(n => !string.IsNullOrEmpty(n));
        }

        /// <summary>
        /// Applies a state verb to the stored container, each way its type tells it: the bool flag it names
        /// (Close → IsClosed, Confirm → ConformationDocumentCreated, Delete → IsDeleted or IsInArchive,
        /// Deactivate → IsDisabled, else IsDeleted; a de-/un- verb clears it), a stamp (ClosingDate, DeletedOn, CanceledAt: set
        /// by Close, Deactivate, Archive, Delete, Cancel, cleared by their opposites), and the member of a
        /// …Status enum named after it (Reserve → Reserved, Delete → Deleted). False when it has none of them.
        /// </summary>
        private bool ChangeState(object container, string verb, bool undo = false, List<object> records = null, List<object> peers = null, bool step = false)
        {
            // A copy that a stored container holds as a part is changed itself, among the copies in the same place (peers).
            var stored = peers != null ? container : store.FindSame(container) ?? container;
            peers = peers ?? store.Items(stored.GetType()).ToList();
            var changed = false;
            var negated = Regex.IsMatch(verb, "^(de|un)(activate|delete|lock|archive)$") || verb == "reopen" || undo;
            var stem = verb == "reopen" ? "close" : negated ? Regex.Replace(verb, "^(de|un)", "") : verb;
            var stems = stem == "delete" ? new[] { "dele", "arch" } : stem == "activate" || stem == "enable" ? new[] { "acti", "!disa", "!inac", "!dele" }
                : stem == "disable" ? new[] { "disa", "!acti" } : stem == "storno" || stem == "cancellation" ? new[] { "canc" } : new[] { stem.Substring(0, Math.Min(4, stem.Length)) };
            foreach (var s in stems)
            {
                var flag = Store.Members(stored.GetType()).FirstOrDefault(p => p.PropertyType == typeof(bool) && Regex.IsMatch(p.Name, "^Is|ed$")
                    && Regex.Matches(p.Name, "[A-Z][a-z]+").Cast<Match>().Skip(p.Name.StartsWith("Is") ? 1 : 0).Any(m => m.Value.ToLowerInvariant().StartsWith(s.TrimStart('!'))));
                if (flag != null)
                {
                    flag.SetValue(stored, !negated ^ s.StartsWith("!"));
                    changed = true;
                    break;
                }
            }
            var stampName = stem == "close" ? "^Clos" : Regex.IsMatch(stem, "^(activate|enable|disable)$") ? "^(Clos|Deactivat|Disabl)" : stem == "archive" ? "^Archiv"
                : stem == "delete" ? "^(Deleted|Archiv)" : stem == "cancel" ? "^Cancel" : null;
            var stamp = stampName == null ? null : Store.Members(stored.GetType()).FirstOrDefault(p => Store.StateStamp.IsMatch(p.Name) && Regex.IsMatch(p.Name, stampName)
                && (p.PropertyType == typeof(object) || p.PropertyType == typeof(string) || Nullable.GetUnderlyingType(p.PropertyType) != null));
            // Else a stamp of the verb's own past form (GroupItemContainer.RemovedAt for a remove), else of a past form spelled
            // otherwise after the verb's first four letters, as the flags are found (CodProtocol3DTO.ConformedAt for a confirm).
            var own = char.ToUpperInvariant(stem[0]) + Regex.Replace(stem.Substring(1), "e$", "") + "ed";
            var spelled = own.Substring(0, Math.Min(4, stem.Length)) + "[a-z]*ed";
            stamp = stamp ?? (stampName != null ? null : Store.Members(stored.GetType()).Where(p => Regex.IsMatch(p.Name, "^(" + own + "|" + spelled + ")(Date|On|At)$")
                && (p.PropertyType == typeof(string) || Nullable.GetUnderlyingType(p.PropertyType) == typeof(DateTime))).OrderBy(p => p.Name.StartsWith(own) ? 0 : 1).FirstOrDefault());
            if (stamp != null)
            {
                // Without a flag, a stamp tells the state (RoleContainer.ClosingDate for DeactivateRole,
                // CRMActionContainer.DeletedOn for DeleteAction, CallListItemContainer.ClosedAt as text): set, or cleared by the opposite verb.
                var type = Nullable.GetUnderlyingType(stamp.PropertyType);
                stamp.SetValue(stored, negated ^ !Regex.IsMatch(stem, "^(activate|enable|open)$") ? (stamp.PropertyType == typeof(string) ? DateTime.Now.ToString("dd.MM.yyyy HH:mm")
                    : type == null || type == typeof(DateTime) ? (object)DateTime.Now : Activator.CreateInstance(type)) : null);
                // Who did it, beside the stamp (RemovedByName, ClosedByName, ConformedBy).
                var who = stored.GetType().GetProperty(Regex.Replace(stamp.Name, "(Date|On|At)$", "ByName")) ?? stored.GetType().GetProperty(Regex.Replace(stamp.Name, "(Date|On|At)$", "By"));
                who = who?.PropertyType == typeof(string) && who.CanWrite && by != null ? who : null;
                who?.SetValue(stored, stamp.GetValue(stored) == null ? null : by);
                changed = true;
            }
            // Without either, a delete closes it where it has a close date (WarehouseContainer.CloseDate): the lists leave out the closed ones,
            // and its closed flag is set with it (IsClosed: the row struck out under "Покажи изтритите", its buttons off).
            var closing = changed || stem != "delete" ? null : Store.Members(stored.GetType()).FirstOrDefault(p => Regex.IsMatch(p.Name, "^Close[a-z]*(Date|On|At)$") && (p.PropertyType == typeof(object) || Nullable.GetUnderlyingType(p.PropertyType) == typeof(DateTime)));
            if (closing != null)
            {
                closing.SetValue(stored, negated ? null : (object)DateTime.Now);
                Store.Members(stored.GetType()).FirstOrDefault(p => p.PropertyType == typeof(bool) && Regex.IsMatch(p.Name, "^IsClosed?$"))?.SetValue(stored, !negated);
                changed = true;
            }
            foreach (var p in Store.Members(stored.GetType()).Where(p => p.PropertyType.IsEnum && Regex.IsMatch(p.Name, "(Status|State)$")))
            {
                var key = Tuple.Create(stored, p.Name);
                // An undo (CancelRequestUndo) gives back the status before that verb, else the open one (Open, Opened, Active, New: a new
                // one's); so does an activate of one that a cancel or delete ended (ActivateWmsPickingDocument after CancelPickingDocument, a
                // picking order seeded cancelled: New, as the client's Registered and PO_NEW read it).
                var restore = undo || Regex.IsMatch(verb, "^(activate|enable|reopen|undelete)$") && Enum.GetNames(p.PropertyType).Any(n => Equals(Enum.Parse(p.PropertyType, n), p.GetValue(stored)) && Regex.IsMatch(n, "^(Closed|Cancell?ed|Deleted|Archived|Inactive|Disabled)$"));
                // The state that the items a stored record of the request's kind names already hold (a request cancelled before: its stored
                // ShipmentRequestCancelationContainer), where there are such; else the member that begins as the verb does.
                var self = store.Identity(stored.GetType());
                var recorded = records == null || self == null ? new List<string>() : records.Select(r => r.GetType()).Distinct().Where(t => t.GetProperty(self.Name) != null && t != stored.GetType())
                    .SelectMany(t => store.Items(t).Where(r => !records.Contains(r)).Select(r => Store.Text(t.GetProperty(self.Name).GetValue(r))))
                    .SelectMany(id => peers.Where(i => i != stored && Store.Text(self.GetValue(i)) == id)).Select(i => p.GetValue(i).ToString()).ToList();
                var named = restore ? (previous.TryGetValue(key, out var before) ? before : Enum.GetNames(p.PropertyType).FirstOrDefault(n => Regex.IsMatch(n, "^(Open|Active|New)")))
                    : recorded.GroupBy(n => n).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault()
                    ?? Enum.GetNames(p.PropertyType).Where(n => n.ToLowerInvariant().StartsWith(verb.Substring(0, Math.Min(4, verb.Length)))).OrderBy(n => n.EndsWith("ed") ? 0 : 1).FirstOrDefault();
                // A close whose state no list of the program asks for, where they ask for states of the type, ends in the done state (DoClose → Received),
                // and so does the close of a block made for the item (step: a delivery document's control closed is received, whatever lists were asked).
                var asked = step ? new List<string>() : listed.Where(e => e.GetType() == p.PropertyType).Select(e => e.ToString()).ToList();
                // So does a complete where the enum has no member named so (CompleteAction → Conducted).
                named = !restore && (stem == "close" && (step || asked.Count > 0 && !asked.Contains(named)) || stem == "complete" && named == null) ? Enum.GetNames(p.PropertyType).OrderBy(n => asked.Contains(n) ? 0 : 1)
                    .FirstOrDefault(n => doneState.IsMatch(n)) ?? named : named;
                // A close of a block made for an item (step) whose close state is only another name of a state (a picking document's Closed =
                // Shipped, reached by its own ship) moves it on, in the enum's order: to the first later state one of whose names begins with
                // the first word of a name of its present one (Reserved = DispatchPresent → DispatchReady), else to the next (→ fullReserved).
                var fields = p.PropertyType.GetFields(BindingFlags.Public | BindingFlags.Static).ToList();
                Func<string, int> number = n => Convert.ToInt32(Enum.Parse(p.PropertyType, n));
                if (step && !restore && named != null && fields.TakeWhile(f => f.Name != named).Any(f => number(f.Name) == number(named)))
                {
                    var now = Convert.ToInt32(p.GetValue(stored));
                    var heads = fields.Where(f => number(f.Name) == now).Select(f => Store.Tokens(f.Name)[0].ToLowerInvariant()).ToList();
                    var later = fields.Where(f => number(f.Name) > now).OrderBy(f => number(f.Name)).Select(f => f.Name).ToList();
                    named = later.FirstOrDefault(n => heads.Contains(Store.Tokens(n)[0].ToLowerInvariant())) ?? later.FirstOrDefault() ?? named;
                }
                if (named != null)
                {
                    var text = stored.GetType().GetProperty(p.Name + "Name");
                    var textKey = Tuple.Create(stored, text?.Name);
                    string was = null;
                    if (restore)
                    {
                        previous.Remove(key);
                        previous.TryGetValue(textKey, out was);
                        previous.Remove(textKey);
                    }
                    else
                    {
                        previous[key] = p.GetValue(stored).ToString();
                        previous[textKey] = text?.GetValue(stored) as string;
                    }
                    p.SetValue(stored, Enum.Parse(p.PropertyType, named));
                    // Its text beside it (StatusName) reads as it did before, where a restore gives its state back, else as the stored
                    // items in that state read it, else the state's name.
                    if (text?.PropertyType == typeof(string))
                    {
                        text.SetValue(stored, (string.IsNullOrEmpty(was) ? null : was) ?? peers.Where(i => i != stored && Equals(p.GetValue(i), p.GetValue(stored))).Select(i => text.GetValue(i) as string)
                            .FirstOrDefault(n => !string.IsNullOrEmpty(n)) ?? named);
                    }
                    changed = true;
                }
            }
            if (changed || !stateWords.Contains(stem) || stem == "delete" || Store.Members(stored.GetType()).Any(p => p.PropertyType.IsEnum && Regex.IsMatch(p.Name, "(Status|State)$")))
            {
                return changed;
            }
            // Without a flag, stamp or enum, a text status (status_code, CourseStatusName) takes the state: the value a stored item
            // of the type holds that begins as the verb does, else, where they hold short codes (new), none (a confirmed shipment stays
            // "new"), else its past form (Canceled); an undo gives back the one before it.
            foreach (var p in Store.Members(stored.GetType()).Where(p => p.PropertyType == typeof(string) && Regex.IsMatch(p.Name, "(?i)status_?(code|name)?$")))
            {
                var key = Tuple.Create(stored, p.Name);
                var back = negated || Regex.IsMatch(verb, "^(activate|enable|reopen)$");
                stem = stem == "storno" || stem == "cancellation" ? "cancel" : stem;
                // A code (status_code, and a text whose stored values are all codes: CourseStatusName) also takes the codes the program's
                // lists ask for (StatusCodes: new, can, arc).
                var values = store.Items(stored.GetType()).Select(i => p.GetValue(i) as string).Where(v => !string.IsNullOrEmpty(v)).ToList();
                var coded = p.Name.EndsWith("code", StringComparison.OrdinalIgnoreCase) || values.Count > 0 && values.All(v => Regex.IsMatch(v, "^[a-z]{3}$"));
                var held = values.Concat(coded ? listedCodes : Enumerable.Empty<string>()).Distinct().ToList();
                var past = Regex.Replace(stem, "e$", "") + "ed";
                var value = back ? (previous.TryGetValue(key, out var before) ? before : null)
                    : held.FirstOrDefault(v => v.StartsWith(stem.Substring(0, Math.Min(3, stem.Length)), StringComparison.OrdinalIgnoreCase))
                    // A state in two words takes the code that begins with their initials (FinancialClosing: fch).
                    ?? held.FirstOrDefault(v => stateInitials.Length == 2 && v.StartsWith(stateInitials))
                    // A cancel or close that no code fits ends the item among the archived (CDItemDTO.Status prc → arc).
                    ?? (Regex.IsMatch(stem, "^(cancel|close)$") ? held.FirstOrDefault(v => v.StartsWith("arc", StringComparison.OrdinalIgnoreCase)) : null)
                    ?? (held.Count > 0 && held.All(v => Regex.IsMatch(v, "^[a-z]{2,4}$")) ? null : char.ToUpperInvariant(past[0]) + past.Substring(1));
                if (value == null)
                {
                    continue;
                }
                if (back)
                {
                    previous.Remove(key);
                }
                else if (!previous.ContainsKey(key))
                {
                    previous[key] = p.GetValue(stored) as string;
                }
                p.SetValue(stored, value);
                changed = true;
            }
            return changed;
        }

        // The names of an enum's done states (a received delivery document's Received).
        private static readonly Regex doneState = new Regex("^(Received|Completed|Conducted|Executed|Realized|Finished|Done)$");
        private static readonly Regex successName = new Regex("^(Is)?(Success|Successful|Valid|Granted|Ok|Allowed|Passed)$");

        private void Succeed(object response, bool granted = true)
        {
            foreach (var p in Store.Members(response.GetType()))
            {
                if (p.PropertyType == typeof(bool) && successName.IsMatch(p.Name))
                {
                    p.SetValue(response, granted || !Regex.IsMatch(p.Name, "Granted|Allowed"));
                }
                else if (p.PropertyType.Name.EndsWith("Res") && p.GetValue(response) != null)
                {
                    Succeed(p.GetValue(response), granted);
                }
            }
        }

        /// <summary>
        /// A permission is granted where a stored container holds the request's …Id (an access code's UacId) and, among its parts,
        /// the request's …Key (RuleKey) granted (a UacDescriptionItem with that Key and IsGranted).
        /// </summary>
        private bool Granted(List<KeyValuePair<string, object>> filter)
        {
            var ids = filter.Where(f => f.Key.EndsWith("Id") && !(f.Value is IList)).ToList();
            var keys = filter.Where(f => f.Key.EndsWith("Key") && f.Value is string).Select(f => (string)f.Value).ToList();
            return store.Items(typeof(object)).Where(i => ids.Any(f => i.GetType().GetProperty(f.Key) != null) && Store.Matches(i, ids)).SelectMany(i => Nested(i, 3))
                .Any(o => keys.Contains(Get(o, "Key") as string) && Store.Members(o.GetType()).Any(m => m.PropertyType == typeof(bool) && successName.IsMatch(m.Name) && (bool)m.GetValue(o)));
        }

        private void Relate(string loginName, IEnumerable<string> roleKeys, bool add)
        {
            var login = store.Logins.FirstOrDefault(l => string.Equals(l.Name, loginName, StringComparison.OrdinalIgnoreCase));
            if (login == null && loginName != null)
            {
                store.Logins.Add(login = new Login { Name = loginName });
            }
            foreach (var key in roleKeys.Where(k => k != null))
            {
                login.Roles.Remove(key);
                if (add)
                {
                    login.Roles.Add(key);
                }
            }
        }

        /// <summary>
        /// A create command without a container: a new container of the response's type, with the
        /// request's scalars of the same names and a new identity, stored and answered.
        /// </summary>
        private void Create(object response, List<KeyValuePair<string, object>> filter, string command)
        {
            var from = Regex.Match(command, "From([A-Z][A-Za-z]+)$");
            if (from.Success && CreateFrom(response, filter, from.Groups[1].Value))
            {
                return;
            }
            // What the command names before its verb (InvoiceCreate → InvoiceContainer), where no member of the
            // response holds it, is made too, and its identity is the response's one …Id (DocId).
            var named = Regex.Match(Pascal(command), "^([A-Z][A-Za-z]*?)(Create|Insert|Register|Add)").Groups[1].Value;
            var type = named.Length == 0 ? null : store.FindType(named + "Container") ?? store.FindType(named);
            var ids = Store.Members(response.GetType()).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id")).ToList();
            object first = null;
            if (store.IsContainerType(type) && store.Identity(type) != null && ids.Count == 1
                && !Store.Members(response.GetType()).Any(m => (Store.ListElementType(m.PropertyType) ?? m.PropertyType).IsAssignableFrom(type)))
            {
                first = store.Save(Made(type, filter, command));
                ids[0].SetValue(response, store.Identity(type).GetValue(first));
            }
            // What is made is named after the create verb, where anything follows it (…Create_RequestControlBlock…).
            var after = Regex.Match(command, "(?i)(create|insert|register|new|add)(?-i)_?([A-Z].*)$").Groups[2].Value;
            // A request that names the kind of what is made (CreateCourseDocumentRequest.NDocType) makes the members whose type has it.
            var kinds = Store.Members(response.GetType()).Where(p => store.IsContainerType(Store.ListElementType(p.PropertyType) ?? p.PropertyType)
                && filter.Any(f => f.Value is Enum && f.Key.EndsWith("Type") && (Store.ListElementType(p.PropertyType) ?? p.PropertyType).GetProperty(f.Key)?.PropertyType == f.Value.GetType())).ToList();
            var targets = (kinds.Count > 0 ? kinds : Targets(response, after.Length > 0 ? after : command, filter, true)).Where(p => !Ids(p)).ToList();
            // <X>By<Y> (CreateOfferByRequest) makes only what names X (the offer's e-mail container, not a shipment of the request's id), made for the
            // stored Y that the request's id naming it gives (ShipmentRequestId 2): the reads that name that Y by the id answer it.
            var madeBy = Regex.Match(after, "^([A-Z][A-Za-z]*?)By([A-Z][a-z]+)");
            Func<PropertyInfo, bool> namesX = p => Words(p.Name).Concat(Words((Store.ListElementType(p.PropertyType) ?? p.PropertyType).Name)).Any(w => Words(madeBy.Groups[1].Value).Any(x => SameWord(x, w)));
            targets = madeBy.Success && targets.Any(namesX) ? targets.Where(namesX).ToList() : targets;
            var of = madeBy.Success ? filter.FirstOrDefault(f => f.Key.EndsWith("Id") && f.Value is int && Words(f.Key).Contains(madeBy.Groups[2].Value.ToLowerInvariant())
                && store.FindByIdentity(new List<KeyValuePair<string, object>> { f }).Any()) : default(KeyValuePair<string, object>);
            // A bare create (Create {ListType}) makes the members that take a request's field, else, where there is one, the one that
            // holds only lists (CallListSource), not blank rows of the others.
            Func<PropertyInfo, bool> lists = p => Store.Members(p.PropertyType).Any() && Store.Members(p.PropertyType).All(m => Store.ListElementType(m.PropertyType) != null);
            var taking = targets.Where(p => filter.Any(f => (Store.ListElementType(p.PropertyType) ?? p.PropertyType).GetProperty(f.Key) != null)).ToList();
            if (after.Length == 0 && kinds.Count == 0 && targets.Any(lists))
            {
                targets = taking.Count > 0 ? taking : targets.Where(lists).ToList();
            }
            var made = new Dictionary<Type, object>();
            foreach (var p in targets)
            {
                if (IsPart(p.PropertyType))
                {
                    var part = Activator.CreateInstance(p.PropertyType);
                    Create(part, filter, command);
                    p.SetValue(response, part);
                    continue;
                }
                type = Store.ListElementType(p.PropertyType) ?? p.PropertyType;
                if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
                {
                    continue;
                }
                // One made is answered in each member that holds its type (RoadCourseDocument and a list of them).
                if (made.TryGetValue(type, out var again))
                {
                    SetFound(response, p, new List<object> { again });
                    continue;
                }
                // A list of rows of no stored kind that name one by its id (AmetaShipment.ShipmentId) answers the items the request selects (Listed).
                if (Store.ListElementType(p.PropertyType) != null && Listed(type, filter) is List<object> listed)
                {
                    SetFound(response, p, listed);
                    continue;
                }
                // A kind with links (InvoiceCreateRes.NDoc) answers the print that the item made so got (the invoice's, titled with its number).
                var firstId = first == null ? null : store.Identity(first.GetType());
                var print = firstId == null || Store.Links(type) == null ? null : store.Items(type).LastOrDefault(d => (Store.Links(type).GetValue(d) as IList)?.Cast<object>()
                    .Any(l => l != null && Store.Text(Get(l, "ConnectorType")) == firstId.Name && Store.Text(Get(l, "Id")) == Store.Text(firstId.GetValue(first))) == true);
                if (print != null)
                {
                    made[type] = print;
                    SetFound(response, p, new List<object> { print });
                    continue;
                }
                // A part of no stored kind that holds the identity of a kind with links (ShipmentConformationDocumentEnCreateRes.NDoc.NDocId: an
                // NDocDTO) is made as that kind, titled by the command and the id of what it names first (ShipmentId), linked as a made one
                // of it is (the shipment's documents list it) and answered in the part's members.
                var shape = type;
                type = Store.ListElementType(p.PropertyType) != null || store.Items(type).Any() || Store.Links(type) != null ? type : Store.Members(type)
                    .Select(x => store.FindType(Regex.Replace(x.Name, "Id$", "DTO"))).FirstOrDefault(d => d != null && Store.Links(d) != null && store.Identity(d) is PropertyInfo i && type.GetProperty(i.Name) != null) ?? type;
                var created = Made(type, filter, command);
                if (type != shape && string.IsNullOrEmpty(Get(created, "Title") as string))
                {
                    var titled = filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && !Store.IsDefault(f.Value)).OrderBy(f => f.Key == Store.Tokens(command)[0] + "Id" ? 0 : 1).FirstOrDefault();
                    Set(created, "Title", Regex.Replace(command, "Req(uest)?$", "") + " " + Store.Text(titled.Value));
                }
                // A create of a container that is stored already (the request names its identity) answers that one.
                var same = store.FindSame(created);
                made[type] = same ?? store.Save(created);
                // A new one with a list of links (NDocDTO.Connectors) is linked to the stored item a request's …Id names that it doesn't
                // hold (a cession's ShipmentId), as an associate command links them; an id of a part of an item (ShipmentCMRCreate's ShipmentRouteLegId:
                // a stored leg) also to the item of the kind the command begins with that the part holds (the leg's ShipmentId).
                if (same == null && Store.Links(type) != null && store.Identity(type) is PropertyInfo own)
                {
                    var linkIds = filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && type.GetProperty(f.Key) == null && store.FindByIdentity(new List<KeyValuePair<string, object>> { f }).Any()).ToList();
                    var holderId = Store.Tokens(command)[0] + "Id";
                    linkIds.AddRange(linkIds.SelectMany(f => store.FindByIdentity(new List<KeyValuePair<string, object>> { f })).Select(o => o.GetType().GetProperty(holderId)?.GetValue(o))
                        .Where(v => v is int n && n != 0 && !linkIds.Any(f => f.Key == holderId)).Distinct().Select(v => new KeyValuePair<string, object>(holderId, v)).Take(1).ToList());
                    Link(linkIds.Concat(new[] { new KeyValuePair<string, object>(own.Name, own.GetValue(created)) }).ToList());
                }
                if (of.Key != null && same == null && type.GetProperty(of.Key) == null)
                {
                    madeFor[made[type]] = of;
                    // Its empty texts (PlainEmailText, HtmlEmailText) hold the lines of that Y, as a file's text does.
                    var lines = string.Join("\n", Lines(store.FindByIdentity(new List<KeyValuePair<string, object>> { of }).Where(i => store.Identity(i.GetType())?.Name == of.Key && i.GetType().Name.Contains(madeBy.Groups[2].Value)).ToList(), filter));
                    Store.Members(type).Where(m => m.PropertyType == typeof(string) && m.CanWrite && m.Name.EndsWith("Text") && string.IsNullOrEmpty(m.GetValue(created) as string)).ToList().ForEach(m => m.SetValue(created, lines));
                }
                var answer = made[type];
                if (type != shape)
                {
                    answer = Activator.CreateInstance(shape);
                    Store.Members(shape).Where(x => Store.IsScalarType(x.PropertyType) && Get(made[type], x.Name)?.GetType() == x.PropertyType).ToList().ForEach(x => x.SetValue(answer, Get(made[type], x.Name)));
                }
                SetFound(response, p, new List<object> { answer });
                if (same == null)
                {
                    Mirror(created, true);
                }
                if (type.Name == after)
                {
                    Record(response, same ?? created, filter);
                }
            }
            // A stored item another id of the request names (ShipmentRequestId) that holds the made one's id empty (ShipmentRequestContainer.ShipmentId)
            // takes it, as do the copies of it that stored containers hold as a part (the CRM action's request), so their reads give it back.
            foreach (var one in made.Values.Where(m => store.Identity(m.GetType()) != null).ToList())
            {
                var madeId = store.Identity(one.GetType());
                foreach (var f in filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && !Store.IsDefault(f.Value) && f.Key != madeId.Name).ToList())
                {
                    foreach (var holder in store.FindByIdentity(new List<KeyValuePair<string, object>> { f }).Where(i => i != one && store.Identity(i.GetType())?.Name == f.Key).ToList())
                    {
                        var copies = store.Items(typeof(object)).SelectMany(h => Store.Members(h.GetType()).Where(m => m.PropertyType == holder.GetType()).Select(m => m.GetValue(h)))
                            .Where(c => c != null && Equals(Get(c, f.Key), f.Value));
                        new[] { holder }.Concat(copies).Where(c => c.GetType().GetProperty(madeId.Name)?.PropertyType == typeof(int) && Store.IsDefault(Get(c, madeId.Name))).ToList()
                            .ForEach(c => Set(c, madeId.Name, madeId.GetValue(one)));
                    }
                }
            }
            // Its empty texts named as a request's id (AmetaCourseCreateRes.CourseId) answer that id; an <X>Name the item that id names lacks
            // (PartnerName: the course holds none) the item's one …Name whose …Id beside it names a stored item of that Name (the course's
            // CarrierName, CarrierId 9: SubjectContainer 9 "Карго Транс ЕООД").
            var owner = filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && !Store.IsDefault(f.Value)).SelectMany(f => store.FindByIdentity(new List<KeyValuePair<string, object>> { f })
                .Where(i => store.Identity(i.GetType())?.Name == f.Key)).FirstOrDefault();
            foreach (var m in Store.Members(response.GetType()).Where(m => m.PropertyType == typeof(string) && string.IsNullOrEmpty(m.GetValue(response) as string)))
            {
                var id = filter.FirstOrDefault(f => f.Key == m.Name && f.Value is int && !Store.IsDefault(f.Value));
                var names = owner == null || !m.Name.EndsWith("Name") ? new List<object>() : owner.GetType().GetProperty(m.Name)?.PropertyType == typeof(string) ? new List<object> { Get(owner, m.Name) }
                    : Store.Members(owner.GetType()).Where(n => n.PropertyType == typeof(string) && Regex.IsMatch(n.Name, "^[A-Z][a-z]+Name$") && owner.GetType().GetProperty(Regex.Replace(n.Name, "Name$", "Id")) is PropertyInfo i
                        && store.Items(typeof(object)).Any(o => store.Identity(o.GetType()) is PropertyInfo own && Store.Text(own.GetValue(o)) == Store.Text(i.GetValue(owner)) && Equals(Get(o, "Name"), n.GetValue(owner)) && o != owner))
                        .Select(n => n.GetValue(owner)).ToList();
                m.SetValue(response, id.Key != null ? Store.Text(id.Value) : names.Count == 1 ? names[0] : m.GetValue(response));
            }
        }

        /// <summary>
        /// Rows of a type no stored item is and that names a stored kind by its own id (AmetaShipment.ShipmentId): one for each stored item
        /// of that kind that the request's ids select (AmetaCourseCreate's CourseId: the course's shipments by their CourseLinkId), each
        /// member from the first value set of that item or of the rows that show it by its id (NE_Shipment02DTO), by name, case and '_'
        /// aside, or by its initials (Lm: LoadingMeters). Null where the type or the request names none.
        /// </summary>
        private List<object> Listed(Type type, List<KeyValuePair<string, object>> filter)
        {
            var kind = store.Items(type).Any() || store.Identity(type) != null ? null : Store.Members(type).Select(m => Regex.Match(m.Name, "^([A-Z][a-z]+)Id$")).Where(x => x.Success)
                .Select(x => store.FindType(x.Groups[1].Value + "Container")).FirstOrDefault(t => store.IsContainerType(t) && store.Identity(t) != null && type.GetProperty(store.Identity(t).Name) != null);
            var by = kind == null ? new List<KeyValuePair<string, object>>() : filter.Where(f => f.Value is int n && n != 0 && f.Key.EndsWith("Id") && Store.Member(kind, f.Key) != null).ToList();
            if (by.Count == 0)
            {
                return null;
            }
            var own = store.Identity(kind);
            var rows = new List<object>();
            foreach (var item in store.Items(kind).Where(i => i.GetType() == kind && store.Fits(i, by)).ToList())
            {
                var sources = new[] { item }.Concat(store.Items(typeof(object)).Where(o => o.GetType() != kind && store.Identity(o.GetType()) is PropertyInfo id
                    && Store.Member(o.GetType(), own.Name) == id && Store.Text(id.GetValue(o)) == Store.Text(own.GetValue(item)))).ToList();
                var row = New(type, 0);
                foreach (var m in Store.Members(type).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType)))
                {
                    var value = sources.Select(o => (Store.Member(o.GetType(), m.Name) ?? Store.Members(o.GetType()).FirstOrDefault(x => Store.Tokens(x.Name).Count > 1
                        && string.Concat(Store.Tokens(x.Name).Select(w => w.Substring(0, 1))).Equals(m.Name, StringComparison.OrdinalIgnoreCase)))?.GetValue(o))
                        .FirstOrDefault(v => v != null && !Store.IsDefault(v) && Store.IsScalarType(v.GetType()));
                    var to = Nullable.GetUnderlyingType(m.PropertyType) ?? m.PropertyType;
                    if (value != null)
                    {
                        Set(row, m.Name, to == typeof(string) ? Store.Text(value) : value is IConvertible && (to.IsPrimitive || to == typeof(decimal)) ? Convert.ChangeType(value, to) : value);
                    }
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// A new container with the request's fields of the same names (CrmParentActionId for CRMParentActionId); a request enum that no member names
        /// sets the one member of its type (DocumentType → NDocType); an enum the request leaves takes the value that is
        /// a whole word of the command after its first, which names what it acts on (CodP1OfficeCreateOrUpdate → Office),
        /// where that word also begins a family of values, the family's first (RoadCourseEmptyCMRCreate → CMR_EUROPEAN_UNION, not CMR);
        /// its registration date is now.
        /// </summary>
        private object Made(Type type, List<KeyValuePair<string, object>> filter, string command)
        {
            var created = New(type, 2);
            // A new one is active where it has a flag for it (a new personal task queue's IsActive): the lists of active ones list it.
            Store.Members(type).Where(m => m.PropertyType == typeof(bool) && m.CanWrite && Regex.IsMatch(m.Name, "^Is(Active|Enabled)$")).ToList().ForEach(m => m.SetValue(created, true));
            var tokens = Store.Tokens(command).Skip(1).Select(w => w.ToLowerInvariant()).ToList();
            // Also a run of them, case and '_' aside (LoadingOrder → LOADING_ORDER), the longest first.
            var kinds = new List<PropertyInfo>();
            var words = Enumerable.Range(1, 3).Reverse().SelectMany(n => Enumerable.Range(0, Math.Max(0, tokens.Count - n + 1)).Select(i => string.Concat(tokens.Skip(i).Take(n)))).ToList();
            foreach (var m in Store.Members(type).Where(m => m.PropertyType.IsEnum))
            {
                var whole = Enum.GetNames(m.PropertyType).Where(n => words.Contains(n.Replace("_", "").ToLowerInvariant())).OrderBy(n => words.IndexOf(n.Replace("_", "").ToLowerInvariant())).ToList();
                // A single word that is a bare value and begins a family of values (CMR: CMR_EUROPEAN_UNION, CMR_THIRD_COUNTRY) takes the family's first.
                var family = Enum.GetNames(m.PropertyType).FirstOrDefault(n => n.Contains("_") && tokens.Contains(n.Split('_')[0].ToLowerInvariant()) && !createWords.Concat(storeWords).Contains(n.Split('_')[0].ToLowerInvariant()));
                var named = whole.FirstOrDefault(n => tokens.Contains(n.Replace("_", "").ToLowerInvariant()) && family != null && n.Replace("_", "").ToLowerInvariant() == family.Split('_')[0].ToLowerInvariant()) != null
                    ? family : whole.FirstOrDefault();
                if (named != null)
                {
                    m.SetValue(created, Enum.Parse(m.PropertyType, named));
                    kinds.Add(m);
                }
            }
            // A configuration without an identity (ImportExportFilter) of the kind the command names (FilterType Sku) takes the other enums and the
            // lists of plain rows of the latest stored one of that kind (FilterClass ExcelSourceFilter, its Mappings), where the request gives none.
            var like = store.Identity(type) != null || kinds.Count == 0 ? null : store.Items(type).LastOrDefault(i => i.GetType() == type && kinds.All(k => Equals(k.GetValue(i), k.GetValue(created))));
            foreach (var m in like == null ? new List<PropertyInfo>() : Store.Members(type).Where(m => m.CanWrite && !kinds.Contains(m) && !filter.Any(f => string.Equals(f.Key, m.Name, StringComparison.OrdinalIgnoreCase))
                && (m.PropertyType.IsEnum || Store.ListElementType(m.PropertyType) is Type e && e.IsClass && !Store.Members(e).Any(x => Regex.IsMatch(x.Name, "(Id|Key)$")))).ToList())
            {
                m.SetValue(created, m.PropertyType.IsEnum ? m.GetValue(like) : m.GetValue(like) == null ? null : Activator.CreateInstance(m.PropertyType, m.GetValue(like)));
            }
            foreach (var f in filter.Where(f => !(f.Value is IList)))
            {
                var byType = Store.Members(type).Where(m => m.PropertyType == f.Value.GetType()).ToList();
                var member = Store.Members(type).OrderBy(m => m.Name == f.Key ? 0 : 1).FirstOrDefault(m => string.Equals(m.Name, f.Key, StringComparison.OrdinalIgnoreCase));
                // Else an id goes to the one id member with more words before its Id (CRMActionId → CRMActionShipmentRequestId).
                var longer = Store.Members(type).Where(m => f.Value is int && f.Key.EndsWith("Id") && m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && m.Name.Length > f.Key.Length
                    && m.Name.StartsWith(f.Key.Substring(0, f.Key.Length - 2))).ToList();
                member = member ?? (longer.Count == 1 ? longer[0] : null);
                Set(created, member == null && f.Value is Enum && byType.Count == 1 ? byType[0].Name : member?.Name ?? f.Key, f.Value);
            }
            // The stored item a …Parent…Id names (CrmParentActionId: the incoming call a request is made under) gives the made one the ids it
            // holds that the made one lacks (the call's CRMAccountId), the own ids of both aside.
            foreach (var f in filter.Where(f => f.Value is int v && v != 0 && Regex.IsMatch(f.Key, "^[A-Za-z]+Parent[A-Z][A-Za-z]*Id$")))
            {
                var parent = store.Items(typeof(object)).FirstOrDefault(o => store.Identity(o.GetType()) is PropertyInfo own && string.Equals(own.Name, f.Key.Replace("Parent", ""), StringComparison.OrdinalIgnoreCase)
                    && Store.Text(own.GetValue(o)) == Store.Text(f.Value));
                foreach (var m in parent == null ? new List<PropertyInfo>() : Store.Members(type).Where(m => m.PropertyType == typeof(int) && m.CanWrite && m.Name.EndsWith("Id") && (int)m.GetValue(created) == 0
                    && m.Name != store.Identity(parent.GetType()).Name && m != store.Identity(type) && parent.GetType().GetProperty(m.Name)?.PropertyType == typeof(int)).ToList())
                {
                    m.SetValue(created, parent.GetType().GetProperty(m.Name).GetValue(parent));
                }
            }
            // A request's …Id that the type doesn't hold names a stored container (PickingDocumentId → PickingDocumentContainer): each
            // empty list of containers gets a row per line of its list whose rows share most members (Items), with those members.
            // It is then made for that one (madeFor).
            foreach (var f in filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && type.GetProperty(f.Key) == null))
            {
                var source = store.FindByIdentity(new List<KeyValuePair<string, object>> { f }).FirstOrDefault(i => i.GetType() != type);
                if (source == null)
                {
                    continue;
                }
                foreach (var m in Store.Members(type).Where(m => store.IsContainerType(Store.ListElementType(m.PropertyType)) && !((m.GetValue(created) as IList)?.Count > 0)))
                {
                    var element = Store.ListElementType(m.PropertyType);
                    var own = store.Identity(element);
                    Func<object, int> shared = o => Store.Members(o.GetType()).Count(x => Store.IsScalarType(x.PropertyType) && x.Name != own?.Name && element.GetProperty(x.Name) != null);
                    // Also the lines of the last container of another type made for that one (a picking document's closed count: its block's counted lines).
                    var lines = new[] { source }.Concat(madeFor.Where(k => k.Value.Equals(f) && k.Key.GetType() != type).Select(k => k.Key).Reverse().Take(1))
                        .SelectMany(o => Store.Members(o.GetType()).Select(x => x.GetValue(o))).OfType<IList>().Where(l => store.IsContainerType(Store.ListElementType(l.GetType())))
                        .Select(l => l.Cast<object>().Where(o => o != null).ToList()).Where(l => l.Count > 0 && shared(l[0]) > 0).OrderByDescending(l => shared(l[0])).FirstOrDefault();
                    var rows = (IList)m.GetValue(created) ?? (IList)Activator.CreateInstance(m.PropertyType);
                    foreach (var line in lines ?? new List<object>())
                    {
                        var row = New(element, 1);
                        // A member the line holds by its name, else only with a past form after it (Quantity ← QuantityCounted).
                        foreach (var y in Store.Members(element).Where(y => y.CanWrite && Store.IsScalarType(y.PropertyType) && y.Name != own?.Name))
                        {
                            var past = Store.Members(line.GetType()).Where(x => Regex.IsMatch(x.Name, "^" + y.Name + "[A-Z][a-z]+ed$")).ToList();
                            var x = line.GetType().GetProperty(y.Name) ?? (past.Count == 1 ? past[0] : null);
                            if (x == null || !Store.IsScalarType(x.PropertyType))
                            {
                                continue;
                            }
                            var to = Nullable.GetUnderlyingType(y.PropertyType) ?? y.PropertyType;
                            var value = x.GetValue(line);
                            Set(row, y.Name, value != null && (value.GetType().IsPrimitive || value is decimal) && (to.IsPrimitive || to == typeof(decimal)) ? Convert.ChangeType(value, to) : value);
                        }
                        own?.SetValue(row, rows.Count + 1);
                        rows.Add(row);
                    }
                    if (rows.Count > 0)
                    {
                        madeFor[created] = f;
                    }
                    m.SetValue(created, rows);
                }
                break;
            }
            // A text …Id the type doesn't hold (CodP1CreateOrUpdate's CourierId, a login name) gives the empty <X>Name the Name of the stored row that holds it
            // as its …Name, …Id, …Key or …Code (the LoginContainer's LoginName), one that holds it as written before one in other case (a role's Key ADMIN).
            foreach (var f in filter.Where(f => f.Value is string v && v.Length > 0 && Regex.IsMatch(f.Key, "^[A-Z][a-z]+Id$") && Store.Member(type, f.Key) == null))
            {
                Func<object, StringComparison, bool> holds = (o, c) => Get(o, "Name") is string n && n.Length > 0 && Store.Members(o.GetType())
                    .Any(k => k.Name != "Name" && k.PropertyType == typeof(string) && Regex.IsMatch(k.Name, "(Name|Id|Key|Code)$") && string.Equals(k.GetValue(o) as string, (string)f.Value, c));
                var holder = store.Items(typeof(object)).FirstOrDefault(o => holds(o, StringComparison.Ordinal)) ?? store.Items(typeof(object)).FirstOrDefault(o => holds(o, StringComparison.OrdinalIgnoreCase));
                if (holder != null && string.IsNullOrEmpty(Get(created, Regex.Replace(f.Key, "Id$", "Name")) as string))
                {
                    Set(created, Regex.Replace(f.Key, "Id$", "Name"), Get(holder, "Name"));
                }
            }
            // A request id the made one holds that is a stored item's own id (CreateShipment's ShipmentRequestId: the request) gives it the
            // plain values that item holds and it lacks, by name (CustomerId, CustomerName) or by group (LpCountryCode ← FromCountryCode:
            // Counterpart), its state and registration aside.
            foreach (var f in filter.Where(f => f.Value is int v && v != 0 && type.GetProperty(f.Key)?.PropertyType == typeof(int) && store.Identity(type)?.Name != f.Key).ToList())
            {
                var named = store.Items(typeof(object)).FirstOrDefault(o => o.GetType() != type && store.Identity(o.GetType())?.Name == f.Key && Equals(store.Identity(o.GetType()).GetValue(o), f.Value));
                foreach (var m in named == null ? new List<PropertyInfo>() : Store.Members(type).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType) && (Store.IsDefault(m.GetValue(created)) || "".Equals(m.GetValue(created)))
                    && m != store.Identity(type) && !Regex.IsMatch(m.Name, "^Reg|Status(Name)?$") && Counterpart(type, m.Name, named)?.Item1 is PropertyInfo held && held.PropertyType == m.PropertyType
                    && held != store.Identity(named.GetType()) && !Store.IsDefault(held.GetValue(named))).ToList())
                {
                    m.SetValue(created, Counterpart(type, m.Name, named).Item1.GetValue(named));
                }
            }
            // A request's TypeId, or int <Word>Type (InvoiceCreateReq.DocType), beside the made one's TypeCode/TypeName names the stored …TypeContainer
            // of that id (CreateCostdocOptions.TypeId: the CostdocTypeContainer's CostdocTypeId): its Code, and its Name, else Description.
            var ofType = filter.Where(f => Regex.IsMatch(f.Key, "^([A-Z][a-z]+)?Type(Id)?$") && f.Value is int && type.GetProperty(f.Key) == null).SelectMany(f => store.FindByIdentity(new[] { new KeyValuePair<string, object>(Stem(type) + "TypeId", f.Value) })
                .Where(o => store.Identity(o.GetType()).Name == Stem(type) + "TypeId")).FirstOrDefault();
            if (ofType != null)
            {
                Set(created, "TypeCode", Get(ofType, "Code"));
                Set(created, "TypeName", Get(ofType, "Name") ?? Get(ofType, "Description"));
            }
            Registered(created, true, filter);
            FromItems(created, filter);
            // Where that type holds a VatPercent (InvoiceTypeContainer 20), the made one's empty Vat is its NetAmount at that percent, its TotalAmount
            // both, and its BalanceAmount the total less its PayedAmount, as the seeded invoices hold them.
            if (ofType != null && Get(ofType, "VatPercent") is decimal percent && percent != 0 && Get(created, "NetAmount") is decimal net && Store.IsDefault(Get(created, "Vat") ?? 0m))
            {
                var vat = Math.Round(net * percent / 100, 2);
                Set(created, "Vat", type.GetProperty("Vat")?.PropertyType == typeof(string) ? (object)vat.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) : vat);
                Set(created, "VatPercent", percent);
                Set(created, "TotalAmount", net + vat);
                Set(created, "BalanceAmount", net + vat - (Get(created, "PayedAmount") as decimal? ?? 0));
            }
            Numbered(created);
            Fresh(created);
            return created;
        }

        /// <summary>
        /// A made item's empty number (…Num, …Number) is the next after its stored ones' (П1-0002 → П1-0003), where they hold one.
        /// </summary>
        private void Numbered(object made)
        {
            foreach (var m in Store.Members(made.GetType()).Where(m => m.PropertyType == typeof(string) && m.CanWrite && Regex.IsMatch(m.Name, "(Num|Number)$") && string.IsNullOrEmpty(m.GetValue(made) as string)))
            {
                var last = store.Items(made.GetType()).Where(i => i != made).Select(i => Regex.Match(m.GetValue(i) as string ?? "", "^(.*?)([0-9]+)$")).Where(x => x.Success).OrderBy(x => long.Parse(x.Groups[2].Value)).LastOrDefault();
                m.SetValue(made, last == null ? null : last.Groups[1].Value + (long.Parse(last.Groups[2].Value) + 1).ToString(new string('0', last.Groups[2].Value.Length)));
            }
        }

        /// <summary>
        /// A container made from stored items that the request lists by id (InvoiceCreate's ObligationsIds): it takes their shared fields
        /// it lacks (CustomerName, CurrencyCode), the sum of their amounts under the same name (BalanceAmount) or last word (Amount → NetAmount, TotalAmount),
        /// a line a item in its list of lines (DocumentBody.ServicesBG: NetAmount, Text from the item's own …Name), else a stored &lt;X&gt;ItemContainer
        /// row a item kept under its &lt;X&gt;Id (ProformaItemContainer under ProformaId), the next number
        /// (DocNum) and a print; the items are then its: the members named by the prefix of their …Type enum that names it (FdType Invoice: FdId, FdSn, FdDt).
        /// </summary>
        private void FromItems(object created, List<KeyValuePair<string, object>> filter)
        {
            var type = created.GetType();
            var own = store.Identity(type);
            var items = filter.Where(f => f.Key.EndsWith("Ids") && f.Value is IList).SelectMany(f => store.Items(typeof(object))
                .Where(i => store.Identity(i.GetType()) is PropertyInfo id && Store.Singular(f.Key).Contains(id.Name) && ((IList)f.Value).Cast<object>().Any(v => Store.Text(v) == Store.Text(id.GetValue(i))))).ToList();
            if (items.Count == 0 || own == null)
            {
                return;
            }
            // Its identity now, so the items can name it (as the store would give it).
            if ((int)own.GetValue(created) == 0)
            {
                own.SetValue(created, store.Items(typeof(object)).Select(i => i.GetType().GetProperty(own.Name)?.GetValue(i)).OfType<int>().DefaultIfEmpty(0).Max() + 1);
            }
            // Made in the currency its request names (InvoiceCreateReq.DocCurrency "BGN"), it holds that one and its items' amounts in it (InCurrency).
            var currency = filter.FirstOrDefault(f => f.Key.EndsWith("Currency") && f.Value is string).Value as string;
            var priced = currency == null ? items : items.Select(i => InCurrency(i, currency)).ToList();
            Func<string, string> lastWord = n => Regex.Match(n, "[A-Z][a-z]+$").Value;
            foreach (var m in Store.Members(type).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType) && m != own && Store.IsDefault(m.GetValue(created))))
            {
                var same = items[0].GetType().GetProperty(m.Name);
                if (same != null && same.PropertyType == typeof(decimal) && m.PropertyType == typeof(decimal) && m.Name.EndsWith("Amount"))
                {
                    m.SetValue(created, priced.Select(i => i.GetType().GetProperty(m.Name)?.GetValue(i)).OfType<decimal>().Sum());
                }
                else if (same != null && same.PropertyType == m.PropertyType && !Store.IsDefault(same.GetValue(priced[0])))
                {
                    m.SetValue(created, same.GetValue(priced[0]));
                }
                else if (m.PropertyType == typeof(decimal) && !Regex.IsMatch(m.Name, "^(Balance|Payed|Paid)"))
                {
                    var amounts = priced.SelectMany(i => Store.Members(i.GetType()).Where(x => x.PropertyType == typeof(decimal) && x.Name == lastWord(m.Name)).Select(x => (decimal)x.GetValue(i))).ToList();
                    m.SetValue(created, amounts.Sum());
                }
                else if (m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "(Num|Number)$"))
                {
                    m.SetValue(created, (store.Items(type).Count() + 1).ToString("D10"));
                }
            }
            Func<Type, object, object> lineOf = (element, i) =>
            {
                var line = New(element, 0);
                foreach (var x in Store.Members(element).Where(x => x.CanWrite))
                {
                    var from = Store.Members(i.GetType()).FirstOrDefault(y => y.Name == x.Name && y.PropertyType == x.PropertyType)
                        ?? (x.PropertyType == typeof(decimal) ? Store.Members(i.GetType()).FirstOrDefault(y => y.PropertyType == typeof(decimal) && y.Name == lastWord(x.Name)) : null)
                        ?? (x.PropertyType == typeof(string) ? Store.Members(i.GetType()).FirstOrDefault(y => y.PropertyType == typeof(string) && y.Name.EndsWith("Name") && type.GetProperty(y.Name) == null && !Store.IsDefault(y.GetValue(i))) : null);
                    if (from != null)
                    {
                        x.SetValue(line, from.GetValue(i));
                    }
                }
                return line;
            };
            var lined = false;
            foreach (var part in Nested(created, 1).Skip(1).Concat(new[] { created }))
            {
                foreach (var m in Store.Members(part.GetType()).Where(m => store.IsContainerType(Store.ListElementType(m.PropertyType))))
                {
                    var lines = (IList)m.GetValue(part) ?? (IList)Activator.CreateInstance(m.PropertyType);
                    priced.ForEach(i => lines.Add(lineOf(Store.ListElementType(m.PropertyType), i)));
                    m.SetValue(part, lines);
                    lined = true;
                }
                if (part == created)
                {
                    break;
                }
            }
            // Where it holds no list of lines, its lines are the stored rows of <X>ItemContainer that carry its <X>Id (ProformaItemContainer
            // under ProformaId, as GetProformaContent reads them): a row a item, filled as the nested lines are, kept under its id.
            var rowType = store.FindType(Regex.Replace(type.Name, "Container$", "ItemContainer"));
            if (!lined && store.IsContainerType(rowType) && store.Items(rowType).Any(r => store.KeptUnder(r).Key == own.Name))
            {
                priced.ForEach(i => store.Keep(lineOf(rowType, i), new KeyValuePair<string, object>(own.Name, own.GetValue(created))));
            }
            var stem = Stem(type);
            foreach (var i in items)
            {
                foreach (var kind in Store.Members(i.GetType()).Where(k => (Nullable.GetUnderlyingType(k.PropertyType) ?? k.PropertyType).IsEnum && k.Name.EndsWith("Type")
                    && Enum.GetNames(Nullable.GetUnderlyingType(k.PropertyType) ?? k.PropertyType).Contains(stem) && store.Identity(i.GetType())?.Name != k.Name.Substring(0, k.Name.Length - 4) + "Id"))
                {
                    var prefix = kind.Name.Substring(0, kind.Name.Length - 4);
                    kind.SetValue(i, Enum.Parse(Nullable.GetUnderlyingType(kind.PropertyType) ?? kind.PropertyType, stem));
                    Set(i, prefix + "Id", own.GetValue(created));
                    Set(i, prefix + "Sn", Store.Members(type).Where(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "(Num|Number)$")).Select(m => m.GetValue(created)).FirstOrDefault());
                    // Its date is the made one's document date (the cost document's DocDate as entered), else now.
                    var dated = Store.Members(type).Where(m => m.PropertyType == typeof(DateTime) && Regex.IsMatch(m.Name, "^Doc[A-Za-z]*Date$")).Select(m => (DateTime)m.GetValue(created)).FirstOrDefault(d => d != default(DateTime));
                    Set(i, prefix + "Dt", (dated != default(DateTime) ? dated : DateTime.Now).ToString("dd.MM.yyyy"));
                }
            }
            Linked(items);
            Printed(created);
        }

        /// <summary>
        /// An item as it stands in a document of a currency (a EUR position on a BGN invoice): a copy of that currency whose Amount is its own where
        /// it is of that one, else its &lt;X&gt;Amount whose &lt;X&gt;CurrencyCode is that one (BookingAmount in BGN), else its own at the day's rates;
        /// its other amounts of no currency of their own (DocumentAmount, BalanceAmount) in the same ratio.
        /// </summary>
        private object InCurrency(object item, string currency)
        {
            var t = item.GetType();
            var code = Get(item, "CurrencyCode") as string;
            if (!(Get(item, "Amount") is decimal amount) || amount == 0 || string.IsNullOrEmpty(code) || code == currency)
            {
                return item;
            }
            var rate = DayRate();
            var held = Store.Members(t).Where(m => m.PropertyType == typeof(decimal) && Regex.IsMatch(m.Name, "^[A-Z][a-z]+Amount$") && Get(item, Regex.Replace(m.Name, "Amount$", "CurrencyCode")) as string == currency)
                .Select(m => (decimal)m.GetValue(item)).ToList();
            var priced = held.Count > 0 ? held[0] : Math.Round(amount * rate(code) / rate(currency), 2);
            var copy = DeepCopy(item);
            Set(copy, "CurrencyCode", currency);
            foreach (var m in Store.Members(t).Where(m => m.CanWrite && m.PropertyType == typeof(decimal) && (m.Name == "Amount" || Regex.IsMatch(m.Name, "^[A-Z][a-z]+Amount$") && t.GetProperty(Regex.Replace(m.Name, "Amount$", "CurrencyCode")) == null)))
            {
                m.SetValue(copy, Math.Round((decimal)m.GetValue(item) * priced / amount, 2));
            }
            return copy;
        }

        /// <summary>
        /// A made document of a kind whose stored ones have prints (NDocDTO linked by a connector named after its identity: InvoiceId) gets
        /// its own, like the last of them: of its type and format, titled and described with its number in place of theirs, the next barcode.
        /// </summary>
        private void Printed(object created)
        {
            var own = store.Identity(created.GetType());
            var number = Store.Members(created.GetType()).FirstOrDefault(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "(Num|Number)$"));
            Func<object, object> link = d => (Get(d, "Connectors") as IList)?.Cast<object>().FirstOrDefault(l => Store.Text(Get(l, "ConnectorType")) == own?.Name);
            var like = number == null ? null : store.Items(typeof(object)).LastOrDefault(d => link(d) != null);
            var linked = like == null ? null : link(like);
            var theirs = like == null ? null : store.Items(created.GetType()).FirstOrDefault(i => Store.Text(own.GetValue(i)) == Store.Text(Get(linked, "Id")));
            if (theirs == null || string.IsNullOrEmpty(number.GetValue(theirs) as string))
            {
                return;
            }
            var print = New(like.GetType(), 0);
            var ours = number.GetValue(created) as string;
            foreach (var m in Store.Members(like.GetType()).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType) && m != store.Identity(like.GetType())))
            {
                var value = m.GetValue(like);
                m.SetValue(print, value is string text ? text.Replace((string)number.GetValue(theirs), ours) : value);
            }
            var last = store.Items(like.GetType()).Select(d => Regex.Match(Get(d, "Barcode") as string ?? "", "^(.*?)([0-9]+)$")).Where(x => x.Success).OrderBy(x => long.Parse(x.Groups[2].Value)).LastOrDefault();
            Set(print, "Barcode", last == null ? null : last.Groups[1].Value + (long.Parse(last.Groups[2].Value) + 1).ToString(new string('0', last.Groups[2].Length)));
            Set(print, "RegDate", DateTime.Now);
            var connector = New(linked.GetType(), 0);
            Set(connector, "ConnectorType", Get(linked, "ConnectorType"));
            Set(connector, "Id", own.GetValue(created));
            ((IList)Get(print, "Connectors")).Add(connector);
            store.Save(print);
        }

        /// <summary>
        /// A read named Un&lt;X&gt;ed (GetUninvoicedCustomerObligations, DEAL_UNINVOICED_INCOMES_GET) leaves out of its answer the rows that a create of X from them marked:
        /// those whose &lt;P&gt;Type names X and whose &lt;P&gt;Id is set (ObligationContainer.FdType Invoice, FdId), unless that stored X is cancelled (IsCanceled).
        /// A read of the rows For&lt;X&gt; (FinancePositionsForInvoice02Select), X a value of their &lt;P&gt;Type, leaves out those on any document (&lt;P&gt;Id set:
        /// a cost position on its cost document), also in a response part (…Res). An Un&lt;X&gt;ed read of the kind its next word names (DEAL_UNINVOICED_COSTS_GET:
        /// Costs) leaves out the rows of another kind (Odt IncomeService; one at its first value tells none, but a text holding another kind's word does: RowIndex
        /// "0021-TsCost|^" for DEAL_UNINVOICED_INCOMES_GET) and those on a document of that kind (FdType Costdoc).
        /// </summary>
        private void Unmarked(object response, string command, IList rows = null)
        {
            var x = Regex.Match(Pascal(command), "Un([a-z]+?)e?d(?=[A-Z]|$)").Groups[1].Value;
            var any = x.Length == 0 ? Regex.Match(Pascal(command), "For([A-Z][a-z]+)").Groups[1].Value : "";
            x = any.Length > 0 ? any : x.Length == 0 ? x : char.ToUpperInvariant(x[0]) + x.Substring(1);
            var kind = x.Length == 0 || any.Length > 0 ? "" : Regex.Match(Pascal(command), "Un[a-z]+?e?d([A-Z][a-z]+?)s(?=[A-Z]|$)").Groups[1].Value;
            // Where that kind is at its first value, a text of the row holding as a word another kind of the same form tells it (RowIndex "0021-TsCost|^": CostService beside IncomeService).
            Func<Type, IEnumerable<string>> others = e => Enum.GetNames(e).Where(n => n.StartsWith(kind) && Store.Tokens(n).Count > 1)
                .SelectMany(n => Enum.GetNames(e).Where(o => !o.StartsWith(kind) && Store.Tokens(o).Skip(1).SequenceEqual(Store.Tokens(n).Skip(1)))).Select(o => Store.Tokens(o)[0]);
            Func<object, bool> otherKind = r => kind.Length > 0 && Store.Members(r.GetType()).Where(k => k.PropertyType.IsEnum && !k.Name.EndsWith("Type") && Enum.GetNames(k.PropertyType).Any(n => n.StartsWith(kind)))
                .ToList() is List<PropertyInfo> kinds && kinds.Count > 0 && (kinds.All(k => !Store.IsDefault(k.GetValue(r)) && !k.GetValue(r).ToString().StartsWith(kind))
                || kinds.All(k => Store.IsDefault(k.GetValue(r))) && TextWords(r).Intersect(others(kinds[0].PropertyType)).Any());
            var made = x.Length == 0 ? null : store.FindType(x + "Container") ?? store.FindType(x + "eContainer");
            Func<int, bool> cancelled = id => made != null && store.Items(made).Any(i => Store.Text((made.GetProperty(Stem(made) + "Id") ?? store.Identity(made))?.GetValue(i)) == Store.Text(id)
                && Store.Members(made).Any(m => m.PropertyType == typeof(bool) && Regex.IsMatch(m.Name, "^Is[A-Za-z]*Cancell?ed$") && (bool)m.GetValue(i)));
            foreach (var list in x.Length == 0 ? new IList[0] : rows != null ? new[] { rows } : Store.Members(response.GetType()).Select(p => p.GetValue(response)).OfType<IList>())
            {
                foreach (var row in list.Cast<object>().Where(r => r != null && (otherKind(r) || Store.Members(r.GetType()).Any(k => (Nullable.GetUnderlyingType(k.PropertyType) ?? k.PropertyType).IsEnum
                    && k.Name.EndsWith("Type") && store.Identity(r.GetType())?.Name != k.Name.Substring(0, k.Name.Length - 4) + "Id"
                    && (any.Length > 0 ? Enum.GetNames(Nullable.GetUnderlyingType(k.PropertyType) ?? k.PropertyType).Contains(x) : (Store.Text(k.GetValue(r)) ?? "").StartsWith(x) || kind.Length > 0 && (Store.Text(k.GetValue(r)) ?? "").StartsWith(kind))
                    && Get(r, k.Name.Substring(0, k.Name.Length - 4) + "Id") is int id && id != 0 && !((Store.Text(k.GetValue(r)) ?? "").StartsWith(x) && cancelled(id))))).ToList())
                {
                    list.Remove(row);
                }
            }
            foreach (var part in rows != null || x.Length == 0 ? new object[0] : Store.Members(response.GetType()).Where(p => p.PropertyType.Name.EndsWith("Res")).Select(p => p.GetValue(response)).Where(v => v != null))
            {
                Unmarked(part, command);
            }
        }

        /// <summary>
        /// The stored rows that a create of the kind marked with the id (a &lt;P&gt;Type naming the kind, a &lt;P&gt;Id of that value: ObligationContainer.FdType
        /// Invoice, FdId) lose every &lt;P&gt;… value (FdId, FdSn, FdDt, FdSummary, FdType), so they are on no document any more.
        /// </summary>
        private void Free(Type kind, object id)
        {
            foreach (var row in store.Items(typeof(object)).ToList())
            {
                foreach (var k in Store.Members(row.GetType()).Where(k => k.PropertyType.IsEnum && k.Name.EndsWith("Type") && k.Name.Length > 4 && (Store.Text(k.GetValue(row)) ?? "").Length > 0
                    && Stem(kind).StartsWith(Store.Text(k.GetValue(row))) && Get(row, k.Name.Substring(0, k.Name.Length - 4) + "Id") is int marked && marked != 0 && Store.Text(marked) == Store.Text(id)).ToList())
                {
                    var p = k.Name.Substring(0, k.Name.Length - 4);
                    Store.Members(row.GetType()).Where(m => m.CanWrite && m.Name.StartsWith(p) && Store.IsScalarType(m.PropertyType)).ToList()
                        .ForEach(m => m.SetValue(row, m.PropertyType.IsValueType ? Activator.CreateInstance(m.PropertyType) : null));
                }
            }
        }

        /// <summary>
        /// A new container as the lists show it: its empty parts of plain values made; a …Status enum still at its first value takes the member that names a new or
        /// active state (CRMAccountStatusTypes.Active), where the enum has one; an empty &lt;X&gt;Name takes the Name of the stored
        /// …&lt;X&gt;Container that its &lt;X&gt;Id names (AccountId → AccountName), as an update's does.
        /// </summary>
        private void Fresh(object created, object source = null)
        {
            // A part of plain values that the program left empty (a new DealContainer's DealProps) is made, as the lists read it, its texts
            // empty (a new shipment's Ts: the program reads the length of its OpportunityName), each member as the stored ones of its template
            // (TemplateId) all hold it there (AllowedFinanceCenters [1]).
            foreach (var m in Store.Members(created.GetType()).Where(m => m.CanWrite && m.GetValue(created) == null && m.PropertyType.Assembly == store.Contracts && m.PropertyType.IsClass
                && !m.PropertyType.IsAbstract && m.PropertyType.GetConstructor(Type.EmptyTypes) != null && Store.Members(m.PropertyType).Any()
                && Store.Members(m.PropertyType).All(x => Store.IsScalarType(x.PropertyType) || Store.ListElementType(x.PropertyType) is Type e && Store.IsScalarType(e))))
            {
                var part = New(m.PropertyType, 0);
                Store.Members(m.PropertyType).Where(x => x.PropertyType == typeof(string) && x.CanWrite).ToList().ForEach(x => x.SetValue(part, ""));
                var template = Store.Members(created.GetType()).FirstOrDefault(t => t.PropertyType == typeof(int) && t.Name.EndsWith("TemplateId") && !Store.IsDefault(t.GetValue(created)));
                var kin = template == null ? new List<object>() : store.Items(created.GetType()).Where(i => i != created && Equals(template.GetValue(i), template.GetValue(created)) && m.GetValue(i) != null).Select(m.GetValue).ToList();
                foreach (var x in Store.Members(m.PropertyType).Where(x => x.CanWrite && kin.Count > 0 && kin.Select(k => x.GetValue(k) is IList l ? string.Join(",", l.Cast<object>()) : Store.Text(x.GetValue(k))).Distinct().Count() == 1))
                {
                    x.SetValue(part, x.GetValue(kin[0]) is IList l ? Activator.CreateInstance(x.PropertyType, l) : x.GetValue(kin[0]));
                }
                m.SetValue(created, part);
            }
            foreach (var m in Store.Members(created.GetType()).Where(m => m.PropertyType.IsEnum && m.CanWrite && Regex.IsMatch(m.Name, "(Status|State)$")))
            {
                var names = Enum.GetNames(m.PropertyType);
                var fresh = names.FirstOrDefault(n => n == "New") ?? names.FirstOrDefault(n => Regex.IsMatch(n, "^(Active|Open|Registered|Register)$"));
                // A first value that names one which no stored one holds gives way to the one of those the stored ones hold (Start → Register).
                var held = store.Items(created.GetType()).Where(i => i != created).Select(i => m.GetValue(i).ToString()).ToList();
                fresh = held.Count > 0 && !held.Contains(names[0]) ? names.FirstOrDefault(n => held.Contains(n) && Regex.IsMatch(n, "^(New|Active|Open|Registered|Register|Created)$")) ?? fresh : fresh;
                if (fresh != null && Convert.ToInt32(m.GetValue(created)) == 0 && (!Regex.IsMatch(names[0], "^(New|Active|Open|Registered|Register|Created|Start)$") || held.Contains(fresh) && !held.Contains(names[0])))
                {
                    m.SetValue(created, Enum.Parse(m.PropertyType, fresh));
                }
                // Its text beside it, whatever the state (a new request sent as Register), reads as the stored ones in that state read it (регистрирано).
                var text = created.GetType().GetProperty(m.Name + "Name");
                if (text?.PropertyType == typeof(string) && text.CanWrite && string.IsNullOrEmpty(text.GetValue(created) as string))
                {
                    text.SetValue(created, store.Items(created.GetType()).Where(i => i != created && Equals(m.GetValue(i), m.GetValue(created))).Select(i => text.GetValue(i) as string).FirstOrDefault(n => !string.IsNullOrEmpty(n)));
                }
            }
            foreach (var m in Store.Members(created.GetType()).Where(m => m.PropertyType == typeof(string) && m.CanWrite && m.Name.EndsWith("Name") && string.IsNullOrEmpty(m.GetValue(created) as string)))
            {
                // The …Id beside it, or one ending so (CRMAccountId for AccountName), names the type by its last words (CRMAccountContainer, else
                // a CRMAccount…Container whose own id it is, named by its first …Name text that is no member's text: SubjectName, not StatusName);
                // an id with words in front of a type's own id names that type (ResponsableEmployeeId: the EmployeeContainer's EmployeeId, PersonName).
                // A row that stands for another made container (a new Srg's ShipmentRequestContainer) takes the ids of that one (CustomerId).
                var from = source != null && !Store.Members(created.GetType()).Any(i => i.Name.EndsWith(Regex.Replace(m.Name, "Name$", "Id"))) ? source : created;
                var ids = Store.Members(from.GetType()).Where(i => (i.PropertyType == typeof(int) || i.PropertyType == typeof(int?)) && i.Name.EndsWith(Regex.Replace(m.Name, "Name$", "Id")) && !Store.IsDefault(i.GetValue(from)))
                    .OrderBy(i => i.Name.Length).Take(1).ToList();
                var name = ids.SelectMany(i => Store.Singular(Regex.Replace(i.Name, "Id$", "")).SelectMany(n => store.Contracts.GetTypes().Where(t => t.Name.StartsWith(n) && t.Name.EndsWith("Container")).OrderBy(t => t.Name.Length)
                    .Where(store.IsContainerType).SelectMany(store.Items).Where(o => OwnId(o.GetType())?.Name is string own && (own == i.Name || own == n + "Id") && Store.Text(OwnId(o.GetType()).GetValue(o)) == Store.Text(i.GetValue(from)))))
                    .Select(o => Get(o, "Name") ?? Store.Members(o.GetType()).Where(x => x.PropertyType == typeof(string) && x.Name.EndsWith("Name") && o.GetType().GetProperty(x.Name.Substring(0, x.Name.Length - 4)) == null)
                        .Select(x => x.GetValue(o)).FirstOrDefault(v => v != null)).OfType<string>().FirstOrDefault();
                // Else, where no type is named so, the name that the rows standing for stored ones with that id hold (Srg.CustomerId 6 → CustomerName).
                var self = from == created ? null : store.Identity(from.GetType());
                name = name ?? ids.SelectMany(i => store.Items(from.GetType()).Where(o => o != from && o.GetType() == from.GetType() && Store.Text(i.GetValue(o)) == Store.Text(i.GetValue(from))))
                    .SelectMany(o => store.Items(created.GetType()).Where(r => self != null && r != created && Store.Text(Get(r, self.Name)) == Store.Text(self.GetValue(o)))).Select(r => m.GetValue(r) as string).FirstOrDefault(n => !string.IsNullOrEmpty(n));
                // Else the name that stored rows of another kind hold beside that id under another …Id, where for the stored ones of more than
                // one id the rows with their id so named hold the names their standing rows show (Srg.CustomerId is a SubjectId: the
                // SubjectContainer's Name, a customer with no earlier request).
                var known = ids.SelectMany(i => store.Items(from.GetType()).Where(o => o != from && o.GetType() == from.GetType() && !Store.IsDefault(i.GetValue(o)))
                    .SelectMany(o => store.Items(created.GetType()).Where(r => self != null && r != created && Store.Text(Get(r, self.Name)) == Store.Text(self.GetValue(o)) && !string.IsNullOrEmpty(m.GetValue(r) as string))
                        .Select(r => new KeyValuePair<string, string>(Store.Text(i.GetValue(o)), (string)m.GetValue(r))))).Distinct().ToList();
                name = name ?? (known.Select(k => k.Key).Distinct().Count() < 2 ? null : store.Items(typeof(object)).Where(o => o.GetType() != from.GetType() && o.GetType() != created.GetType())
                    .SelectMany(o => Store.Members(o.GetType()).Where(k => k.Name.EndsWith("Id") && Store.Text(k.GetValue(o)) == Store.Text(ids[0].GetValue(from)))
                        .SelectMany(k => Store.Members(o.GetType()).Where(n => n.PropertyType == typeof(string) && known.All(p => store.Items(o.GetType()).Any(r => Store.Text(k.GetValue(r)) == p.Key && n.GetValue(r) as string == p.Value)))
                            .Select(n => n.GetValue(o) as string))).FirstOrDefault(n => !string.IsNullOrEmpty(n)));
                if (name != null)
                {
                    m.SetValue(created, name);
                }
            }
            Blank(created, store.Items(created.GetType()));
        }

        /// <summary>
        /// A text that the stored ones of its type hold (as a database's text column, never null) is empty where it is null, and a part
        /// that they all hold is made, in its parts too (a new shipment's Main.CustomerName, Lp.AddressComment: the program reads their lengths).
        /// </summary>
        private void Blank(object o, IEnumerable<object> stored)
        {
            var rows = stored.Where(r => r != null).ToList();
            foreach (var m in Store.Members(o.GetType()).Where(m => m.CanWrite && rows.Count > 0))
            {
                if (m.PropertyType == typeof(string) && m.GetValue(o) == null && rows.Any(r => m.GetValue(r) is string))
                {
                    m.SetValue(o, "");
                }
                else if (m.PropertyType.Assembly == store.Contracts && m.PropertyType.IsClass && !m.PropertyType.IsAbstract && Store.ListElementType(m.PropertyType) == null)
                {
                    if (m.GetValue(o) == null && rows.All(r => m.GetValue(r) != null) && m.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                    {
                        m.SetValue(o, New(m.PropertyType, 1));
                    }
                    if (m.GetValue(o) is object part)
                    {
                        Blank(part, rows.Select(r => m.GetValue(r)));
                    }
                }
            }
        }

        /// <summary>
        /// A command in capitals with underscores as one word a part (EXTERNAL_NOTE_CREATE → ExternalNoteCreate); others as they are.
        /// </summary>
        private static string Pascal(string command)
        {
            return Regex.IsMatch(command, "^[A-Z0-9]+(_[A-Z0-9]+)+$") ? string.Concat(command.Split('_').Select(w => w.Substring(0, 1) + w.Substring(1).ToLowerInvariant())) : command;
        }

        /// <summary>
        /// Where the response also holds a record of containers as text (ConfigurationRecordContainer: RecordTypeName, Identifier,
        /// Container), the container a create names (or the stored one it answers) is stored as one too, as the configuration lists read
        /// them, where none of its type and role is: its type's name, for a role's type (CrmRoleConfig) the role key it is made for
        /// (AsRoleKey) and that role's name, itself as JSON.
        /// </summary>
        private void Record(object response, object made, List<KeyValuePair<string, object>> filter)
        {
            var type = Store.Members(response.GetType()).Select(p => p.PropertyType)
                .FirstOrDefault(t => store.IsContainerType(t) && t.GetProperty("RecordTypeName") != null && t.GetProperty("Container")?.PropertyType == typeof(string));
            if (type == null || type.IsInstanceOfType(made))
            {
                return;
            }
            var record = Activator.CreateInstance(type);
            var roleKey = made.GetType().Name.Contains("Role") ? filter.FirstOrDefault(f => f.Key == "RoleKey").Value as string : null;
            Set(record, "RecordTypeName", made.GetType().Name);
            Set(record, "Identifier", roleKey ?? "");
            if (store.Items(type).Any(i => Equals(Get(i, "RecordTypeName"), Get(record, "RecordTypeName")) && Equals(Get(i, "Identifier") ?? "", roleKey ?? "")))
            {
                return;
            }
            Set(record, "RoleName", store.Items(typeof(object)).Where(i => i.GetType().Name == "RoleContainer" && roleKey != null && Equals(Get(i, "Key"), roleKey)).Select(i => Get(i, "Name")).FirstOrDefault());
            Set(record, "Container", Newtonsoft.Json.JsonConvert.SerializeObject(made, new Newtonsoft.Json.Converters.StringEnumConverter()));
            store.Save(record);
        }

        /// <summary>
        /// Create…From&lt;Y&gt; (CreateShipmentFromTemplate): a draft, not stored (identity 0, the program saves
        /// it), of the response's container whose members match most of the stored Y's and its parts'
        /// (a template's Governor for a shipment's Sg), taking their values; Y is the response's type
        /// named …Y, selected by the request's fields. False when no Y is stored.
        /// </summary>
        private bool CreateFrom(object response, List<KeyValuePair<string, object>> filter, string y)
        {
            var members = Store.Members(response.GetType()).Where(p => store.IsContainerType(p.PropertyType)).ToList();
            var sourceType = members.Select(p => p.PropertyType).FirstOrDefault(t => t.Name.EndsWith(y) || t.Name.EndsWith(y + "Container"));
            var source = sourceType == null ? null : store.Items(sourceType).FirstOrDefault(i => store.Fits(i, filter));
            if (source == null)
            {
                return false;
            }
            var parts = Nested(source, 1).ToList();
            var target = members.Where(p => p.PropertyType != sourceType)
                .OrderByDescending(p => Store.Members(p.PropertyType).Count(m => parts.Any(o => o.GetType().GetProperty(m.Name) != null))).First();
            var created = New(target.PropertyType, 1);
            foreach (var m in Store.Members(target.PropertyType))
            {
                var value = parts.Select(o => o.GetType().GetProperty(m.Name)).Zip(parts, (q, o) => q == null ? null : q.GetValue(o)).FirstOrDefault(v => v != null && m.PropertyType.IsInstanceOfType(v));
                if (value != null)
                {
                    m.SetValue(created, value);
                }
            }
            filter.Where(f => !(f.Value is IList)).ToList().ForEach(f => Set(created, f.Key, f.Value));
            store.Identity(target.PropertyType)?.SetValue(created, 0);
            target.SetValue(response, created);
            return true;
        }

        /// <summary>
        /// An item saved (removed) with the identity of a stored container that lists items of its type
        /// joins (leaves) that list: a GroupItemContainer with GroupId 1 in GroupContainer 1's Items.
        /// </summary>
        private void Attach(object item, bool join)
        {
            foreach (var owner in store.Items(typeof(object)).ToList())
            {
                var identity = store.Identity(owner.GetType());
                var list = Store.Members(owner.GetType()).FirstOrDefault(m => Store.ListElementType(m.PropertyType) == item.GetType());
                if (identity == null || list == null || item.GetType().GetProperty(identity.Name) is PropertyInfo key && !Equals(key.GetValue(item), identity.GetValue(owner)) || item.GetType().GetProperty(identity.Name) == null)
                {
                    continue;
                }
                var items = (IList)list.GetValue(owner) ?? (IList)Activator.CreateInstance(list.PropertyType);
                var same = items.Cast<object>().FirstOrDefault(i => store.Identity(item.GetType()) is PropertyInfo own ? Equals(own.GetValue(i), own.GetValue(item)) : Store.Matches(i, Store.KeyLike(item.GetType()).Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(item)))));
                if (same != null)
                {
                    items.Remove(same);
                }
                if (join)
                {
                    items.Add(item);
                }
                list.SetValue(owner, items);
            }
        }

        /// <summary>
        /// A saved container stands as a row of the stored list type that its Main part's type names (Mivatix.Main, an
        /// SbpCompanyMain → CompanyContainer), by its identity: that row takes the part's same-named fields, or is made.
        /// A newly made one without a Main stands so as the stored type its identity names (a new Srg's
        /// ShipmentRequestId → ShipmentRequestContainer), with its own same-named fields. A made one whose Main has no Name yet stands so
        /// only once saved, its row then made as a new one.
        /// </summary>
        private void Mirror(object saved, bool made = false)
        {
            var identity = store.Identity(saved.GetType());
            var main = Get(saved, "Main");
            var words = main == null ? new List<string>() : Words(main.GetType().Name).ToList();
            var type = store.Contracts.GetTypes().Where(t => identity != null && store.IsContainerType(t) && t.GetProperty(identity.Name) != null && Words(Stem(t)).Any()
                && Words(Stem(t)).All(words.Contains) && store.Items(t).Any()).OrderByDescending(t => Stem(t).Length).FirstOrDefault();
            if (main == null && made && identity != null)
            {
                main = saved;
                var stem = Regex.Replace(identity.Name, "(Id|Key)$", "");
                type = store.FindType(stem + "Container") ?? store.FindType(stem);
                // Not a part of it (PickingControlBlockScanItemContainer's PickingControlBlockId names the block it belongs to).
                type = store.IsContainerType(type) && !type.IsAssignableFrom(saved.GetType()) && !saved.GetType().IsAssignableFrom(type) && !saved.GetType().Name.StartsWith(stem) && store.Items(type).Any() ? type : null;
            }
            Rows(saved, made);
            Report(saved);
            Priced(saved);
            // One made whose Main holds an empty Name (a company made for its editor) stands in no list until the program saves it.
            if (type == null || made && main != saved && main.GetType().GetProperty("Name")?.PropertyType == typeof(string) && string.IsNullOrEmpty(Get(main, "Name") as string))
            {
                return;
            }
            var key = identity.GetValue(saved);
            var stored = store.Items(type).FirstOrDefault(i => Equals(Get(i, identity.Name), key));
            var row = stored ?? New(type, 0);
            Set(row, identity.Name, key);
            Store.Members(main.GetType()).Where(m => Store.IsScalarType(m.PropertyType)).ToList().ForEach(m => Set(row, m.Name, m.GetValue(main)));
            if (stored == null && (made || main != saved))
            {
                Standing(row, saved);
            }
            store.Save(row);
        }

        /// <summary>
        /// A new row that stands for a made container is made as a create makes one: registered now, its status and names as for a new
        /// container, the names by the made one's ids (a new Srg's ShipmentRequestContainer: CustomerName by its CustomerId).
        /// </summary>
        private void Standing(object row, object made)
        {
            Registered(row);
            Fresh(row, made);
        }

        /// <summary>
        /// A new container's registration, creation and document dates (Reg…, Created…, Creation…, Doc… Date/On/At) are now, where dates are
        /// asked for, except one the request gives (CreateCostdocOptions.DocDate); an empty Reg…UserId and Reg…ByName are the session's login and employee.
        /// </summary>
        private void Registered(object created, bool dates = true, List<KeyValuePair<string, object>> given = null)
        {
            Store.Members(created.GetType()).Where(m => dates && Regex.IsMatch(m.Name, "^(Reg|Created|Creation|Doc)[A-Za-z]*(Date|On|At)$") && (m.PropertyType == typeof(DateTime) || m.PropertyType == typeof(DateTime?))
                && !(given ?? new List<KeyValuePair<string, object>>()).Any(f => string.Equals(f.Key, m.Name, StringComparison.OrdinalIgnoreCase) && f.Value is DateTime && !Store.IsDefault(f.Value)))
                .ToList().ForEach(m => m.SetValue(created, DateTime.Now));
            Store.Members(created.GetType()).Where(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "^Reg[A-Za-z]*(UserId|By[A-Za-z]*Name)$") && string.IsNullOrEmpty(m.GetValue(created) as string))
                .ToList().ForEach(m => m.SetValue(created, m.Name.EndsWith("UserId") ? user : by));
        }

        /// <summary>
        /// A save with RegisterAs&lt;X&gt; set registers the saved container as an X too (RegisterAsCrmAccount):
        /// a new container whose identity is &lt;X&gt;Id, with the saved one's same-named fields (also one
        /// level down), a …Name for the …Id it took from the Name it holds; the saved one keeps its &lt;X&gt;Id.
        /// </summary>
        private void Register(object saved, string x)
        {
            var type = store.Contracts.GetTypes().OrderBy(t => t.Name.StartsWith(x, StringComparison.OrdinalIgnoreCase) ? 0 : 1).ThenBy(t => t.Name.Length)
                .FirstOrDefault(t => store.IsContainerType(t) && Store.Members(t).Any() && string.Equals(store.Identity(t)?.Name, x + "Id", StringComparison.OrdinalIgnoreCase));
            var link = Store.Members(saved.GetType()).FirstOrDefault(m => string.Equals(m.Name, x + "Id", StringComparison.OrdinalIgnoreCase) && m.PropertyType == typeof(int));
            if (type == null || link == null || (int)link.GetValue(saved) != 0)
            {
                return;
            }
            var fields = Nested(saved, 1).SelectMany(o => Store.Members(o.GetType()).Where(m => Store.IsScalarType(m.PropertyType)).Select(m => new { m.Name, Value = m.GetValue(o) }))
                .Where(f => !Store.IsDefault(f.Value)).ToList();
            var created = New(type, 1);
            foreach (var f in fields)
            {
                Set(created, f.Name, f.Value);
            }
            foreach (var m in Store.Members(type).Where(m => m.Name.EndsWith("Name") && m.GetValue(created) == null && fields.Any(f => f.Name == m.Name.Substring(0, m.Name.Length - 4) + "Id")))
            {
                Set(created, m.Name, fields.FirstOrDefault(f => f.Name == "Name")?.Value);
            }
            Fresh(created);
            store.Save(created);
            link.SetValue(saved, store.Identity(type).GetValue(created));
        }

        /// <summary>
        /// A contract object with its contract-class members and lists made, so an editor opened on a
        /// new container finds its parts.
        /// </summary>
        private object New(Type type, int depth)
        {
            var o = Activator.CreateInstance(type);
            foreach (var p in Store.Members(type).Where(p => p.GetValue(o) == null))
            {
                if (Store.ListElementType(p.PropertyType) != null)
                {
                    p.SetValue(o, Activator.CreateInstance(p.PropertyType));
                }
                else if (depth > 0 && p.PropertyType.Assembly == store.Contracts && p.PropertyType.IsClass && !p.PropertyType.IsAbstract && p.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                {
                    p.SetValue(o, New(p.PropertyType, depth - 1));
                }
            }
            return o;
        }

        /// <summary>
        /// A store command without a container (SetStartupUserConfigurationAutostart): the stored
        /// containers, and their parts, that hold the request's key fields with the same values take its
        /// other set fields (a bool, or an enum the command names). As…/For… fields stand for the field
        /// they name (AsRoleKey → RoleKey).
        /// </summary>
        private int Update(List<object> sources, object response, string command)
        {
            var fields = new Dictionary<string, object>();
            foreach (var source in sources)
            {
                foreach (var p in Store.Members(source.GetType()).Where(p => p.Name != "SessionKey" && p.Name != "Command"))
                {
                    var value = p.GetValue(source);
                    var name = Regex.Replace(p.Name, "^(As|For)(?=[A-Z])", "");
                    if (value != null && (Store.IsScalarType(value.GetType()) || value is IList && !(value is Array)) && (name == p.Name ? !fields.ContainsKey(name) || Store.IsDefault(fields[name]) : !Store.IsDefault(value)))
                    {
                        fields[name] = value;
                    }
                }
            }
            // …To<Y> names the value too (WmsTaskQueueId for AddPickingDocumentsToQueue).
            var to = Regex.Match(command, "To([A-Z][a-z]+)").Groups[1].Value;
            // Where an identity pins the container (PickingDocumentId), its enums are values (PriorityType).
            var pinned = fields.Where(f => !Store.IsDefault(f.Value)).Any(f => store.Items(typeof(object)).Any(i => store.Identity(i.GetType())?.Name == f.Key));
            // Change<X> / Assign<X> (ChangeAccount {CRMActionId, CRMAccountId}) gives the new value in the id whose last word before Id is X.
            var changed = Regex.Match(command, "^(Change|Assign)([A-Z][a-z]+)$").Groups[2].Value;
            var isKey = fields.ToDictionary(f => f.Key, f => !Mentions(command, f.Key) && !(to.Length > 0 && f.Key.Contains(to)) && !(changed.Length > 0 && f.Key.EndsWith(changed + "Id"))
                && (f.Value is IList || Regex.IsMatch(f.Key, "(Id|ID|Key|Code)[0-9]*$") || f.Value is Enum && !pinned));
            var keys = fields.Where(f => isKey[f.Key] && !Store.IsDefault(f.Value) && !(f.Value is IList l && l.Count == 0)).ToList();
            var values = fields.Where(f => !isKey[f.Key] && (Mentions(command, f.Key) || !Store.IsDefault(f.Value))).ToList();
            // An <X>ManipulationType that resets (RESET) clears <X> (AtdManipulationType: the leg's ATD).
            values.AddRange(fields.Where(f => f.Value is Enum && Regex.IsMatch(f.Key, "^[A-Z][A-Za-z]*ManipulationType$") && Regex.IsMatch(f.Value.ToString(), "^(Reset|Clear)$", RegexOptions.IgnoreCase))
                .Select(f => new KeyValuePair<string, object>(Regex.Replace(f.Key, "ManipulationType$", ""), null)).ToList());
            // Its <X>Name beside it (the action's AccountName) takes the name of the stored item the new id names (CRMAccountBrowserContainer.SubjectName).
            values.AddRange(values.Where(v => changed.Length > 0 && v.Key.EndsWith(changed + "Id")).SelectMany(v => store.FindByIdentity(new List<KeyValuePair<string, object>> { v }))
                .Select(i => Store.Members(i.GetType()).Where(m => m.Name.EndsWith("Name") && m.PropertyType == typeof(string) && !Regex.IsMatch(m.Name, "(Status|Type|Kind)Name$")).OrderBy(m => m.Name == "Name" || m.Name.EndsWith("SubjectName") ? 0 : 1).Select(m => m.GetValue(i) as string).FirstOrDefault(n => !string.IsNullOrEmpty(n)))
                .Where(n => n != null).Take(1).Select(n => new KeyValuePair<string, object>(changed + "Name", n)).ToList());
            // An <X>Id names a stored …<X>Container: its Name goes to the target its identity names where it holds <X>Name and not the id
            // (Destinatios2FinCenterSet: FinanceCenterId → FinanceCenterName).
            var names = keys.Where(k => k.Key.EndsWith("Id") && !(k.Value is IList)).Select(k => new KeyValuePair<string, object>(Regex.Replace(k.Key, "Id$", "Name"), store.Contracts.GetTypes()
                .Where(t => store.IsContainerType(t) && t.Name.EndsWith(Regex.Replace(k.Key, "Id$", "Container"))).SelectMany(store.Items)
                .Where(i => Store.Text(OwnId(i.GetType())?.GetValue(i)) == Store.Text(k.Value)).Select(i => Get(i, "Name")).FirstOrDefault())).Where(n => n.Value is string).ToList();
            // A value id (AddPickingDocumentsToQueue's WmsTaskQueueId) also writes, into a target's …Name of its last words (TaskQueueName), the name of the
            // stored item it names: its Name, else its …Name that begins with a word of its type (QueueTypeName).
            var valueNames = values.Where(v => v.Key.EndsWith("Id") && v.Value is int && !Store.IsDefault(v.Value)).SelectMany(v => store.FindByIdentity(new List<KeyValuePair<string, object>> { v }).Take(1)
                .Select(i => new KeyValuePair<string, object>(v.Key, Get(i, "Name") ?? Store.Members(i.GetType()).Where(m => m.PropertyType == typeof(string) && m.Name.EndsWith("Name")
                    && Words(i.GetType().Name).Contains(Words(m.Name).FirstOrDefault())).Select(m => m.GetValue(i)).FirstOrDefault()))).Where(n => n.Value is string).ToList();
            var count = 0;
            foreach (var o in store.Items(typeof(object)).SelectMany(i => Nested(i, 3)).ToList())
            {
                var t = o.GetType();
                // An id the type holds only at the end of one member's name stands for it (CustomerId → an overdue alert's InvoiceCustomerId).
                var held = keys.Select(k => t.GetProperty(k.Key) != null || !k.Key.EndsWith("Id") || k.Value is IList ? k : Store.Members(t).Where(m => m.Name.EndsWith(k.Key)).Take(2).ToList() is List<PropertyInfo> ends && ends.Count == 1
                    ? new KeyValuePair<string, object>(ends[0].Name, k.Value) : k).ToList();
                // A DocumentId it doesn't hold stands for its one <X>Id with an <X>Number and <X>Date beside it (an overdue alert's InvoiceId).
                held = held.Select(k => k.Key != "DocumentId" || t.GetProperty(k.Key) != null ? k : Store.Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id")
                    && t.GetProperty(Regex.Replace(m.Name, "Id$", "Number")) != null && t.GetProperty(Regex.Replace(m.Name, "Id$", "Date")) != null).ToList() is List<PropertyInfo> documents && documents.Count == 1
                    ? new KeyValuePair<string, object>(documents[0].Name, k.Value) : k).ToList();
                held = held.Where(k => t.GetProperty(k.Key) != null || store.IsIdentityField(t, k.Key) || k.Value is IList && Store.Singular(k.Key).Any(n => t.GetProperty(n) != null || t.GetProperty(n + "Id") != null)).ToList();
                // A value goes to the member of its name, case aside (SetShipmentEventAtadReq's Atd: ShipmentRouteLegDTO.ATD).
                var set = values.Select(v => t.GetProperty(v.Key) != null ? v : Store.Members(t).Where(m => string.Equals(m.Name, v.Key, StringComparison.OrdinalIgnoreCase))
                    .Select(m => new KeyValuePair<string, object>(m.Name, v.Value)).FirstOrDefault()).Where(v => v.Key != null && t.GetProperty(v.Key) != null).Concat(names.Where(n => t.GetProperty(n.Key)?.PropertyType == typeof(string) && t.GetProperty(Regex.Replace(n.Key, "Name$", "Id")) == null
                    && held.Any(h => store.Identity(t)?.Name == h.Key))).ToList();
                set.AddRange(valueNames.Where(n => t.GetProperty(n.Key) != null).SelectMany(n => Store.Members(t).Where(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "^[A-Z][A-Za-z]+Name$")
                    && Regex.Replace(n.Key, "Id$", "").EndsWith(Regex.Replace(m.Name, "Name$", ""))).Take(1).Select(m => new KeyValuePair<string, object>(m.Name, n.Value))).Where(k => set.All(v => v.Key != k.Key)).ToList());
                if (held.Count > 0 && set.Count > 0 && store.Fits(o, held))
                {
                    set.ForEach(v => Set(o, v.Key, v.Value));
                    Answer(response, new List<object> { o }, t);
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// The identity, or, without one, the one int …Id that has no …Name beside it (CompanyFinanceCenterContainer's SubjectId, not HeadId).
        /// </summary>
        private PropertyInfo OwnId(Type t)
        {
            var own = Store.KeyLike(t).Where(p => p.PropertyType == typeof(int) && p.Name.EndsWith("Id") && t.GetProperty(Regex.Replace(p.Name, "Id$", "Name")) == null).ToList();
            return store.Identity(t) ?? (own.Count == 1 ? own[0] : null);
        }

        /// <summary>
        /// A Set&lt;State&gt; command that names stored items (CrmSetIrrelevantSingle with EmailMessageId) writes the state
        /// into their text …Status (CRMStatus "Irrelevant"); Set&lt;State&gt;Back gives them the status they had before it.
        /// </summary>
        private void SetState(List<KeyValuePair<string, object>> filter, object response, string command)
        {
            var set = Regex.Match(command, "Set((?:[A-Z][a-z]+){1,2}?)(Back)?(Single|Multi|Multiple)?$");
            // Set…AsRead (SetShipmentRequestWorkBenchAsRead): the items it names are seen: their IsModified/IsUnread flags are cleared.
            var read = Regex.IsMatch(command, "^Set[A-Za-z]*AsRead$") ? store.FindByIdentity(filter) : new List<object>();
            read.ForEach(i => Store.Members(i.GetType()).Where(p => p.PropertyType == typeof(bool) && Regex.IsMatch(p.Name, "^Is(Modified|Unread)$")).ToList().ForEach(p => p.SetValue(i, false)));
            var found = set.Success ? store.FindByIdentity(filter) : new List<object>();
            foreach (var status in found.SelectMany(i => Store.Members(i.GetType()).Where(p => p.PropertyType == typeof(string) && p.Name.EndsWith("Status")).Select(p => new { i, p })))
            {
                var key = Tuple.Create(status.i, status.p.Name);
                if (!set.Groups[2].Success)
                {
                    previous[key] = status.p.GetValue(status.i) as string;
                    status.p.SetValue(status.i, set.Groups[1].Value);
                }
                else if (previous.TryGetValue(key, out var before))
                {
                    status.p.SetValue(status.i, before);
                    previous.Remove(key);
                }
            }
            found.Union(read).GroupBy(i => i.GetType()).ToList().ForEach(g => Answer(response, g.ToList(), g.Key));
        }

        /// <summary>
        /// An associate command (ShipmentExternalDocumentAssosiate {NDocId, ShipmentId}) links the stored container that one
        /// id names to what another names: its list of links (NDocDTO.Connectors) gets one with the other id and the …Type
        /// value that the other field's name is a word of (ShipmentId → BRIRENEX_SHIPMENT). False when nothing is linked.
        /// </summary>
        private bool Link(List<KeyValuePair<string, object>> filter)
        {
            var ids = filter.Where(f => f.Key.EndsWith("Id") && f.Value is int).ToList();
            var linked = false;
            foreach (var f in ids)
            {
                foreach (var owner in store.FindByIdentity(new List<KeyValuePair<string, object>> { f }).Where(o => Store.Links(o.GetType()) != null))
                {
                    var links = Store.Links(owner.GetType());
                    var element = Store.ListElementType(links.PropertyType);
                    var kind = Store.Members(element).First(x => x.PropertyType.IsEnum && x.Name.EndsWith("Type"));
                    var list = (IList)links.GetValue(owner) ?? (IList)Activator.CreateInstance(links.PropertyType);
                    foreach (var other in ids.Where(o => o.Key != f.Key))
                    {
                        var value = Enum.GetNames(kind.PropertyType).FirstOrDefault(n => Words(n).Contains(Regex.Replace(other.Key, "Id$", "").ToLowerInvariant()));
                        if (value != null && !list.Cast<object>().Any(l => Equals(Get(l, "Id"), other.Value) && kind.GetValue(l).ToString() == value))
                        {
                            var link = Activator.CreateInstance(element);
                            Set(link, "Id", other.Value);
                            kind.SetValue(link, Enum.Parse(kind.PropertyType, value));
                            list.Add(link);
                            linked = true;
                        }
                    }
                    links.SetValue(owner, list);
                }
            }
            return linked;
        }

        /// <summary>
        /// Generate&lt;X&gt; with a day (GenerateCurrencyLog {CurrencyLogTemplate, BegDate}) makes the X of that day: the rows of X's
        /// type that the request carries (the template's CurrencyLog) are kept for the day, which the real server keeps beside them,
        /// and the day is stored as the item of the response's list named X…Date (CurrencyLogDate {BegDate}). Reads that give that day
        /// answer its rows; other days answer the stored rows (the seeded day's). False when the command names no type or the request no day.
        /// </summary>
        private bool Generate(List<KeyValuePair<string, object>> filter, List<object> carried, object response, string command)
        {
            var x = command.Substring("Generate".Length);
            var type = store.FindType(x + "Container") ?? store.FindType(x);
            var day = filter.FirstOrDefault(f => f.Value is DateTime && f.Key.StartsWith("Beg"));
            var dates = Store.Members(response.GetType()).Select(p => Store.ListElementType(p.PropertyType))
                .FirstOrDefault(e => e != null && e.Name.StartsWith(x) && day.Key != null && e.GetProperty(day.Key)?.PropertyType == typeof(DateTime));
            if (!store.IsContainerType(type) || dates == null)
            {
                return false;
            }
            var date = Activator.CreateInstance(dates);
            Set(date, day.Key, day.Value);
            Answer(response, new List<object> { store.Save(date) }, dates);
            var rows = carried.SelectMany(c => Nested(c, 1)).Where(type.IsInstanceOfType).ToList();
            generated[Tuple.Create(type, ((DateTime)day.Value).Date)] = rows;
            Answer(response, rows, type);
            return true;
        }

        /// <summary>
        /// …Generate&lt;Y&gt;&lt;X&gt;s with a &lt;Y&gt;Id and a list of rows of another type (TsFreeTarifGenerateShipmentObligations {ShipmentId,
        /// Obligations.Items}) stores an &lt;X&gt;Container a row, with the row's same-named fields (numbers as the container holds them) and
        /// the request's &lt;Y&gt;Id, made as a new container is: the reads by that id (GetShipmentObligations) list them. False when nothing fits.
        /// </summary>
        private bool GenerateFor(List<KeyValuePair<string, object>> filter, List<object> sources, string command)
        {
            var named = Regex.Match(command, "Generate([A-Z][a-z]+)([A-Z][a-z]+?)s(Req)?$");
            var type = store.FindType(named.Groups[2].Value + "Container");
            var owner = filter.FirstOrDefault(f => f.Key == named.Groups[1].Value + "Id" && f.Value is int);
            var rows = sources.SelectMany(s => Nested(s, 2)).SelectMany(o => Store.Members(o.GetType()).Select(m => m.GetValue(o)).OfType<IList>().SelectMany(l => l.Cast<object>()))
                .Where(i => i != null && i.GetType().Assembly == store.Contracts && i.GetType().IsClass && i.GetType() != type).Distinct().ToList();
            if (!store.IsContainerType(type) || owner.Key == null || type.GetProperty(owner.Key) == null || rows.Count == 0)
            {
                return false;
            }
            Func<Type, bool> number = t => t.IsPrimitive && t != typeof(bool) || t == typeof(decimal);
            foreach (var row in rows.Select(r => Placed(r, filter)))
            {
                var made = New(type, 0);
                foreach (var m in Store.Members(row.GetType()).Where(m => Store.IsScalarType(m.PropertyType) && !Store.IsDefault(m.GetValue(row))))
                {
                    // A row's <X>Summary text stands for an <X>Name (a tariff line's CustomerSummary: the obligation's CustomerName).
                    var to = type.GetProperty(m.Name) ?? type.GetProperty(Regex.Replace(m.Name, "Summary$", "Name"));
                    if (to != null && to.CanWrite && to != store.Identity(type) && (to.PropertyType == m.PropertyType || number(to.PropertyType) && number(m.PropertyType)))
                    {
                        to.SetValue(made, Convert.ChangeType(m.GetValue(row), to.PropertyType));
                    }
                }
                // A row's <W>Code that the container doesn't hold, naming a stored item of a kind the container holds as <Kind>Code (ServiceCode TR:
                // the ArticleContainer TR), gives it that kind's members from the row's <W>… (ArticleCode, ArticleName ← ServiceName) and the item's id.
                foreach (var code in Store.Members(row.GetType()).Where(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "^[A-Z][a-z]+Code$") && type.GetProperty(m.Name) == null && !Store.IsDefault(m.GetValue(row))).ToList())
                {
                    var word = code.Name.Substring(0, code.Name.Length - 4);
                    var item = store.Items(typeof(object)).FirstOrDefault(o => Get(o, "Code") as string == (string)code.GetValue(row) && type.GetProperty(Stem(o.GetType()) + "Code") != null && store.Identity(o.GetType()) != null);
                    if (item == null)
                    {
                        continue;
                    }
                    Store.Members(row.GetType()).Where(m => m.Name.StartsWith(word) && m.PropertyType == typeof(string)).ToList().ForEach(m => Set(made, Stem(item.GetType()) + m.Name.Substring(word.Length), m.GetValue(row)));
                    Set(made, store.Identity(item.GetType()).Name, store.Identity(item.GetType()).GetValue(item));
                }
                type.GetProperty(owner.Key).SetValue(made, owner.Value);
                Fresh(made);
                // It then holds what a saved position holds from its own values: its booked amounts, its parties' full names, its document and balance amounts.
                Booked(made);
                Held(made);
                store.Save(made);
            }
            return true;
        }

        /// <summary>
        /// Process&lt;…&gt; with a list of ids (ProcessSelectedEmails {EmailMessageIds, CRMAccountId}) makes of the stored items it names what
        /// the response holds: a new container of the response member's type, the subclass that shares most fields with them
        /// (CRMActionContactContainer for an EmailMessage: From, Subject, To, Cc, Bc), with the first item's same-named fields and the
        /// request's, stored and answered. False when it names no stored item or the response holds no container.
        /// </summary>
        private bool Process(List<KeyValuePair<string, object>> filter, object response, string command)
        {
            var lists = filter.Where(f => f.Value is IList && f.Key.EndsWith("Ids")).ToList();
            var first = lists.Count == 0 ? null : store.Items(typeof(object)).Where(i => store.Fits(i, lists) && lists.All(l => Store.Singular(l.Key).Any(n => i.GetType().GetProperty(n) != null)))
                .OrderBy(i => Store.Singular(lists[0].Key).Contains(store.Identity(i.GetType())?.Name) ? 0 : 1).FirstOrDefault();
            var member = Store.Members(response.GetType()).FirstOrDefault(p => store.IsContainerType(p.PropertyType));
            Func<Type, int> shared = t => Store.Members(first.GetType()).Count(m => Store.IsScalarType(m.PropertyType) && t.GetProperty(m.Name)?.PropertyType == m.PropertyType);
            var type = first == null || member == null ? null : store.Contracts.GetTypes().Where(t => member.PropertyType.IsAssignableFrom(t) && !t.IsAbstract && store.IsContainerType(t))
                .OrderByDescending(shared).FirstOrDefault();
            if (type == null)
            {
                return false;
            }
            var made = Made(type, filter.Where(f => !(f.Value is IList)).ToList(), command);
            var own = store.Identity(type);
            foreach (var m in Store.Members(first.GetType()).Where(m => Store.IsScalarType(m.PropertyType) && m.Name != own?.Name && type.GetProperty(m.Name)?.PropertyType == m.PropertyType && Store.IsDefault(Get(made, m.Name))))
            {
                Set(made, m.Name, m.GetValue(first));
            }
            member.SetValue(response, store.Save(made));
            Linked(store.Items(typeof(object)).Where(i => store.Fits(i, lists) && lists.All(l => Store.Singular(l.Key).Any(n => i.GetType().GetProperty(n) != null))).ToList());
            return true;
        }

        /// <summary>
        /// An add (delete, remove) of an &lt;X&gt; to (from) a &lt;Y&gt; that carries a text &lt;W&gt;&lt;X&gt;Key and the &lt;Y&gt;Id (CommandType_addRoleToWarehouse
        /// {AdditionalRoleKey OPER, WarehouseId 2}): in each stored container that holds that id, itself or in a part (WarehoseConfigTemplate.Config.WarehouseId),
        /// and a list of rows with an &lt;X&gt;Key (RoleTemplates), an add puts a copy of the list's first row for the stored &lt;X&gt; of that Key, its values
        /// that were the first row's &lt;X&gt;'s (RoleText, Config.RoleName) and its &lt;X&gt;&lt;Member&gt; (RoleKey, RoleId) that &lt;X&gt;'s; a remove takes out the
        /// rows of that key. The Y itself stays. False when the command and request name no such pair.
        /// </summary>
        private bool Allotted(List<KeyValuePair<string, object>> filter, string command)
        {
            var named = Regex.Match(Pascal(command), "(?i:(add|delete|remove))_?([A-Z][a-z]+)_?(?i:(to|from))_?([A-Z][a-z]+)$");
            var x = named.Groups[2].Value;
            var key = filter.FirstOrDefault(f => named.Success && f.Value is string v && v.Length > 0 && Regex.IsMatch(f.Key, "^[A-Z][A-Za-z]+" + x + "Key$"));
            var y = filter.FirstOrDefault(f => named.Success && f.Key == named.Groups[4].Value + "Id" && f.Value is int v && v != 0);
            if (key.Key == null || y.Key == null)
            {
                return false;
            }
            var kind = store.FindType(x + "Container") ?? store.FindType(x);
            Func<object, object> item = k => kind == null ? null : store.Items(kind).FirstOrDefault(i => string.Equals(Store.Text(Get(i, "Key") ?? Get(i, x + "Key")), Store.Text(k), StringComparison.OrdinalIgnoreCase));
            var add = named.Groups[1].Value.ToLowerInvariant() == "add";
            var chosen = item(key.Value);
            foreach (var holder in store.Items(typeof(object)).Where(i => Nested(i, 1).Any(n => Store.Text(Get(n, y.Key)) == Store.Text(y.Value))).ToList())
            {
                foreach (var list in Store.Members(holder.GetType()).Where(m => Store.ListElementType(m.PropertyType)?.GetProperty(x + "Key")?.PropertyType == typeof(string)).Select(m => m.GetValue(holder)).OfType<IList>())
                {
                    var mine = list.Cast<object>().Where(r => string.Equals(Get(r, x + "Key") as string, key.Value as string, StringComparison.OrdinalIgnoreCase)).ToList();
                    mine.ForEach(r => list.Remove(r));
                    var first = list.Cast<object>().FirstOrDefault();
                    if (!add || chosen == null)
                    {
                        continue;
                    }
                    var copy = first == null ? New(Store.ListElementType(list.GetType()), 1) : DeepCopy(first);
                    var before = first == null ? null : item(Get(first, x + "Key"));
                    foreach (var part in Nested(copy, 1))
                    {
                        foreach (var m in Store.Members(part.GetType()).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType)))
                        {
                            var was = before == null ? null : Store.Members(kind).FirstOrDefault(k => Store.IsScalarType(k.PropertyType) && !Store.IsDefault(k.GetValue(before)) && Store.Text(k.GetValue(before)) == Store.Text(m.GetValue(part)));
                            var own = Store.Members(kind).FirstOrDefault(k => Store.IsScalarType(k.PropertyType) && (m.Name == x + k.Name || m.Name == k.Name && m.Name.StartsWith(x)));
                            Set(part, m.Name, (own ?? was)?.GetValue(chosen) ?? m.GetValue(part));
                        }
                        Set(part, y.Key, y.Value);
                    }
                    list.Add(copy);
                }
            }
            return true;
        }

        /// <summary>
        /// A list of containers that the create carries (the wizard's Roles) takes the place of the chosen item's list whose elements share
        /// most of their members (RoleTemplates: RoleTitle): one element for each, a copy of that list's first, with their same-named fields
        /// in it and its parts (Config.RoleId, RoleName), and, of the stored &lt;X&gt; their &lt;X&gt;Id names (RoleId: a RoleContainer), its members
        /// as &lt;X&gt;&lt;Member&gt; (RoleKey ← Key) and its Name as &lt;X&gt;Text (RoleText: the role shown).
        /// </summary>
        private void Given(object chosen, List<object> carried)
        {
            foreach (var given in carried.Where(c => c != chosen).SelectMany(c => Store.Members(c.GetType()).Select(m => m.GetValue(c))).OfType<IList>().Where(l => l.Count > 0 && store.IsContainerType(Store.ListElementType(l.GetType()))).ToList())
            {
                var from = Store.ListElementType(given.GetType());
                Func<PropertyInfo, int> shared = m => Store.Members(from).Count(f => Store.IsScalarType(f.PropertyType) && Store.ListElementType(m.PropertyType).GetProperty(f.Name)?.PropertyType == f.PropertyType);
                var into = Store.Members(chosen.GetType()).Where(m => store.IsContainerType(Store.ListElementType(m.PropertyType)) && m.GetValue(chosen) is IList && shared(m) > 0).OrderByDescending(shared).FirstOrDefault();
                if (into == null)
                {
                    continue;
                }
                var first = ((IList)into.GetValue(chosen)).Cast<object>().FirstOrDefault();
                var list = (IList)Activator.CreateInstance(into.PropertyType);
                foreach (var e in given.Cast<object>())
                {
                    var copy = first == null ? New(Store.ListElementType(into.PropertyType), 1) : DeepCopy(first);
                    var named = Store.Members(from).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && m.Name.Length > 2)
                        .SelectMany(m => store.FindByIdentity(new[] { new KeyValuePair<string, object>(m.Name, m.GetValue(e)) }).Where(i => Stem(i.GetType()) == m.Name.Substring(0, m.Name.Length - 2)).Take(1)
                        .Select(i => new { Stem = m.Name.Substring(0, m.Name.Length - 2), Item = i })).ToList();
                    foreach (var part in Nested(copy, 2))
                    {
                        foreach (var m in Store.Members(from).Where(m => Store.IsScalarType(m.PropertyType) && part.GetType().GetProperty(m.Name)?.PropertyType == m.PropertyType))
                        {
                            Set(part, m.Name, m.GetValue(e));
                        }
                        foreach (var n in named)
                        {
                            foreach (var m in Store.Members(n.Item.GetType()).Where(m => Store.IsScalarType(m.PropertyType) && part.GetType().GetProperty(n.Stem + m.Name)?.PropertyType == m.PropertyType))
                            {
                                Set(part, n.Stem + m.Name, m.GetValue(n.Item));
                            }
                            if (part.GetType().GetProperty(n.Stem + "Text")?.PropertyType == typeof(string))
                            {
                                Set(part, n.Stem + "Text", Get(n.Item, "Name"));
                            }
                        }
                    }
                    list.Add(copy);
                }
                into.SetValue(chosen, list);
            }
        }

        /// <summary>
        /// Flat rows (ExternalInventoryFlatContainer) make the container their name tells (ExternalInventoryContainer) with the fields they share with it,
        /// the request's (WarehouseId: the stored warehouse's name in WarehouseName) and a line a row in its list of lines, by same-named fields. A line's
        /// Internal&lt;Q&gt; beside the row's External&lt;Q&gt; is what the store holds of the row's codes (the &lt;Q&gt;…InStock of the stored items with its
        /// ArticleCode, of those the request's ids select: WarehouseId, its stock rows by their WarehouseName), and its Difference the one less the other.
        /// It is stored and its identity answered (InventoryComparisonId). False when the name tells no such container.
        /// </summary>
        private bool Unflatten(List<object> rows, List<KeyValuePair<string, object>> filter, object response, string command)
        {
            var flat = rows[0].GetType();
            var whole = store.FindType(Regex.Replace(flat.Name, "FlatContainer$", "Container"));
            var lines = whole == null ? null : Store.Members(whole).FirstOrDefault(m => store.IsContainerType(Store.ListElementType(m.PropertyType)));
            var id = whole == null ? null : OwnId(whole);
            if (lines == null || id == null)
            {
                return false;
            }
            var made = Made(whole, filter.Where(f => !(f.Value is IList) && !f.Key.EndsWith("Id")).ToList(), command);
            Store.Members(whole).Where(m => Store.IsScalarType(m.PropertyType) && flat.GetProperty(m.Name)?.PropertyType == m.PropertyType && Store.IsDefault(m.GetValue(made))).ToList()
                .ForEach(m => m.SetValue(made, flat.GetProperty(m.Name).GetValue(rows[0])));
            Store.Members(whole).Where(m => Regex.IsMatch(m.Name, "Created(At|On|Date)$") && m.PropertyType == typeof(DateTime) && Store.IsDefault(m.GetValue(made))).ToList().ForEach(m => m.SetValue(made, DateTime.Now));
            foreach (var f in filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && whole.GetProperty(Regex.Replace(f.Key, "Id$", "Name"))?.PropertyType == typeof(string)))
            {
                var named = store.FindByIdentity(new List<KeyValuePair<string, object>> { f }).Select(i => Get(i, "Name") as string ?? Get(i, Regex.Replace(f.Key, "Id$", "Name")) as string).FirstOrDefault(n => n != null);
                Set(made, Regex.Replace(f.Key, "Id$", "Name"), named);
            }
            var element = Store.ListElementType(lines.PropertyType);
            var list = (IList)Activator.CreateInstance(lines.PropertyType);
            var ids = filter.Where(f => f.Value is int && f.Key.EndsWith("Id")).ToList();
            foreach (var row in rows)
            {
                var line = New(element, 0);
                foreach (var x in Store.Members(element).Where(x => Store.IsScalarType(x.PropertyType) && flat.GetProperty(x.Name) != null))
                {
                    var from = flat.GetProperty(x.Name);
                    if ((Nullable.GetUnderlyingType(x.PropertyType) ?? x.PropertyType) == (Nullable.GetUnderlyingType(from.PropertyType) ?? from.PropertyType))
                    {
                        x.SetValue(line, from.GetValue(row));
                    }
                }
                var codes = Store.Members(flat).Where(k => k.PropertyType == typeof(string) && k.Name.EndsWith("Code") && !string.IsNullOrEmpty(k.GetValue(row) as string))
                    .Select(k => new KeyValuePair<string, object>(k.Name, k.GetValue(row))).ToList();
                foreach (var external in Store.Members(element).Where(x => x.Name.StartsWith("External") && x.PropertyType == typeof(decimal)))
                {
                    var q = external.Name.Substring("External".Length);
                    var own = element.GetProperty("Internal" + q);
                    if (own == null || codes.Count == 0)
                    {
                        continue;
                    }
                    var held = store.Items(typeof(object)).Where(i => i.GetType() != flat && codes.All(k => i.GetType().GetProperty(k.Key) != null) && store.Fits(i, codes.Concat(ids).ToList()))
                        .Select(i => Store.Members(i.GetType()).FirstOrDefault(m => m.Name.StartsWith(q) && m.Name.EndsWith("InStock"))?.GetValue(i))
                        .Sum(v => decimal.TryParse(Store.Text(v), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m);
                    own.SetValue(line, Convert.ChangeType(held, own.PropertyType));
                    var difference = element.GetProperty("Difference");
                    difference?.SetValue(line, Convert.ChangeType((decimal)external.GetValue(line) - held, difference.PropertyType));
                }
                list.Add(line);
            }
            lines.SetValue(made, list);
            if (Store.IsDefault(id.GetValue(made)))
            {
                id.SetValue(made, store.Items(whole).Select(i => id.GetValue(i)).OfType<int>().DefaultIfEmpty(0).Max() + 1);
            }
            var saved = store.Save(made);
            Set(response, id.Name, id.GetValue(saved));
            Answer(response, new List<object> { saved }, whole);
            return true;
        }

        /// <summary>
        /// Rows saved with a header of the request's fields (ShipmentsSadInfoSave: Shipments with CmNumber, CmDate, CmCaCode, CmId), the selected
        /// ones where they hold IsSelected, also stand as the rows of the stored list type that holds their id as its own and most of the header
        /// (ShipmentCustomsDTO by ShipmentId): made or updated with the header, their same-named fields, and &lt;W&gt;&lt;X&gt;, W a word of that type's name,
        /// from their &lt;X&gt;, &lt;X&gt;Name or &lt;X&gt; without Name (CustomsQuantity from Quantity, CustomsConsignor from ConsignorName); an id of the
        /// header left 0 that the type holds (CmId) takes the next one.
        /// </summary>
        private void Declare(List<object> carried, List<KeyValuePair<string, object>> filter)
        {
            var header = filter.Where(f => !(f.Value is IList)).ToList();
            foreach (var group in carried.GroupBy(c => c.GetType()).Where(g => header.Count > 0))
            {
                var rowType = group.Key;
                var ids = Store.Members(rowType).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id")).ToList();
                if (ids.Count != 1)
                {
                    continue;
                }
                var id = ids[0];
                Func<Type, int> shared = t => header.Count(f => t.GetProperty(f.Key) != null);
                var target = store.Contracts.GetTypes().Where(t => t != rowType && !t.IsAssignableFrom(rowType) && !rowType.IsAssignableFrom(t) && store.IsContainerType(t)
                    && t.GetProperty(id.Name)?.PropertyType == typeof(int) && store.Identity(t)?.Name == id.Name && shared(t) >= 2 && store.Items(t).Any())
                    .OrderByDescending(shared).FirstOrDefault();
                if (target == null)
                {
                    continue;
                }
                var words = Store.Tokens(target.Name);
                var next = new Dictionary<string, object>();
                foreach (var m in Store.Members(target).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && m.Name != id.Name && !header.Any(f => f.Key == m.Name) && rowType.GetProperty(m.Name) == null))
                {
                    next[m.Name] = store.Items(target).Select(i => (int)m.GetValue(i)).DefaultIfEmpty(0).Max() + 1;
                }
                foreach (var r in group.Where(r => !(Get(r, "IsSelected") is bool selected) || selected))
                {
                    var row = store.Items(target).FirstOrDefault(i => Equals(id.GetValue(r), target.GetProperty(id.Name).GetValue(i))) ?? New(target, 0);
                    foreach (var m in Store.Members(target).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType)))
                    {
                        var word = words.FirstOrDefault(w => m.Name.StartsWith(w) && m.Name.Length > w.Length);
                        var x = word == null ? null : m.Name.Substring(word.Length);
                        var from = rowType.GetProperty(m.Name) ?? (x == null ? null : rowType.GetProperty(x) ?? rowType.GetProperty(x + "Name") ?? rowType.GetProperty(Regex.Replace(x, "Name$", "")));
                        var value = header.FirstOrDefault(f => f.Key == m.Name).Value ?? (next.TryGetValue(m.Name, out var n) ? n : null)
                            ?? (from != null && (Nullable.GetUnderlyingType(m.PropertyType) ?? m.PropertyType) == from.PropertyType ? from.GetValue(r) : null);
                        if (!Store.IsDefault(value))
                        {
                            Set(row, m.Name, value);
                        }
                    }
                    // Its …Resume/…Summary text reads as another stored row's, with that row's own values (not ids) in it taken from this one
                    // (CustomsResume "ДВС 26BG00000100, статия 1" → "ДВС 26BG00000200, статия 7").
                    foreach (var m in Store.Members(target).Where(m => m.PropertyType == typeof(string) && m.CanWrite && Regex.IsMatch(m.Name, "(Resume|Summary)$")))
                    {
                        var other = store.Items(target).FirstOrDefault(i => i != row && !string.IsNullOrEmpty(m.GetValue(i) as string));
                        var values = other == null ? null : Store.Members(target).Where(p => p != m && !p.Name.EndsWith("Id") && Store.IsScalarType(p.PropertyType) && !Store.IsDefault(p.GetValue(other))).ToList();
                        if (other != null)
                        {
                            m.SetValue(row, Regex.Replace((string)m.GetValue(other), "[\\p{L}\\p{N}]+", t => values.FirstOrDefault(p => Store.Text(p.GetValue(other)) == t.Value) is PropertyInfo q ? Store.Text(q.GetValue(row)) ?? "" : t.Value));
                        }
                    }
                    store.Save(row);
                }
            }
        }

        /// <summary>
        /// A saved container whose part holds a chosen price offer (Srg.Proposal.Opportunity, a TSPriceAndOpportunity: a type of a first word
        /// &lt;P&gt; and Price) and the rows priced from it (Proposal.Obligations) prices the stored container of its identity that holds &lt;P&gt;Price
        /// (ShipmentRequestContainer.TsPrice): the sum of the rows' amounts, their currency, that sum against the offer's rows of the same
        /// RowIndex in &lt;P&gt;PricePercent, Is&lt;P&gt;Executed set and &lt;P&gt;PriceDirty cleared.
        /// </summary>
        private void Priced(object saved)
        {
            var identity = store.Identity(saved.GetType());
            foreach (var part in identity == null ? new List<object>() : Nested(saved, 1).Skip(1).ToList())
            {
                var offer = Store.Members(part.GetType()).Select(m => m.GetValue(part)).FirstOrDefault(v => v != null && store.IsContainerType(v.GetType()) && Regex.IsMatch(v.GetType().Name, "^[A-Z]+[a-z]*Price"));
                var rows = Store.Members(part.GetType()).Select(m => m.GetValue(part) as IList).FirstOrDefault(l => l != null && l.Count > 0 && Store.ListElementType(l.GetType())?.GetProperty("Amount") != null && Store.ListElementType(l.GetType()).GetProperty("RowIndex") != null);
                var p = offer == null ? "" : Regex.Match(offer.GetType().Name, "^[A-Z]+?(?=[A-Z][a-z])|^[A-Z][a-z]+").Value;
                var target = p.Length == 0 || rows == null ? null : store.Items(typeof(object)).FirstOrDefault(i => i != saved && i.GetType().GetProperty(identity.Name) is PropertyInfo id && Equals(id.GetValue(i), identity.GetValue(saved))
                    && Store.Members(i.GetType()).Any(m => string.Equals(m.Name, p + "Price", StringComparison.OrdinalIgnoreCase)));
                if (target == null)
                {
                    continue;
                }
                Func<object, decimal> amount = o => decimal.TryParse(Store.Text(Get(o, "Amount")), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
                var priced = rows.Cast<object>().ToList();
                var indexes = priced.Select(r => Get(r, "RowIndex") as string).ToList();
                var table = Nested(offer, 2).Where(o => Get(o, "RowIndex") is string index && indexes.Contains(index) && o.GetType().GetProperty("Amount") != null).Sum(amount);
                var price = priced.Sum(amount);
                foreach (var m in Store.Members(target.GetType()).Where(m => m.Name.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0 && m.CanWrite))
                {
                    var rest = Regex.Replace(m.Name, "(?i)^(Is)?" + p, "");
                    var value = rest == "Price" ? (object)price : rest == "PriceCurrency" ? Get(priced[0], "CurrencyCode") : rest == "PricePercent" && table != 0 ? (object)Math.Round(100 * price / table, 2)
                        : rest == "Executed" ? (object)true : rest == "PriceDirty" ? (object)false : null;
                    if (value != null)
                    {
                        Set(target, m.Name, m.PropertyType == typeof(string) && value is decimal d ? d.ToString(System.Globalization.CultureInfo.InvariantCulture) : value);
                    }
                }
            }
        }

        /// <summary>
        /// The lines of the stored documents of the report's warehouse that hold an article (the ids the line shares with the holder, the stock item or
        /// the report: ArticleId) under their first Quantity… amount (QuantityDocument): goods received (Delivery…DocumentContainer) come in (+1), goods
        /// issued (Picking…DocumentContainer) go out (-1), each on its DocumentDate; a cancelled document moves nothing.
        /// </summary>
        private IEnumerable<(object Document, object Line, int Sign, DateTime Date, decimal Quantity)> Moves(object holder, List<KeyValuePair<string, object>> fields)
        {
            foreach (var document in store.Items(typeof(object)).Where(d => Regex.IsMatch(d.GetType().Name, "^(Delivery|Picking)[A-Za-z]*DocumentContainer$") && store.Fits(d, fields)))
            {
                var type = document.GetType();
                var date = type.GetProperty("DocumentDate")?.GetValue(document) as DateTime?;
                if (date == null || Regex.IsMatch(Store.Text(type.GetProperty("Status")?.GetValue(document)), "^Cancel"))
                {
                    continue;
                }
                var sign = type.Name.StartsWith("Delivery") ? 1 : -1;
                foreach (var lines in Store.Members(type).Select(m => m.GetValue(document) as IList).Where(l => l != null))
                {
                    foreach (var line in lines.Cast<object>().Where(l => l != null))
                    {
                        var quantity = Store.Members(line.GetType()).FirstOrDefault(q => q.Name.StartsWith("Quantity") && q.PropertyType == typeof(decimal));
                        var shared = Store.Members(line.GetType()).Where(k => k.Name.EndsWith("Id") && k.Name != "WarehouseId" && holder.GetType().GetProperty(k.Name) != null).ToList();
                        if (quantity == null || shared.Count == 0 || shared.Any(k => Store.Text(k.GetValue(line)) != Store.Text(holder.GetType().GetProperty(k.Name).GetValue(holder))))
                        {
                            continue;
                        }
                        yield return (document, line, sign, date.Value.Date, (decimal)quantity.GetValue(line));
                    }
                }
            }
        }

        /// <summary>
        /// A movement report's row (BegDate, EndDate; Debit, Credit) from the lines that move the row's article (Moves), each by its date in the
        /// period: in are Debit, out Credit. What moved after the period is taken off ClosingBalance, and the period's Debit less Credit off OpeningBalance.
        /// </summary>
        private void Movement(object report, object row, object stocked, List<KeyValuePair<string, object>> fields)
        {
            var begin = report.GetType().GetProperty("BegDate")?.GetValue(report) as DateTime?;
            var end = report.GetType().GetProperty("EndDate")?.GetValue(report) as DateTime?;
            if (begin == null || end == null || row.GetType().GetProperty("Debit") == null || row.GetType().GetProperty("Credit") == null)
            {
                return;
            }
            decimal debit = 0, credit = 0, after = 0;
            foreach (var move in Moves(stocked, fields))
            {
                if (move.Date > end.Value.Date)
                {
                    after += move.Sign * move.Quantity;
                }
                else if (move.Date >= begin.Value.Date)
                {
                    debit += move.Sign > 0 ? move.Quantity : 0;
                    credit += move.Sign < 0 ? move.Quantity : 0;
                }
            }
            Set(row, "Debit", debit);
            Set(row, "Credit", credit);
            Set(row, "ClosingBalance", (decimal)(row.GetType().GetProperty("ClosingBalance")?.GetValue(row) ?? 0m) - after);
            Set(row, "OpeningBalance", (decimal)(row.GetType().GetProperty("OpeningBalance")?.GetValue(row) ?? 0m) - after - debit + credit);
        }

        /// <summary>
        /// The rows of a movement report of one item (an &lt;X&gt;MovementReport holding an &lt;X&gt;Id: ArticleMovementReport's ArticleId), by date: one a line
        /// that moves it (Moves) of a document done, a received delivery document (Received) or a shipped picking document (Shipped), in the period
        /// (BegDate–EndDate, or all with an Is…All… flag set): the document's and the line's same-named fields (DocumentNumber, DocumentDate, Lot),
        /// its date as Transaction…Date, the line's amount as Quantity and QuantityWithSign (less than 0 out), the row enum's Inbound…/Outbound… value
        /// (TransactionTypeCode), an &lt;A&gt;Or&lt;B&gt;Name the document's &lt;A&gt;Name in, its &lt;B&gt;Name out (SupplierOrCustomerName). The report's
        /// OpeningBalance is what they moved before the period, its ClosingBalance that and the period's, its Total… texts the period's in and out
        /// (TotalDelivered, TotalShipped); its empty &lt;X&gt;&lt;Y&gt; texts beside an &lt;X&gt;Id take the &lt;Y&gt; of the stored &lt;X&gt;Container of that id, or
        /// its member of those words' initials (ArticleCode: Code, ArticleMuName: MeasurementUnitName, WarehouseName: Name).
        /// </summary>
        private void Moved(object report, PropertyInfo list, List<KeyValuePair<string, object>> fields)
        {
            var type = report.GetType();
            var element = Store.ListElementType(list.PropertyType);
            var all = Store.Members(type).Any(f => Regex.IsMatch(f.Name, "^Is[A-Za-z]*All") && true.Equals(f.GetValue(report)));
            var begin = all ? DateTime.MinValue : ((DateTime)type.GetProperty("BegDate").GetValue(report)).Date;
            var end = all ? DateTime.MaxValue : ((DateTime)type.GetProperty("EndDate").GetValue(report)).Date;
            var rows = (IList)Activator.CreateInstance(list.PropertyType);
            decimal before = 0, input = 0, output = 0;
            foreach (var move in Moves(report, fields).OrderBy(m => m.Date).ThenBy(m => Store.Text(Get(m.Document, "DocumentNumber"))))
            {
                var status = Get(move.Document, "Status") as Enum;
                if (status == null || !Enum.GetNames(status.GetType()).Any(n => n == (move.Sign > 0 ? "Received" : "Shipped") && Equals(Enum.Parse(status.GetType(), n), status)) || move.Date > end)
                {
                    continue;
                }
                if (move.Date < begin)
                {
                    before += move.Sign * move.Quantity;
                    continue;
                }
                var row = New(element, 0);
                foreach (var from in new[] { move.Document, move.Line })
                {
                    Store.Members(from.GetType()).Where(f => Store.IsScalarType(f.PropertyType)).ToList().ForEach(f => Set(row, f.Name, f.GetValue(from)));
                }
                Store.Members(element).Where(f => Regex.IsMatch(f.Name, "^Transaction[A-Za-z]*Date$")).ToList().ForEach(f => Set(row, f.Name, move.Date));
                Set(row, "Quantity", move.Quantity);
                Set(row, "QuantityWithSign", move.Sign * move.Quantity);
                foreach (var code in Store.Members(element).Where(f => f.PropertyType.IsEnum))
                {
                    var name = Enum.GetNames(code.PropertyType).FirstOrDefault(n => n.StartsWith(move.Sign > 0 ? "Inbound" : "Outbound"));
                    if (name != null)
                    {
                        code.SetValue(row, Enum.Parse(code.PropertyType, name));
                    }
                }
                foreach (var party in Store.Members(element).Select(f => Regex.Match(f.Name, "^([A-Z][a-z]+)Or([A-Z][a-z]+)Name$")).Where(p => p.Success))
                {
                    Set(row, party.Value, Get(move.Document, party.Groups[move.Sign > 0 ? 1 : 2].Value + "Name"));
                }
                input += move.Sign > 0 ? move.Quantity : 0;
                output += move.Sign < 0 ? move.Quantity : 0;
                rows.Add(row);
            }
            list.SetValue(report, rows);
            Set(report, "OpeningBalance", before);
            Set(report, "ClosingBalance", before + input - output);
            Set(report, "TotalDelivered", Store.Text(input));
            Set(report, "TotalShipped", Store.Text(output));
            foreach (var id in fields)
            {
                var x = id.Key.Substring(0, id.Key.Length - 2);
                var item = store.FindByIdentity(new[] { id }).FirstOrDefault(i => i.GetType().Name == x + "Container");
                foreach (var text in Store.Members(type).Where(f => item != null && f.PropertyType == typeof(string) && f.Name.StartsWith(x) && f.Name.Length > x.Length && string.IsNullOrEmpty(f.GetValue(report) as string)))
                {
                    var y = text.Name.Substring(x.Length);
                    var from = Store.Members(item.GetType()).FirstOrDefault(f => f.Name == y) ?? Store.Members(item.GetType()).FirstOrDefault(f => Store.Tokens(f.Name).Count > 1
                        && string.Equals(string.Concat(Store.Tokens(f.Name).Take(Store.Tokens(f.Name).Count - 1).Select(w => w[0])) + Store.Tokens(f.Name).Last(), y, StringComparison.OrdinalIgnoreCase));
                    Set(report, text.Name, from?.GetValue(item) as string);
                }
            }
        }

        /// <summary>
        /// A report sent to be made (an &lt;X&gt;Report without an identity, InventoryReport) gets in its empty list of &lt;R&gt; rows a row per stored
        /// &lt;X&gt;&lt;R&gt;Container (InventoryItemContainer for its Items) that holds what the report names (WarehouseId where they hold it), with its
        /// same-named fields, a number kept as text read as the number (QuantityInStock "10" → 10); one of a movement report of one item
        /// (ArticleMovementReport) the lines that moved it (Moved).
        /// </summary>
        private void Report(object report)
        {
            var type = report.GetType();
            var x = Regex.Match(type.Name, "^([A-Z][A-Za-z]*)Report$").Groups[1].Value;
            // One of a movement report of one item (ArticleMovementReport) is that item's id (ArticleId).
            var one = Regex.Match(x, "^([A-Z][A-Za-z]*)Movement$").Groups[1].Value;
            if (x.Length == 0 || store.Identity(type) != null && store.Identity(type).Name != one + "Id")
            {
                return;
            }
            var fields = Scalars(report).Where(f => f.Key.EndsWith("Id")).ToList();
            foreach (var m in Store.Members(type).Where(m => Store.ListElementType(m.PropertyType) is Type e && store.IsContainerType(e) && !((m.GetValue(report) as IList)?.Count > 0)))
            {
                var element = Store.ListElementType(m.PropertyType);
                var source = store.FindType(x + element.Name + "Container") ?? store.FindType(x + element.Name);
                // Else those of its first words (InventoryMovementReport: InventoryItemContainer, the stock of each article).
                for (var w = Store.Tokens(x).ToList(); source == null && w.Count > 1; w.RemoveAt(w.Count - 1))
                {
                    source = store.FindType(string.Join("", w.Take(w.Count - 1)) + element.Name + "Container");
                }
                // Else, of a movement report of one item (ArticleMovementReport's ArticleId), the lines that moved it.
                if (source == null && one.Length > 0 && fields.Any(f => f.Key == one + "Id"))
                {
                    Moved(report, m, fields);
                    continue;
                }
                if (source == null || source == element)
                {
                    continue;
                }
                var rows = (IList)Activator.CreateInstance(m.PropertyType);
                // A false Show…WithZero… flag (ShowItemsWithZeroInventory) leaves out the rows whose quantities are all 0.
                var zero = Store.Members(type).Any(f => Regex.IsMatch(f.Name, "^Show[A-Za-z]*WithZero") && false.Equals(f.GetValue(report)));
                foreach (var i in store.Items(source).Where(i => store.Fits(i, fields)))
                {
                    var row = New(element, 0);
                    foreach (var from in Store.Members(source).Where(f => Store.IsScalarType(f.PropertyType) && element.GetProperty(f.Name)?.CanWrite == true))
                    {
                        var to = element.GetProperty(from.Name);
                        var target = Nullable.GetUnderlyingType(to.PropertyType) ?? to.PropertyType;
                        var value = from.GetValue(i);
                        if (value is string text && (target == typeof(decimal) || target == typeof(int)) && decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var number))
                        {
                            value = Convert.ChangeType(number, target);
                        }
                        Set(row, to.Name, value);
                    }
                    // Its balances (OpeningBalance, ClosingBalance) that the source doesn't hold are the source's stock (QuantityInStock), less
                    // what moved after the period (ClosingBalance) and in it (OpeningBalance); Debit and Credit are what moved in the period.
                    var stock = Store.Members(source).FirstOrDefault(q => q.Name.StartsWith("Quantity") && q.Name.EndsWith("Stock"));
                    foreach (var b in Store.Members(element).Where(b => stock != null && b.Name.EndsWith("Balance") && b.PropertyType == typeof(decimal) && source.GetProperty(b.Name) == null))
                    {
                        decimal.TryParse(Store.Text(stock.GetValue(i)), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var held);
                        b.SetValue(row, held);
                    }
                    Movement(report, row, i, fields);
                    var quantities = Store.Members(element).Where(q => q.Name.StartsWith("Quantity") && q.PropertyType == typeof(decimal) && source.GetProperty(q.Name) != null).ToList();
                    if (!zero || quantities.Any(q => (decimal)q.GetValue(row) != 0))
                    {
                        rows.Add(row);
                    }
                }
                m.SetValue(report, rows);
            }
        }

        /// <summary>
        /// A list type whose stored rows stand one to one, by its identity, for the other stored containers of the saved one's type
        /// (NE_CourseDTO.CourseId for RoadCourseContainer 201 and 202) gets a row for it too, or its row takes what changed: its same-named
        /// fields, &lt;IdStem&gt;&lt;X&gt; from &lt;X&gt; (CourseStatusName from StatusName), an &lt;X&gt;Summary[Ex] from &lt;X&gt;, &lt;X&gt;1, &lt;X&gt;2… (RegPlateSummaryEx "CA1234AB / CA5678BC").
        /// </summary>
        private void Rows(object saved, bool made = false)
        {
            var type = saved.GetType();
            var identity = store.Identity(type);
            var key = identity?.GetValue(saved);
            var others = identity == null ? new List<string>() : store.Items(type).Where(i => i.GetType() == type && !Equals(identity.GetValue(i), key)).Select(i => Store.Text(identity.GetValue(i))).ToList();
            var stem = identity == null ? "" : Regex.Replace(identity.Name, "(Id|Key)$", "");
            foreach (var t in store.Contracts.GetTypes().Where(t => others.Count > 0 && t.GetProperty(identity.Name)?.PropertyType == identity.PropertyType && !t.IsAssignableFrom(type) && !type.IsAssignableFrom(t)
                && store.IsContainerType(t) && (store.Identity(t) == null || store.Identity(t).Name == identity.Name)).ToList())
            {
                var rows = store.Items(t).Where(i => i.GetType() == t).ToList();
                var held = rows.Select(i => Store.Text(t.GetProperty(identity.Name).GetValue(i))).Where(i => i != Store.Text(key)).ToList();
                if (held.Count != others.Count || !others.All(held.Contains))
                {
                    continue;
                }
                var row = rows.FirstOrDefault(i => Equals(t.GetProperty(identity.Name).GetValue(i), key));
                var fresh = row == null;
                row = row ?? New(t, 0);
                foreach (var m in Store.Members(t).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType)))
                {
                    var same = type.GetProperty(m.Name);
                    var value = same?.PropertyType == m.PropertyType ? same.GetValue(saved) : null;
                    var bare = m.Name.StartsWith(stem) ? type.GetProperty(m.Name.Substring(stem.Length)) : null;
                    value = Store.IsDefault(value) && bare?.PropertyType == m.PropertyType ? bare.GetValue(saved) : value;
                    var summary = Regex.Match(m.Name, "^(.+)Summary(Ex)?$").Groups[1].Value;
                    value = Store.IsDefault(value) && summary.Length > 0 && m.PropertyType == typeof(string) ? string.Join(" / ", Store.Members(type)
                        .Where(x => x.PropertyType == typeof(string) && Regex.IsMatch(x.Name, "^" + summary + "[0-9]?$")).OrderBy(x => x.Name).Select(x => x.GetValue(saved) as string).Where(v => !string.IsNullOrEmpty(v))) : value;
                    // A new row's status text is the one the rows of the other stored containers in the same state (…Status) all hold (course "нов").
                    var states = Store.Members(type).Where(x => x.PropertyType.IsEnum && Regex.IsMatch(x.Name, "(Status|State)$")).ToList();
                    var alike = fresh && Store.IsDefault(value) && m.PropertyType == typeof(string) && m.Name.EndsWith("StatusName") && states.Count > 0 ? rows.Where(i => store.Items(type)
                        .Any(o => o.GetType() == type && Equals(identity.GetValue(o), t.GetProperty(identity.Name).GetValue(i)) && states.All(x => Equals(x.GetValue(o), x.GetValue(saved)))))
                        .Select(i => m.GetValue(i) as string).Distinct().ToList() : new List<string>();
                    value = alike.Count == 1 ? alike[0] : value;
                    if (fresh || !Store.IsDefault(value))
                    {
                        Set(row, m.Name, value);
                    }
                }
                if (fresh && made)
                {
                    Standing(row, saved);
                }
                store.Save(row);
            }
            // A list whose rows name stored items of several kinds by one id that names no type, with the number of their kind (CDItemDTO.ItemId:
            // shipment 101 ItemTypeId 2, course 201 ItemTypeId 1), gets a row for a saved item of a kind it lists whose index (a text of |-parts) is
            // that of one listed (a terminal's new shipment made from the same template): its id and the number of its kind.
            Func<object, IEnumerable<string>> index = o => Nested(o, 1).SelectMany(n => Store.Members(n.GetType()).Where(m => m.PropertyType == typeof(string)).Select(m => m.GetValue(n) as string)).Where(v => v != null && v.Contains("|"));
            var ofKind = identity == null ? new List<object>() : store.Items(typeof(object)).Where(i => store.Identity(i.GetType())?.Name == identity.Name && i != saved).ToList();
            foreach (var t in store.Contracts.GetTypes().Where(t => ofKind.Count > 0 && store.IsContainerType(t) && store.Items(t).Any()))
            {
                var ids = Store.Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && !m.Name.EndsWith("TypeId")).ToList();
                var kind = Store.Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("TypeId")).ToList();
                if (ids.Count != 1 || kind.Count != 1 || store.FindType(Regex.Replace(ids[0].Name, "Id$", "Container")) != null || store.Items(t).Any(i => Equals(ids[0].GetValue(i), key)))
                {
                    continue;
                }
                Func<object, object> idOf = o => store.Identity(o.GetType()).GetValue(o);
                var listed = store.Items(t).Where(i => ofKind.Any(o => Equals(idOf(o), ids[0].GetValue(i)))).ToList();
                var kinds = listed.Select(i => kind[0].GetValue(i)).Distinct().ToList();
                if (kinds.Count != 1 || listed.Count == store.Items(t).Count() || !ofKind.Where(o => listed.Any(i => Equals(idOf(o), ids[0].GetValue(i)))).SelectMany(index).Intersect(index(saved)).Any())
                {
                    continue;
                }
                var row = New(t, 0);
                ids[0].SetValue(row, key);
                kind[0].SetValue(row, kinds[0]);
                // Its texts are the kind's: those its rows all hold alike (ItemType), those that hold each row's id with its own (Details "пратка 104");
                // its …Status the first code the program's lists asked that rows hold (exp), so it is listed under that one only.
                foreach (var m in Store.Members(t).Where(m => m.CanWrite && m.PropertyType == typeof(string)))
                {
                    var texts = listed.Select(i => m.GetValue(i) as string ?? "").ToList();
                    var code = m.Name.EndsWith("Status") ? askedCodes.FirstOrDefault(c => store.Items(t).Any(i => m.GetValue(i) as string == c)) : null;
                    m.SetValue(row, code ?? (texts.Distinct().Count() == 1 ? texts[0] : listed.All(i => (m.GetValue(i) as string ?? "").Contains(Store.Text(ids[0].GetValue(i))))
                        ? texts[0].Replace(Store.Text(ids[0].GetValue(listed[0])), Store.Text(key)) : m.GetValue(row)));
                }
                store.Save(row);
            }
        }

        /// <summary>
        /// The items a command made something from or for by their ids (ProcessSelectedEmails, …AttachEmailMessageByEmailMessageIds) are linked to it:
        /// a text …Status of theirs takes the linked state that a read of the contract's commands names for their type (CrmGetConnectedEmails → EmailMessage.CRMStatus "Connected").
        /// </summary>
        private void Linked(List<object> items)
        {
            var reads = store.Contracts.GetTypes().Where(t => t.IsEnum && t.Name.EndsWith("CommandTypes")).SelectMany(Enum.GetNames)
                .Select(n => Regex.Match(n, "(?:Get|Load|Select|List|Show)((?:Connect|Attach|Link|Assign)[a-z]*ed)([A-Z][a-z]+?)s?$")).Where(m => m.Success).ToList();
            foreach (var p in items.SelectMany(i => Store.Members(i.GetType()).Where(m => m.PropertyType == typeof(string) && m.Name.EndsWith("Status")).Select(m => Tuple.Create(i, m))))
            {
                var state = reads.Where(m => p.Item1.GetType().Name.StartsWith(m.Groups[2].Value)).Select(m => m.Groups[1].Value).FirstOrDefault();
                if (state == null)
                {
                    continue;
                }
                previous[Tuple.Create(p.Item1, p.Item2.Name)] = p.Item2.GetValue(p.Item1) as string;
                p.Item2.SetValue(p.Item1, state);
            }
        }

        /// <summary>
        /// An add (remove) of two ids, each held by a stored row (CourseId, ShipmentLegId): the rows that hold the one the command names last, under its name or another spelling
        /// (NE_Shipment02DTO.shipment_route_leg_id, ShipmentContainer.LegId), and not as their identity, get the other in its member (CourseLinkId),
        /// or have it cleared where they hold it. False when no row holds one id and a member for the other.
        /// </summary>
        private bool Join(List<KeyValuePair<string, object>> filter, object response, string command, bool add)
        {
            var ids = filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && !Store.IsDefault(f.Value)).ToList();
            if (ids.Count != 2 || !ids.All(f => store.Items(typeof(object)).Any(i => Spelled(i.GetType(), f.Key) is PropertyInfo m && Equals(m.GetValue(i), f.Value))))
            {
                return false;
            }
            var joined = new List<object>();
            // The rows of what the command names last (…ShipmentLegAdd: the leg; ShpmentId by the ShipmentId it spells) take the other id.
            foreach (var one in ids.OrderByDescending(f => store.Items(typeof(object)).Select(i => i.GetType()).Distinct().Select(t => Spelled(t, f.Key)?.Name).Concat(new[] { f.Key }).Where(n => n != null)
                .Max(n => command.IndexOf(Regex.Replace(n, "Id$", ""), StringComparison.OrdinalIgnoreCase))).Take(1))
            {
                var other = ids.First(f => f.Key != one.Key);
                // A link type the command names before its verb (ExternalTransportShipmentDTO) that holds the one id and not the other keeps a link row
                // under the other (ExternalTransportId 501), with the one, the next …LinkId and the plain values of the stored item the one names; a remove takes it out.
                var link = store.FindType(Regex.Replace(command, "(Add|Remove)$", "DTO"));
                if (link != null && store.Identity(link) == null && Spelled(link, one.Key) is PropertyInfo held && Spelled(link, other.Key) == null)
                {
                    var rows = store.Items(link).Where(i => store.KeptUnder(i).Equals(other) && Equals(held.GetValue(i), one.Value)).ToList();
                    if (!add)
                    {
                        rows.ForEach(i => store.Remove(i));
                    }
                    else if (rows.Count == 0)
                    {
                        var row = Activator.CreateInstance(link);
                        store.FindByIdentity(new[] { new KeyValuePair<string, object>(held.Name, one.Value) }).SelectMany(i => Store.Members(i.GetType()).Where(m => Store.IsScalarType(m.PropertyType) && !Store.IsDefault(m.GetValue(i)))
                            .Select(m => new KeyValuePair<string, object>(m.Name, m.GetValue(i)))).ToList().ForEach(f => Set(row, f.Key, f.Value));
                        held.SetValue(row, one.Value);
                        Store.Members(link).Where(m => m.Name.EndsWith("LinkId") && m.PropertyType == typeof(int)).ToList().ForEach(m => m.SetValue(row, store.Items(link).Select(i => (int)m.GetValue(i)).DefaultIfEmpty(0).Max() + 1));
                        store.Keep(row, other);
                    }
                    return true;
                }
                // A link member (CourseLinkId) takes a link id of its own, the other id and the next two digits of its links (20101, Store.Linked),
                // and the row the next order among that other's rows (OrderInCourse).
                var own = (int)other.Value * 100 + 1 + store.Items(typeof(object)).SelectMany(i => Store.Members(i.GetType()).Where(m => m.Name.EndsWith("LinkId") && m.PropertyType == typeof(int))
                    .Select(m => (int)m.GetValue(i))).Where(v => v > 9999 && v / 100 == (int)other.Value).Select(v => v % 100).DefaultIfEmpty(0).Max();
                foreach (var i in store.Items(typeof(object)).Where(i => Spelled(i.GetType(), one.Key) is PropertyInfo m && Equals(m.GetValue(i), one.Value)).ToList())
                {
                    var to = Spelled(i.GetType(), other.Key);
                    if (to != null && to.PropertyType == typeof(int) && to != store.Identity(i.GetType()) && (add || Equals(Store.Linked(to, to.GetValue(i)), other.Value)))
                    {
                        var linked = add && to.Name != other.Key && to.Name.EndsWith("LinkId");
                        var order = linked ? Store.Members(i.GetType()).FirstOrDefault(m => m.PropertyType == typeof(int) && m.Name.StartsWith("Order") && m.Name.EndsWith(Regex.Replace(to.Name, "LinkId$", ""))) : null;
                        order?.SetValue(i, store.Items(i.GetType()).Where(o => o != i && Equals(Store.Linked(to, to.GetValue(o)), other.Value)).Select(o => (int)order.GetValue(o)).DefaultIfEmpty(0).Max() + 1);
                        to.SetValue(i, linked ? own : add ? other.Value : 0);
                        joined.Add(i);
                    }
                }
            }
            joined.GroupBy(i => i.GetType()).ToList().ForEach(g => Answer(response, g.ToList(), g.Key));
            return joined.Count > 0;
        }

        /// <summary>
        /// Move&lt;Y&gt;Up/Dn {&lt;Y&gt;Id} (MoveShipmentLinkUp {ShipmentLinkId 20102}): the stored rows whose link (CourseLinkId) has that id swap their order
        /// in what the link names (OrderInCourse) with the previous (Up) or next (Dn) row of the same one; rows that share an order are numbered first.
        /// False when no row holds the link.
        /// </summary>
        private bool Move(List<KeyValuePair<string, object>> filter, string command)
        {
            var move = Regex.Match(command, "^Move([A-Z][A-Za-z]*)(Up|Dn|Down)$");
            var id = filter.FirstOrDefault(f => move.Success && f.Key == move.Groups[1].Value + "Id" && f.Value is int);
            var moved = false;
            foreach (var t in id.Key == null ? new List<Type>() : store.Items(typeof(object)).Select(i => i.GetType()).Distinct().ToList())
            {
                var link = Store.Members(t).FirstOrDefault(m => m.PropertyType == typeof(int) && m.Name.EndsWith("LinkId"));
                var order = link == null ? null : Store.Members(t).FirstOrDefault(m => m.PropertyType == typeof(int) && m.Name.StartsWith("Order") && m.Name.EndsWith(Regex.Replace(link.Name, "LinkId$", "")));
                var row = order == null ? null : store.Items(t).FirstOrDefault(i => i.GetType() == t && Equals(link.GetValue(i), id.Value));
                if (row == null)
                {
                    continue;
                }
                var rows = store.Items(t).Where(i => i.GetType() == t && Equals(Store.Linked(link, link.GetValue(i)), Store.Linked(link, link.GetValue(row)))).OrderBy(i => (int)order.GetValue(i)).ToList();
                if (rows.Select(i => order.GetValue(i)).Distinct().Count() < rows.Count)
                {
                    rows.ForEach(i => order.SetValue(i, rows.IndexOf(i) + 1));
                }
                var next = rows.IndexOf(row) + (move.Groups[2].Value == "Up" ? -1 : 1);
                if (next >= 0 && next < rows.Count)
                {
                    var was = order.GetValue(row);
                    order.SetValue(row, order.GetValue(rows[next]));
                    order.SetValue(rows[next], was);
                }
                moved = true;
            }
            return moved;
        }

        /// <summary>
        /// The member a request's id field names on a type: as the store reads it, else with one more word in lower case with underscores
        /// (ShipmentLegId → shipment_route_leg_id), else without the first word of the type's name (ShipmentContainer: ShipmentLegId → LegId).
        /// </summary>
        private static PropertyInfo Spelled(Type t, string key)
        {
            var words = Store.Tokens(key).Select(w => w.ToLowerInvariant()).ToList();
            return Store.Member(t, key) ?? Store.Members(t).FirstOrDefault(m => m.Name.Contains("_") && m.Name.ToLowerInvariant().Split('_').ToList() is List<string> w && w.Count == words.Count + 1
                    && w.Last() == words.Last() && Enumerable.Range(1, w.Count - 2).Any(x => w.Take(x).Concat(w.Skip(x + 1)).SequenceEqual(words)))
                ?? Store.Members(t).FirstOrDefault(m => Store.Tokens(t.Name).First() + m.Name == key)
                // Else the member it spells with one letter left out (ExternalTransportShipmentAddReq.ShpmentId → ShipmentId).
                ?? Store.Members(t).FirstOrDefault(m => m.Name.Length == key.Length + 1 && Enumerable.Range(1, key.Length - 1).Any(x => m.Name.Remove(x, 1) == key));
        }

        /// <summary>
        /// A remove …From&lt;Y&gt; that names stored items by a list of ids (DeletePickingDocumentsFromQueue with
        /// PickingDocumentsIds) takes them out of Y: their members named with Y (WmsTaskQueueId, TaskQueueName) are
        /// cleared, the items stay. False when the command names no Y or no item.
        /// </summary>
        private bool TakeOut(List<KeyValuePair<string, object>> filter, object response, string command)
        {
            var from = Regex.Match(command, "From([A-Z][a-z]+)$").Groups[1].Value;
            var lists = filter.Where(f => f.Value is IList).ToList();
            var items = from.Length == 0 || lists.Count == 0 ? new List<object>() : store.Items(typeof(object)).Where(i => store.Fits(i, lists)
                && lists.All(l => Store.Singular(l.Key).Any(n => i.GetType().GetProperty(n) != null || i.GetType().GetProperty(n + "Id") != null))).ToList();
            foreach (var m in items.SelectMany(i => Store.Members(i.GetType()).Where(m => m.Name.Contains(from) && Regex.IsMatch(m.Name, "(Id|Name)$")).Select(m => new { i, m })))
            {
                m.m.SetValue(m.i, m.m.PropertyType.IsValueType ? Activator.CreateInstance(m.m.PropertyType) : null);
            }
            items.GroupBy(i => i.GetType()).ToList().ForEach(g => Answer(response, g.ToList(), g.Key));
            return items.Count > 0;
        }

        /// <summary>
        /// A state change of a container made for a stored one (Close_ControlByDeliveryOrder: the control block made for DeliveryOrderId 1) whose answer
        /// has a plain &lt;X&gt;Id of a third stored kind of the stored one's family (DeliveryDocumentId for a DeliveryOrder) makes that X of the stored one, as a create for its id does (its lines), with the
        /// plain values the two share but its kind's number, code and state, and the next number of X's (ДД-0002 → ДД-0003); it is stored and answered.
        /// An X a read took for the stored one (a seeded document) stays as it is beside the new one.
        /// </summary>
        private void Result(List<object> found, object response, string command)
        {
            // Made for it as it was before a save put another of its identity in its place (Save_ControlByDeliveryOrder).
            var own = found.Count == 1 ? store.Identity(found[0].GetType()) : null;
            var pair = madeFor.Where(k => own != null && k.Key.GetType() == found[0].GetType() && Equals(own.GetValue(k.Key), own.GetValue(found[0]))).Select(k => k.Value).FirstOrDefault();
            if (pair.Key == null)
            {
                return;
            }
            var source = store.FindByIdentity(new List<KeyValuePair<string, object>> { pair }).FirstOrDefault(i => i.GetType() != found[0].GetType());
            foreach (var p in Store.Members(response.GetType()).Where(p => p.PropertyType == typeof(int) && p.Name.EndsWith("Id") && Store.IsDefault(p.GetValue(response))))
            {
                var type = store.FindType(Regex.Replace(p.Name, "Id$", "Container"));
                if (source == null || !store.IsContainerType(type) || type == source.GetType() || type == found[0].GetType() || store.Identity(type)?.Name != p.Name || !store.Items(type).Any()
                    || Store.Tokens(type.Name)[0] != Store.Tokens(source.GetType().Name)[0])
                {
                    continue;
                }
                // One per stored one: an X already made for it with its lines (by a read that named it) is that X, numbered now.
                var fresh = Made(type, new List<KeyValuePair<string, object>> { pair }, command);
                var before = store.Items(type).FirstOrDefault(i => i != fresh && !taken.Contains(i) && madeFor.TryGetValue(i, out var k) && k.Equals(pair) && SameLines(i, fresh)
                    && Store.Members(type).Where(m => (m.GetValue(fresh) as IList)?.Count > 0).All(m => (m.GetValue(i) as IList)?.Count > 0));
                if (before != null)
                {
                    madeFor.Remove(fresh);
                }
                var made = before ?? fresh;
                foreach (var m in Store.Members(type).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType) && m != store.Identity(type) && !Regex.IsMatch(m.Name, "(Number|Code|TypeName|Status|StatusName)$")
                    && (Store.IsDefault(m.GetValue(made)) || before != null && m.PropertyType != typeof(DateTime)) && source.GetType().GetProperty(m.Name)?.PropertyType == m.PropertyType))
                {
                    m.SetValue(made, source.GetType().GetProperty(m.Name).GetValue(source));
                }
                foreach (var m in Store.Members(type).Where(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "(Number|Code)$")))
                {
                    // The kind's code its stored ones hold (DD), its number the next after theirs.
                    var held = store.Items(type).Select(i => m.GetValue(i) as string).Where(v => !string.IsNullOrEmpty(v)).ToList();
                    m.SetValue(made, m.Name.EndsWith("Code") ? held.GroupBy(v => v).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault() : null);
                }
                Numbered(made);
                if (before == null)
                {
                    store.Identity(type).SetValue(made, store.Items(type).Select(i => (int)store.Identity(type).GetValue(i)).DefaultIfEmpty(0).Max() + 1);
                }
                Answer(response, new List<object> { store.Save(made) }, type);
            }
        }

        /// <summary>
        /// The rows that a list type whose rows hold their id in another spelling (NE_Shipment02DTO.shipment_id) lists for the stored
        /// containers that id names (ShipmentContainer, and an Sg by its Main part: a saved shipment) that it doesn't hold yet:
        /// rows with their same-named fields, one level down too; where its rows stand for some of them, only those whose index
        /// (a text of |-separated parts) begins as theirs do (a road shipment, not an air one).
        /// </summary>
        private List<object> Unlisted(Type type, PropertyInfo rowId)
        {
            var rows = new List<object>();
            var shown = rowId == null || !rowId.Name.Contains("_") ? new List<object>() : store.Items(typeof(object)).Where(v => v.GetType() != type
                && store.Identity(v.GetType()) is PropertyInfo vid && Store.Member(type, vid.Name) == rowId
                && (v.GetType().Name == Regex.Replace(vid.Name, "Id$", "Container") || store.IsContainerType(v.GetType().GetProperty("Main")?.PropertyType))).ToList();
            var held = shown.Count == 0 ? null : store.Items(type).Select(i => Store.Text(rowId.GetValue(i))).ToList();
            Func<object, string> shownId = v => Store.Text(store.Identity(v.GetType()).GetValue(v));
            Func<IEnumerable<object>, IEnumerable<string>> heads = vs => vs.SelectMany(v => Nested(v, 1)).SelectMany(o => Store.Members(o.GetType()).Select(m => m.GetValue(o)))
                .OfType<string>().Where(x => x.Contains("|")).Select(x => x.Substring(0, x.IndexOf('|')));
            var kinds = shown.Count == 0 ? null : heads(shown.Where(v => held.Contains(shownId(v)))).Distinct().ToList();
            foreach (var same in shown.Where(v => !held.Contains(shownId(v))).GroupBy(shownId).Where(g => kinds.Count == 0 || heads(g).Any(kinds.Contains)).ToList())
            {
                var row = Activator.CreateInstance(type);
                foreach (var o in same.SelectMany(v => Nested(v, 1)))
                {
                    foreach (var m in Store.Members(o.GetType()).Where(m => Store.IsScalarType(m.PropertyType) && !Store.IsDefault(m.GetValue(o))))
                    {
                        var to = Store.Member(type, m.Name);
                        if (to != null && to.PropertyType == m.PropertyType && Store.IsDefault(to.GetValue(row)))
                        {
                            to.SetValue(row, m.GetValue(o));
                        }
                    }
                }
                // An int …_id that the stored rows all hold and the row lacks (shipment_route_leg_id) is the item's one member its last words spell
                // (ShipmentContainer.LegId), else the next number after the rows', and the row is then stored with it (a new shipment's route leg).
                var numbered = false;
                foreach (var x in Store.Members(type).Where(x => x.PropertyType == typeof(int) && x != rowId && x.Name.Contains("_") && Store.IsDefault(x.GetValue(row))
                    && store.Items(type).Any() && store.Items(type).All(i => !Store.IsDefault(x.GetValue(i)))).ToList())
                {
                    var words = x.Name.ToLowerInvariant().Split('_');
                    var holder = same.Select(v => Store.Members(v.GetType()).Where(m => m.PropertyType == typeof(int) && Store.Tokens(m.Name).Select(w => w.ToLowerInvariant()).ToList() is List<string> w
                        && w.Count > 1 && w.Count < words.Length && w.SequenceEqual(words.Skip(words.Length - w.Count))).Select(m => m.GetValue(v)).ToList()).FirstOrDefault(h => h.Count == 1 && !Store.IsDefault(h[0]));
                    numbered = numbered || holder == null;
                    x.SetValue(row, holder?[0] ?? store.Items(type).Concat(rows).Select(i => (int)x.GetValue(i)).Max() + 1);
                }
                // Its text status (status_code) is the one the rows of the stored items in its state (…Status) all hold, else the one
                // their rows hold that begins as a word that stores an item (new: a copied shipment is a new one), each item and row as
                // it was before a state change of its own.
                Func<object, PropertyInfo, object> state = (v, x) => previous.TryGetValue(Tuple.Create(v, x.Name), out var was) ? Enum.Parse(x.PropertyType, was) : x.GetValue(v);
                foreach (var s in Store.Members(type).Where(s => s.PropertyType == typeof(string) && Regex.IsMatch(s.Name, "(?i)status_?(code|name)?$") && Store.IsDefault(s.GetValue(row))))
                {
                    var peers = shown.Where(v => held.Contains(shownId(v)) && same.Any(o => o.GetType() == v.GetType() && Store.Members(o.GetType()).Where(x => x.PropertyType.IsEnum
                        && Regex.IsMatch(x.Name, "(Status|State)$")).ToList() is List<PropertyInfo> st && st.Count > 0 && st.All(x => Equals(x.GetValue(o), state(v, x))))).Select(shownId).ToList();
                    Func<object, string> before = i => previous.TryGetValue(Tuple.Create(i, s.Name), out var was) ? was : s.GetValue(i) as string;
                    var alike = store.Items(type).Where(i => peers.Contains(Store.Text(rowId.GetValue(i)))).Select(before).Distinct().ToList();
                    s.SetValue(row, alike.Count == 1 ? alike[0] : store.Items(type).Select(before)
                        .FirstOrDefault(v => v != null && storeWords.Any(w => v.StartsWith(w.Substring(0, 3), StringComparison.OrdinalIgnoreCase))));
                }
                rows.Add(row);
                if (numbered)
                {
                    store.Save(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// The rows without an identity that show a stored item by their one plain …Id (CDItemDTO.ItemId, not ItemTypeId) where the id is the own id of a
        /// stored item of the kind the request's id names (ShipmentId 101) and of no other kind.
        /// </summary>
        private IEnumerable<object> Showing(KeyValuePair<string, object> id)
        {
            var kinds = store.Items(typeof(object)).Where(o => store.Identity(o.GetType()) is PropertyInfo own && own.Name.EndsWith("Id") && Store.Text(own.GetValue(o)) == Store.Text(id.Value))
                .Select(o => store.Identity(o.GetType()).Name).Distinct().ToList();
            if (kinds.Count != 1 || kinds[0] != id.Key)
            {
                return Enumerable.Empty<object>();
            }
            return store.Items(typeof(object)).Where(i => store.Identity(i.GetType()) == null && Store.Member(i.GetType(), id.Key) == null
                && Store.Members(i.GetType()).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && !m.Name.EndsWith("TypeId")).ToList() is List<PropertyInfo> ids
                && ids.Count == 1 && Store.Text(ids[0].GetValue(i)) == Store.Text(id.Value));
        }

        /// <summary>
        /// An add (delete, remove) of two ids where one names a stored item and the other a stored item of another type, named after To (From), with a list
        /// of the first one's type (COMMAND_ADD_MEASUREMENT_UNIT_TO_GROUP {MeasurementUnitId, MeasurementUnitGroupId}: the group's Items) puts the item in that list
        /// (takes it out, by its identity). False when the ids name no such pair.
        /// </summary>
        private bool Enlist(List<KeyValuePair<string, object>> filter, object response, string command, bool add)
        {
            var ids = filter.Where(f => f.Key.EndsWith("Id") && (f.Value is int || f.Value is string) && !Store.IsDefault(f.Value)).ToList();
            // The holder is what the command names after To or From (…_TO_GROUP: MeasurementUnitGroupContainer).
            var holder = Regex.Match(command, "(?<=_|[a-z])(?i:to|from)_?([A-Za-z]+)$").Groups[1].Value;
            if (ids.Count != 2 || holder.Length == 0)
            {
                return false;
            }
            // By its identity, or a text id named after its type (MeasurementUnitContainer.MeasurementUnitId).
            Func<Type, PropertyInfo> own = t => store.Identity(t) ?? (Regex.Replace(t.Name, "(Container|DTO)$", "") + "Id" is string name && t.GetProperty(name)?.PropertyType == typeof(string) ? t.GetProperty(name) : null);
            Func<KeyValuePair<string, object>, List<object>> named = f => store.Items(typeof(object)).Where(i => own(i.GetType())?.Name == f.Key && Store.Text(own(i.GetType()).GetValue(i)) == Store.Text(f.Value)).ToList();
            foreach (var pair in new[] { ids, Enumerable.Reverse(ids).ToList() })
            {
                var item = named(pair[0]).FirstOrDefault();
                var owners = item == null ? new List<object>() : named(pair[1]).Where(o => o.GetType() != item.GetType() && o.GetType().Name.IndexOf(holder, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                foreach (var owner in owners)
                {
                    var list = Store.Members(owner.GetType()).FirstOrDefault(m => Store.ListElementType(m.PropertyType)?.IsInstanceOfType(item) == true);
                    if (list == null)
                    {
                        continue;
                    }
                    var held = (IList)list.GetValue(owner) ?? (IList)Activator.CreateInstance(list.PropertyType);
                    var same = held.Cast<object>().Where(o => o != null && Store.Text(Get(o, pair[0].Key)) == Store.Text(pair[0].Value)).ToList();
                    if (add && same.Count == 0)
                    {
                        held.Add(item);
                    }
                    same.Where(o => !add).ToList().ForEach(held.Remove);
                    list.SetValue(owner, held);
                    Answer(response, new List<object> { owner }, owner.GetType());
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Set&lt;Type&gt;&lt;What&gt;For&lt;Y&gt; (Remove…) that carries only ids (SetInvoiceOverdueAlertPaymentExceptionForInvoice {DocumentId}) marks the stored items
        /// of Type that the ids name, by the member of that name, else the one that ends in it (CustomerId → InvoiceCustomerId), else Y's (DocumentId → InvoiceId);
        /// other ids are left out. It sets (clears) what What names: a flag with a word of it, a number …Type with a word of it to the place of For&lt;Y&gt;
        /// among the commands that differ only there (ForInvoice 1, ForClient 2), a text that a stored item of Type holds as What (NextNotificationType
        /// InFinalState; a remove gives back the one before); a text beside one so set (ExceptionAbr, NextNotificationTypeName) reads as the stored items
        /// with that value read it. False when the command names no stored type or no item.
        /// </summary>
        private bool SetFor(List<KeyValuePair<string, object>> filter, object response, string command)
        {
            var type = store.Contracts.GetTypes().Where(t => store.IsContainerType(t) && store.Items(t).Any() && Regex.IsMatch(command, "^(Set|Remove)" + t.Name + "[A-Z][A-Za-z]*For[A-Z][a-z]+$"))
                .OrderByDescending(t => t.Name.Length).FirstOrDefault();
            if (type == null)
            {
                return false;
            }
            var parts = Regex.Match(command, "^(Set|Remove)" + type.Name + "([A-Za-z]+)For([A-Z][a-z]+)$");
            var set = parts.Groups[1].Value == "Set";
            var what = parts.Groups[2].Value;
            var ids = new List<KeyValuePair<string, object>>();
            foreach (var f in filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && !Store.IsDefault(f.Value)))
            {
                var ends = Store.Members(type).Where(m => m.Name.EndsWith(f.Key)).ToList();
                var member = type.GetProperty(f.Key) ?? (ends.Count == 1 ? ends[0] : type.GetProperty(parts.Groups[3].Value + "Id"));
                if (member != null && !ids.Any(i => i.Key == member.Name))
                {
                    ids.Add(new KeyValuePair<string, object>(member.Name, f.Value));
                }
            }
            var found = ids.Count == 0 ? new List<object>() : store.Items(type).Where(i => Store.Matches(i, ids)).ToList();
            var words = Store.Tokens(what).Where(w => w.Length > 3).ToList();
            // The place of For<Y> among the commands of the same enum that differ only after For.
            var siblings = store.Contracts.GetTypes().Where(t => t.IsEnum && Enum.GetNames(t).Contains(command)).SelectMany(Enum.GetNames)
                .Where(n => n.StartsWith(Regex.Replace(command, "For[A-Z][a-z]+$", "For"))).ToList();
            foreach (var i in found)
            {
                foreach (var m in Store.Members(type).Where(m => m.CanWrite))
                {
                    object value;
                    if (m.PropertyType == typeof(bool) && Store.Tokens(m.Name).Any(words.Contains))
                    {
                        value = set;
                    }
                    else if (m.PropertyType == typeof(int) && m.Name.EndsWith("Type") && Store.Tokens(m.Name).Any(words.Contains))
                    {
                        value = set ? siblings.IndexOf(command) + 1 : 0;
                    }
                    else if (m.PropertyType == typeof(string) && store.Items(type).Any(o => (string)m.GetValue(o) == what))
                    {
                        var key = Tuple.Create(i, m.Name);
                        value = set ? what : previous.TryGetValue(key, out var before) ? before : null;
                        if (set && (string)m.GetValue(i) != what)
                        {
                            previous[key] = (string)m.GetValue(i);
                        }
                        // The flags that the stored items in that state all hold set come with it (a written-off alert's InvoiceAbandoned), with the
                        // texts named after them (InvoiceCanceledAbandonedText) as those items read; a remove gives back the ones before.
                        var alike = store.Items(type).Where(o => o != i && (string)m.GetValue(o) == what).ToList();
                        // A remove from the state (Активиране of a written-off alert) counts the item itself among those in it: the flags they all hold
                        // go back to what was before, or, where nothing was recorded (a seeded one), to false and their texts to empty.
                        var leaving = !set && (string)m.GetValue(i) == what;
                        alike = leaving ? alike.Concat(new[] { i }).ToList() : alike;
                        foreach (var flag in Store.Members(type).Where(f => f.PropertyType == typeof(bool) && f.CanWrite && (alike.Count > 0 && alike.All(o => (bool)f.GetValue(o)) || !set && previous.ContainsKey(Tuple.Create(i, f.Name)))).ToList())
                        {
                            var last = Regex.Match(flag.Name, "[A-Z][a-z]+$").Value;
                            foreach (var x in Store.Members(type).Where(t => t == flag || t.PropertyType == typeof(string) && t.CanWrite && last.Length > 0 && t.Name.Contains(last)))
                            {
                                var held = Tuple.Create(i, x.Name);
                                if (set && !previous.ContainsKey(held))
                                {
                                    previous[held] = Store.Text(x.GetValue(i));
                                }
                                var now = set ? (x == flag ? "True" : alike.Select(o => x.GetValue(o) as string).FirstOrDefault(n => !string.IsNullOrEmpty(n))) : previous.TryGetValue(held, out var was) ? was : leaving ? (x == flag ? "False" : null) : Store.Text(x.GetValue(i));
                                x.SetValue(i, x == flag ? (object)(now == "True") : now);
                                if (!set)
                                {
                                    previous.Remove(held);
                                }
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }
                    m.SetValue(i, value);
                    // Its text beside it (ExceptionType → ExceptionAbr) reads as the stored items with that value read it.
                    var stem = Regex.Replace(m.Name, "[A-Z][a-z]+$", "");
                    foreach (var text in Store.Members(type).Where(t => t != m && t.PropertyType == typeof(string) && stem.Length > 0 && t.Name.StartsWith(stem) && t.CanWrite))
                    {
                        text.SetValue(i, store.Items(type).Where(o => o != i && Equals(m.GetValue(o), value)).Select(o => text.GetValue(o) as string).FirstOrDefault(n => !string.IsNullOrEmpty(n)));
                    }
                }
            }
            Answer(response, found, type);
            return found.Count > 0;
        }

        /// <summary>
        /// A reserved document's lines (ReservePickingDocument, a group's Reserve): each line's &lt;Q&gt;Reserved takes what the free stock of its article covers,
        /// up to its &lt;Q&gt;Document, out of its stock rows (Stock): their &lt;Q&gt;Free goes down and their &lt;Q&gt;Reserved up by that much, so a later reserve sees
        /// only what is left. A shipped one's (ShipWmsPickingDocument) lines ship what their &lt;Q&gt;Document has left after their &lt;Q&gt;Dispatched (Ship).
        /// </summary>
        private void Reserve(object document, bool ship = false)
        {
            foreach (var line in Nested(document, 2).Where(o => o != document && o.GetType().GetProperty("ArticleId")?.PropertyType == typeof(int)))
            {
                foreach (var reserved in Store.Members(line.GetType()).Where(m => m.Name.EndsWith("Reserved") && m.PropertyType == typeof(decimal)).ToList())
                {
                    var q = reserved.Name.Substring(0, reserved.Name.Length - "Reserved".Length);
                    var held = (decimal)reserved.GetValue(line);
                    var dispatched = Number(Get(line, q + "Dispatched"));
                    if (!(Get(line, q + "Document") is decimal wanted))
                    {
                        continue;
                    }
                    if (ship)
                    {
                        Ship(document, line, q, wanted - dispatched, dispatched);
                    }
                    else
                    {
                        reserved.SetValue(line, held + Take(Stock(document, line, q), q, wanted - held, "Free", "Reserved", 1));
                    }
                }
            }
        }

        /// <summary>
        /// A document's line ships n (a confirmed partial shipment's protocol: what it sends), dispatched before: n goes out of its stock rows' &lt;Q&gt;InStock,
        /// out of their &lt;Q&gt;Reserved as far as the line's &lt;Q&gt;Reserved not dispatched before holds, the rest out of their &lt;Q&gt;Free.
        /// </summary>
        private void Ship(object document, object line, string q, decimal n, decimal dispatched)
        {
            var rows = Stock(document, line, q);
            var reserved = Take(rows, q, Math.Min(n, Number(Get(line, q + "Reserved")) - dispatched), "Reserved", "InStock", -1);
            Take(rows, q, n - reserved, "Free", "InStock", -1);
        }

        /// <summary>
        /// The stock rows of a document's line: the stored items with a &lt;Q&gt;Free and its ArticleId, in the document's warehouse (WarehouseId, their WarehouseName).
        /// </summary>
        private List<object> Stock(object document, object line, string q)
        {
            var article = Get(line, "ArticleId");
            if (!(article is int))
            {
                return new List<object>();
            }
            var stock = Store.Members(document.GetType()).Where(m => m.Name == "WarehouseId").Select(m => new KeyValuePair<string, object>(m.Name, m.GetValue(document)))
                .Concat(new[] { new KeyValuePair<string, object>("ArticleId", article) }).ToList();
            return store.Items(typeof(object)).Where(i => i.GetType().GetProperty(q + "Free") != null && store.Fits(i, stock)).ToList();
        }

        /// <summary>
        /// Takes up to n out of the rows' &lt;Q&gt;&lt;from&gt;, row by row as far as each holds, into their &lt;Q&gt;&lt;to&gt; (sign -1: out of it too); answers how much it took.
        /// </summary>
        private static decimal Take(List<object> rows, string q, decimal n, string from, string to, int sign)
        {
            var taken = 0m;
            foreach (var row in rows)
            {
                var d = Math.Max(Math.Min(n - taken, Number(Get(row, q + from))), 0m);
                foreach (var (name, by) in new[] { (q + from, -d), (q + to, sign * d) })
                {
                    var p = row.GetType().GetProperty(name);
                    var value = Number(p?.GetValue(row)) + by;
                    p?.SetValue(row, p.PropertyType == typeof(string) ? value.ToString(System.Globalization.CultureInfo.InvariantCulture) : (object)value);
                }
                taken += d;
            }
            return taken;
        }

        private static decimal Number(object value)
        {
            return decimal.TryParse(Store.Text(value), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
        }

        /// <summary>
        /// Set…On&lt;X&gt; carrying only the id of a stored item (EverydaySharedSetOnOtherChannel {CallListItemId}): another X takes the item on, so it
        /// leaves its list as a close ends it (ClosedAt, ClosedByName), and a row of the fields they share goes into each list of another stored kind
        /// that the response holds (GroupItems: SubjectId, SubjectName), with the other ids all stored rows hold alike (GroupId) and an add's stamp
        /// (AddedAt, AddedByName). False when the command is no such set or names no stored item.
        /// </summary>
        private bool TakenOn(List<KeyValuePair<string, object>> filter, object response, string command)
        {
            var found = Regex.IsMatch(command, "SetOn[A-Z][A-Za-z]+$") ? store.FindByIdentity(filter.Where(f => f.Key.EndsWith("Id") && !Store.IsDefault(f.Value)).ToList()) : new List<object>();
            foreach (var item in found)
            {
                ChangeState(item, "close");
                foreach (var t in Store.Members(response.GetType()).Select(p => Store.ListElementType(p.PropertyType)).Where(t => t != item.GetType() && store.IsContainerType(t) && store.Items(t).Any()).ToList())
                {
                    var row = New(t, 0);
                    var shared = Store.Members(t).Where(m => m.CanWrite && Store.IsScalarType(m.PropertyType) && m != store.Identity(t) && item.GetType().GetProperty(m.Name)?.PropertyType == m.PropertyType).ToList();
                    shared.ForEach(m => m.SetValue(row, item.GetType().GetProperty(m.Name).GetValue(item)));
                    Store.Members(t).Where(m => m.CanWrite && m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && m != store.Identity(t) && !shared.Contains(m) && store.Items(t).Select(i => m.GetValue(i)).Distinct().Count() == 1)
                        .ToList().ForEach(m => m.SetValue(row, m.GetValue(store.Items(t).First())));
                    Store.Members(t).Where(m => Regex.IsMatch(m.Name, "^Added(At|On|Date)$") && m.PropertyType == typeof(string)).ToList().ForEach(m => m.SetValue(row, DateTime.Now.ToString("dd.MM.yyyy HH:mm")));
                    Set(row, "AddedByName", by);
                    Fresh(row);
                    Answer(response, new List<object> { store.Save(row) }, t);
                }
            }
            found.GroupBy(i => i.GetType()).ToList().ForEach(g => Answer(response, g.ToList(), g.Key));
            return found.Count > 0;
        }

        private IEnumerable<object> Nested(object o, int depth)
        {
            yield return o;
            if (depth == 0)
            {
                yield break;
            }
            foreach (var p in Store.Members(o.GetType()))
            {
                var value = p.GetValue(o);
                var inner = value is IList list ? list.Cast<object>() : new[] { value };
                foreach (var i in inner.Where(i => i != null && i.GetType().Assembly == store.Contracts && i.GetType().IsClass))
                {
                    foreach (var n in Nested(i, depth - 1))
                    {
                        yield return n;
                    }
                }
            }
        }

        /// <summary>
        /// True when each list of rows of the made one that the stored one holds rows in has as many there, and the rows agree in each plain
        /// member both hold set.
        /// </summary>
        private bool SameLines(object stored, object made)
        {
            foreach (var m in Store.Members(made.GetType()).Where(m => Store.ListElementType(m.PropertyType) != null && (m.GetValue(made) as IList)?.Count > 0))
            {
                var mine = ((IList)m.GetValue(made)).Cast<object>().ToList();
                var theirs = ((m.GetValue(stored) as IList) ?? new List<object>()).Cast<object>().ToList();
                Func<object, object, bool> differ = (a, b) => b == null || Store.Members(a.GetType()).Where(x => Store.IsScalarType(x.PropertyType) && x != store.Identity(a.GetType()) && b.GetType().GetProperty(x.Name) != null)
                    .Any(x => !Store.IsDefault(x.GetValue(a)) && !Store.IsDefault(b.GetType().GetProperty(x.Name).GetValue(b)) && Store.Text(x.GetValue(a)) != Store.Text(b.GetType().GetProperty(x.Name).GetValue(b)));
                if (theirs.Count > 0 && (mine.Count != theirs.Count || mine.Zip(theirs, differ).Any(d => d)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Answers the stored items of the response's container and list types, selected by the
        /// request's fields; a response part (…Res) is made and filled the same way, a list of …Ids
        /// gets the identities of the stored containers it names.
        /// </summary>
        private void Read(List<KeyValuePair<string, object>> filter, object response, string command, bool make = false)
        {
            var roleKey = filter.FirstOrDefault(f => f.Key.StartsWith("Requested") && f.Key.EndsWith("RoleKey")).Value as string;
            var loginName = filter.FirstOrDefault(f => f.Key == "Login").Value as string;
            var login = store.Logins.FirstOrDefault(l => string.Equals(l.Name, loginName, StringComparison.OrdinalIgnoreCase));
            foreach (var p in Targets(response, command, filter))
            {
                if (IsPart(p.PropertyType))
                {
                    var part = Activator.CreateInstance(p.PropertyType);
                    Read(filter, part, command, make);
                    p.SetValue(response, part);
                    continue;
                }
                var type = Ids(p) ? Store.Singular(p.Name.Substring(0, p.Name.Length - 3)).Select(n => store.FindType(n + "Container") ?? store.FindType(n)).FirstOrDefault(t => t != null)
                    : Store.ListElementType(p.PropertyType) ?? p.PropertyType;
                // A subclass that has an identity of its own is another thing (a RoadCourseContainer is no shipment of a ShipmentContainer list).
                var found = type == null ? new List<object>() : store.Items(type).Where(i => i.GetType() == type || store.Identity(i.GetType())?.Name == store.Identity(type)?.Name)
                    .Where(i => store.Fits(i, filter, command)).ToList();
                // A list of a type that no stored item is (InvoiceItems: InvoiceItemContainer) holds those nested in the stored container
                // the request's id names (an invoice's DocumentBody.ServicesBG by its InvoiceId).
                if (found.Count == 0 && type != null && Store.ListElementType(p.PropertyType) != null && !store.Items(type).Any())
                {
                    found = store.FindByIdentity(filter.Where(f => f.Key.EndsWith("Id") && f.Value is int && !Store.IsDefault(f.Value)).ToList()).SelectMany(i => Nested(i, 3)).Where(o => o.GetType() == type).ToList();
                }
                // Rows kept under the request's key (a role's own startup configuration) stand before those kept under none.
                found = found.Any(i => store.KeptUnder(i).Key != null) ? found.Where(i => store.KeptUnder(i).Key != null).ToList() : found;
                // The rows generated for the day that the request gives, where the type holds no day (LoadCurrencyLog {BegDate}).
                var ofDay = filter.Where(f => f.Value is DateTime && type != null && type.GetProperty(f.Key) == null)
                    .Select(f => generated.TryGetValue(Tuple.Create(type, ((DateTime)f.Value).Date), out var rows) ? rows : null).FirstOrDefault(r => r != null);
                found = ofDay == null ? found : ofDay.ToList();
                if (type != null && filter.Any(f => f.Value is DateTime && type.GetProperty(f.Key) == null) && generated.Keys.Any(k => k.Item1 == type))
                {
                    lastDay.Remove(type);
                    if (ofDay != null)
                    {
                        lastDay[type] = ofDay;
                    }
                }
                // One made for a stored container (a control block for PickingDocumentId's document) answers the reads that name that one,
                // and not those that name another, by any field (a delivery document's block is no order's); a command without a verb
                // (DummyControlFull) takes a stored one made for none, or makes it where none is.
                var names = filter.Where(f => type != null && Store.ListElementType(p.PropertyType) == null && f.Key.EndsWith("Id") && f.Value is int && type.GetProperty(f.Key) == null).ToList();
                if (names.Count > 0)
                {
                    var mine = store.Items(type).Where(i => madeFor.TryGetValue(i, out var k) && names.Contains(k)).ToList();
                    // Where every one it would answer was made for another item (the seeded block taken by the order received first), one is made for this one.
                    var forOthers = mine.Count == 0 && found.Count > 0 && found.All(i => madeFor.ContainsKey(i));
                    found = mine.Count > 0 ? mine : found.Where(i => !madeFor.ContainsKey(i)).ToList();
                    // A stored one made for none (a seeded DeliveryControlBlock) is taken for the named one where its lines agree with those
                    // one made for it gets (the order's articles and quantities), else one is made: of a type that holds the word the command
                    // names before By<X>, where it names one (…ControlByDeliveryOrder: the control block, no picking order); else of a type the command
                    // names by a word that the kind of the named item lacks (StartProcedureControlDelivery {DeliveryDocumentId}: a block, no delivery order).
                    var kind = Regex.Match(command, "([A-Z][a-z]+)By[A-Z]").Groups[1].Value.ToLowerInvariant();
                    var held = names.SelectMany(n => store.FindByIdentity(new List<KeyValuePair<string, object>> { n })).Where(i => i.GetType() != type).SelectMany(i => Words(i.GetType().Name)).ToList();
                    var ofKind = forOthers || (kind.Length > 0 ? Words(type.Name).Contains(kind) : Words(type.Name).Any(w => !held.Contains(w) && Words(command).Any(c => SameWord(w, c))));
                    var candidate = mine.Count > 0 || !make || !ofKind ? null : Made(type, filter, command);
                    var lined = candidate != null && madeFor.ContainsKey(candidate);
                    var free = !ofKind ? null : found.LastOrDefault(i => !madeFor.ContainsKey(i) && (!lined || SameLines(i, candidate)));
                    var made = free != null ? null : candidate;
                    if (made == null && lined)
                    {
                        madeFor.Remove(candidate);
                    }
                    if (mine.Count == 0 && make && free != null)
                    {
                        madeFor[free] = names.Where(n => store.FindByIdentity(new List<KeyValuePair<string, object>> { n }).Any(i => i.GetType() != type)).DefaultIfEmpty(names[0]).First();
                        taken.Add(free);
                    }
                    // What neither the request nor that container gives comes from the latest stored one (a receiving block's procedure and schema).
                    var like = made == null ? null : store.Items(type).LastOrDefault();
                    foreach (var m in like == null ? new List<PropertyInfo>() : Store.Members(type).Where(m => Store.IsScalarType(m.PropertyType) && m != store.Identity(type) && Store.IsDefault(m.GetValue(made))).ToList())
                    {
                        m.SetValue(made, m.GetValue(like));
                    }
                    found = made != null && madeFor.ContainsKey(made) ? new List<object> { store.Save(made) } : mine.Count == 0 && make && free != null ? new List<object> { free } : found;
                }
                // A list answers the stored ones made for the item the request's id names (ItemsForDocument {PickingDocumentId}: its shipment protocols).
                var ours = type == null || Store.ListElementType(p.PropertyType) == null ? new List<object>() : store.Items(type).Where(i => madeFor.TryGetValue(i, out var k)
                    && filter.Any(f => f.Key == k.Key && Store.Text(f.Value) == Store.Text(k.Value))).ToList();
                found = ours.Count > 0 ? ours : found;
                // A read of incoming or outgoing rows (ListIncomingTrips, ListOutgoingTrips) keeps those whose Receiver or Sender is the session's
                // company: the name of the one company id (CompanyId) that the stored role configurations hold.
                var side = type == null ? null : type.GetProperty(Regex.IsMatch(command, "Incoming") ? "Receiver" : Regex.IsMatch(command, "Outgoing") ? "Sender" : "-");
                var company = side?.PropertyType != typeof(string) ? null : Company();
                found = company == null ? found : found.Where(i => string.Equals(side.GetValue(i) as string, company, StringComparison.OrdinalIgnoreCase)).ToList();
                // A list whose rows show stored items by a plain <X>Id beside an <X>TypeId (CDItemDTO: ItemId, ItemTypeId) also lists the stored items
                // of a kind its rows show (ItemTypeId 3: ExternalTransportDTO 501, 502) that no row shows yet and that holds and fits the request's plain fields (a saved vehicle 503 of CdWarehouseId 1): a row like the
                // kind's first, its id put for that row's in its texts (Details "превозно средство 503"), its status the first code the request lists.
                var shownId = type == null || Store.ListElementType(p.PropertyType) == null || store.Identity(type) != null ? null
                    : Store.Members(type).FirstOrDefault(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && type.GetProperty(Regex.Replace(m.Name, "Id$", "TypeId"))?.PropertyType == typeof(int));
                var itemKind = shownId == null ? null : type.GetProperty(Regex.Replace(shownId.Name, "Id$", "TypeId"));
                var requestCodes = filter.Where(f => f.Value is IList && Store.ListElementType(f.Value.GetType()) == typeof(string)).SelectMany(f => ((IList)f.Value).Cast<string>()).Where(c => !string.IsNullOrEmpty(c)).ToList();
                askedCodes.AddRange(shownId == null ? new List<string>() : requestCodes.Where(c => !askedCodes.Contains(c)).Distinct().ToList());
                foreach (var kind in shownId == null ? new List<IGrouping<object, object>>() : store.Items(type).GroupBy(r => itemKind.GetValue(r)).ToList())
                {
                    var ids = kind.Select(r => Store.Text(shownId.GetValue(r))).Distinct().ToList();
                    var of = store.Items(typeof(object)).Where(o => o.GetType() != type && store.Identity(o.GetType()) is PropertyInfo own && ids.Contains(Store.Text(own.GetValue(o))))
                        .GroupBy(o => o.GetType()).Where(g => g.Count() == ids.Count).ToList();
                    var like = kind.First();
                    var code = requestCodes.FirstOrDefault();
                    foreach (var item in of.Count != 1 ? new List<object>() : store.Items(of[0].Key).Where(o => !ids.Contains(Store.Text(store.Identity(o.GetType()).GetValue(o)))
                        && filter.Any(f => !(f.Value is IList) && Store.Member(o.GetType(), f.Key) != null) && store.Fits(o, filter.Where(f => !(f.Value is IList) && Store.Member(o.GetType(), f.Key) != null))).ToList())
                    {
                        var row = Activator.CreateInstance(type);
                        var id = store.Identity(item.GetType()).GetValue(item);
                        foreach (var m in Store.Members(type).Where(m => m.CanWrite))
                        {
                            var v = m.GetValue(like);
                            v = m == shownId ? id : v is string text && text.Contains(Store.Text(shownId.GetValue(like))) ? text.Replace(Store.Text(shownId.GetValue(like)), Store.Text(id))
                                : m.Name.EndsWith("Status") && code != null && m.PropertyType == typeof(string) ? code : v;
                            m.SetValue(row, v);
                        }
                        if (store.Fits(row, filter, command))
                        {
                            found.Add(row);
                        }
                    }
                }
                // An inventory of such a list (NE_CdwInventorySelect) is what the place holds now: the rows of a kind that another listed kind carries
                // (shipments: ShipmentContainer.CourseLinkId names a listed course), in a state after the first code the lists asked (exp) and not archived (arc).
                if (shownId != null && Regex.IsMatch(command, "Inventory"))
                {
                    var kindTypes = store.Items(type).GroupBy(r => Store.Text(itemKind.GetValue(r))).ToDictionary(g => g.Key, g => store.Items(typeof(object)).Where(o => o.GetType() != type
                        && store.Identity(o.GetType()) is PropertyInfo own && g.Any(r => Store.Text(shownId.GetValue(r)) == Store.Text(own.GetValue(o)))).Select(o => o.GetType()).Distinct().ToList());
                    var goods = kindTypes.Where(k => k.Value.Any(t => Store.Members(t).Any(m => m.Name.EndsWith("LinkId") && Regex.Replace(m.Name, "LinkId$", "Id") is string other
                        && other != store.Identity(t).Name && kindTypes.Any(c => c.Key != k.Key && c.Value.Any(o => store.Identity(o).Name == other))))).Select(k => k.Key).ToList();
                    var status = Store.Members(type).FirstOrDefault(m => m.PropertyType == typeof(string) && m.Name.EndsWith("Status"));
                    var expected = askedCodes.FirstOrDefault(c => store.Items(type).Any(r => status?.GetValue(r) as string == c));
                    found = found.Where(r => goods.Contains(Store.Text(itemKind.GetValue(r))) && status?.GetValue(r) is string v && v != expected && !v.StartsWith("arc", StringComparison.OrdinalIgnoreCase)).ToList();
                }
                // A filter or show command that names a state (FilterActive, FilterDeleted, ShowUncompleted) keeps the items in it.
                var kept = Regex.Match(command, "^(Filter|Show)([A-Z][a-z]+)$").Groups[2].Value;
                found = kept.Length == 0 ? found : found.Where(i => Store.StateFits(i, kept)).ToList();
                // A read for a choice (SearchCompanyA: "Регистриране на доставчик"; BrowseList: the customer wizard; one with a search text, empty or not: the CRM
                // account search "Търсене на клиент", CompaniesForInvoice02Select) leaves out the items marked removed (IsDeleted: a deleted company)
                // and the rows that name one by its id (CRMAccountBrowserContainer.SubjectId); the lists that get them all (GetAllCompanies: no search text) keep them.
                if (Regex.IsMatch(command, "^(Search|Browse)") || searched)
                {
                    // A removed item's own id, else (one without an identity) the ids it holds under a stored kind's identity name (CompanyContainer.SubjectId).
                    var idNames = new HashSet<string>(store.Items(typeof(object)).Select(i => store.Identity(i.GetType())?.Name).Where(n => n != null));
                    var removed = new HashSet<string>(store.Items(typeof(object)).Where(i => true.Equals(Get(i, "IsDeleted"))).SelectMany(i => Store.Members(i.GetType())
                        .Where(m => store.Identity(i.GetType()) is PropertyInfo own ? m == own : m.PropertyType == typeof(int) && idNames.Contains(m.Name) && (int)m.GetValue(i) != 0)
                        .Select(m => m.Name + "=" + Store.Text(m.GetValue(i)))));
                    found = found.Where(i => !true.Equals(Get(i, "IsDeleted")) && !Store.Members(i.GetType()).Any(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id")
                        && removed.Contains(m.Name + "=" + Store.Text(m.GetValue(i))))).ToList();
                }
                // Show<State>[Filtered] flags of the request that the rows don't hold by name (CodP3Select ShowActive, ShowPayedFiltered)
                // keep the rows in one of the states set true: a state the row holds as a stamp (PayedAt) where it is set, and a filtered
                // one within the request's other period (ClosedBegDate, ClosedEndDate); active where no stamp of a state another flag names (PayedAt) is set; another state (ShowDeleted: also the deleted ones) selects none out.
                var shows = type == null ? new List<KeyValuePair<string, object>>() : filter.Where(f => f.Value is bool && Regex.IsMatch(f.Key, "^Show([A-Z][a-z]+)+$") && Store.Member(type, f.Key) == null).ToList();
                if (shows.Count > 0)
                {
                    Func<object, string, object> stamp = (i, w) => Store.Members(i.GetType()).Where(m => Regex.IsMatch(m.Name, "^" + w + "(At|Date|On)$")).Select(m => m.GetValue(i)).FirstOrDefault(v => !Store.IsDefault(v) && Store.Text(v) != "");
                    var period = filter.Where(f => f.Value is DateTime d && d != default(DateTime) && Regex.IsMatch(f.Key, "^[A-Z][a-z]+Beg(in)?(Date)?$") && type.GetProperty(f.Key) == null)
                        .Select(f => new { beg = (DateTime)f.Value, end = filter.FirstOrDefault(e => e.Value is DateTime && e.Key == Regex.Replace(f.Key, "Beg(in)?", "End")).Value as DateTime? }).FirstOrDefault(x => x.end != null);
                    // The kinds that stored items' own ids (ShipmentId 101, CourseId 201) tell, per id.
                    var kindsOf = store.Items(typeof(object)).Where(o => o.GetType() != type && store.Identity(o.GetType()) is PropertyInfo id && id.Name.EndsWith("Id"))
                        .GroupBy(o => Store.Text(store.Identity(o.GetType()).GetValue(o))).ToDictionary(g => g.Key, g => g.Select(o => store.Identity(o.GetType()).Name).Distinct().ToList());
                    var identities = new HashSet<string>(kindsOf.Values.SelectMany(k => k));
                    // The kind a flag names: the identity <Kind>Id, or one whose words begin as the flag's word does (ShowExtrans: ExternalTransportId).
                    Func<string, string> kindOf = k => Store.Singular(k.Substring(4)).First() is string w ? identities.Contains(w + "Id") ? w + "Id"
                        : identities.Where(n => Spells(w, Store.Tokens(Regex.Replace(n, "Id$", "")))).DefaultIfEmpty(w + "Id").First() : null;
                    var flagKinds = shows.Select(k => kindOf(k.Key)).Where(k => identities.Contains(k)).ToList();
                    Func<object, KeyValuePair<string, object>, bool> inState = (i, f) =>
                    {
                        var state = Regex.Match(f.Key, "^Show([A-Z][a-z]+)").Groups[1].Value;
                        // A flag that names a kind of stored item (ShowShipments, ShowExternalTransports) keeps the rows whose own id (else their
                        // one …Id that tells no type: CDItemDTO.ItemId) is that of a stored item of the kind (ShipmentId 101), and those whose id
                        // is no stored item's own.
                        var own = store.Identity(i.GetType()) ?? (Store.Members(i.GetType()).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && !m.Name.EndsWith("TypeId")).ToList() is List<PropertyInfo> ids && ids.Count == 1 ? ids[0] : null);
                        var ofKinds = own == null || !kindsOf.TryGetValue(Store.Text(own.GetValue(i)), out var held) ? new List<string>() : held;
                        if (flagKinds.Count > 0)
                        {
                            // A flag beside them that names no kind selects none out.
                            var kind = kindOf(f.Key);
                            return ofKinds.Count == 0 || ofKinds.Contains(kind) || !identities.Contains(kind);
                        }
                        // A state without a stamp of its own (ShowClosed, ShowClosedFiltered) is told by any past-state stamp the row holds (ConformedAt).
                        var past = "(?!Reg|Creat|Modif|Updat|Chang|Doc)[A-Z][a-z]+ed";
                        var stamped = Store.Members(i.GetType()).Any(m => Regex.IsMatch(m.Name, "^" + state + "(At|Date|On)$"));
                        if (!stamped && (Regex.IsMatch(state, "^(Active|Open)$") || f.Key.EndsWith("All") || !Store.Members(i.GetType()).Any(m => Regex.IsMatch(m.Name, "^" + past + "(At|Date|On)$"))))
                        {
                            // Active/Open ends with an end state (StateFits) or a stamp of a state another flag of the request part names, also a false
                            // one (CodP3SelectReq.ShowPayedFiltered: PayedAt, not a confirm's ConformedAt); where that state has no stamp of its own
                            // (ShowClosed), any past-state stamp stands for it.
                            var ends = shows.Select(s => s.Key).Union(command.Length == 0 ? new List<string>() : store.Contracts.GetTypes().Where(t => t.Name.StartsWith(command) && t.GetProperty(f.Key)?.PropertyType == typeof(bool))
                                .SelectMany(t => Store.Members(t).Where(m => m.PropertyType == typeof(bool) && Regex.IsMatch(m.Name, "^Show([A-Z][a-z]+)+$") && Store.Member(type, m.Name) == null).Select(m => m.Name)))
                                .Where(s => s != f.Key).Select(s => Regex.Match(s, "^Show([A-Z][a-z]+)").Groups[1].Value)
                                .Select(s => Store.Members(i.GetType()).Any(m => Regex.IsMatch(m.Name, "^" + s + "(At|Date|On)$")) ? s : past);
                            // A Show<State>All flag for a state without a stamp (CodP2SelectReq.ShowClosedAll, "Непотвърдени") keeps the rows that have
                            // no past-state stamp set yet (neither ConformedAt nor PayedAt).
                            return Regex.IsMatch(state, "^(Active|Open)$") ? Store.StateFits(i, state) && ends.All(s => stamp(i, s) == null)
                                : !f.Key.EndsWith("All") || stamp(i, past) == null;
                        }
                        var at = stamp(i, stamped ? state : past);
                        // A text stamp is read as the stand-in writes one (dd.MM.yyyy HH:mm), not in the machine's culture (04.12 is 4 December).
                        var when = at is DateTime t ? t : DateTime.TryParseExact(Store.Text(at), new[] { "dd.MM.yyyy HH:mm", "dd.MM.yyyy" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var exact) ? exact
                            : DateTime.TryParse(Store.Text(at), out var parsed) ? parsed : (DateTime?)null;
                        return at != null && (!f.Key.EndsWith("Filtered") || period == null || when == null || when >= period.beg && when < (period.end == period.end.Value.Date ? period.end.Value.AddDays(1) : period.end));
                    };
                    found = !shows.Any(f => (bool)f.Value) ? found : found.Where(i => shows.Any(f => (bool)f.Value && inState(i, f))).ToList();
                }
                // A word after For in the command that is a value of an enum of the stored item a row shows by its one plain …Id
                // (CDItemsForReceivingGet, CDItemsForExpeditionGet: ExternalTransportDTO.TransportCdType) keeps the rows whose item holds
                // that value; a row whose item holds no such enum (a shipment, a course) is kept.
                var purpose = Regex.Match(command, "For([A-Z][a-z]+)").Groups[1].Value;
                var plainId = type == null || purpose.Length == 0 || store.Identity(type) != null ? new List<PropertyInfo>()
                    : Store.Members(type).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && !m.Name.EndsWith("TypeId")).ToList();
                if (plainId.Count == 1)
                {
                    Func<object, IEnumerable<string>> purposes = i => store.Items(typeof(object)).Where(o => o.GetType() != type && store.Identity(o.GetType()) is PropertyInfo id && id.Name.EndsWith("Id")
                        && Store.Text(id.GetValue(o)) == Store.Text(plainId[0].GetValue(i))).SelectMany(o => Store.Members(o.GetType()).Where(m => m.PropertyType.IsEnum && Enum.IsDefined(m.PropertyType, purpose))
                        .Select(m => m.GetValue(o).ToString()));
                    found = found.Where(i => purposes(i).All(v => v == purpose)).ToList();
                }
                // A command that names a state the stored items hold in a text …Status, or a state between its verb and the
                // type's name (CrmGetRegisteredEmails: CRMStatus "registered"), keeps the items in that state.
                foreach (var m in type == null ? new List<PropertyInfo>() : Store.Members(type).Where(m => m.PropertyType == typeof(string) && m.Name.EndsWith("Status")).ToList())
                {
                    var state = store.Items(type).Select(i => Regex.Match(m.GetValue(i) as string ?? "", "^[A-Za-z]+").Value).FirstOrDefault(v => v.Length >= 4 && command.IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0)
                        ?? Phrase(command, type);
                    found = state == null ? found : found.Where(i => (m.GetValue(i) as string ?? "").StartsWith(state, StringComparison.OrdinalIgnoreCase)).ToList();
                }
                // A browser view (SubjectBrowserContainer) also lists the stored containers it views (SubjectContainer and its
                // subclasses: a saved BranchOfficeContainer) that the request selects, or whose ParentId is the id it asks
                // for (a company's units), as view rows.
                var viewed = type != null && type.Name.EndsWith("BrowserContainer") && Store.ListElementType(p.PropertyType) != null ? store.FindType(type.Name.Replace("BrowserContainer", "Container")) : null;
                var own = viewed == null ? null : store.Identity(type);
                var wanted = own == null ? null : Store.Text(filter.FirstOrDefault(f => f.Key == own.Name).Value);
                foreach (var i in viewed == null || own == null ? new List<object>() : store.Items(viewed).Where(i => store.Fits(i, filter) || wanted != null && Store.Text(Get(i, "ParentId")) == wanted).ToList())
                {
                    var row = Activator.CreateInstance(type);
                    Store.Members(type).ToList().ForEach(m => Set(row, m.Name, Get(i, m.Name)));
                    if (!found.Any(f => Equals(own.GetValue(f), own.GetValue(row))))
                    {
                        found.Add(row);
                    }
                }
                // A list whose rows show items of a stored kind by its id and its members under the kind's name (InventoryItemContainer: ArticleId,
                // ArticleCode for Code, ArticleName for Name) and hold no member for a request id (WarehouseId) also lists, as a row made of their
                // members, the items of that kind no row shows that hold that id, also in a part or list (imported SKUs: WarehouseParameters[].WarehouseId).
                var rowKind = type == null || Store.ListElementType(p.PropertyType) == null || store.Identity(type) == null ? null
                    : Store.Members(type).Select(m => Regex.Match(m.Name, "^([A-Z][a-z]+)Id$")).Where(x => x.Success && store.FindType(x.Groups[1].Value + "Container") is Type k
                        && store.Identity(k)?.Name == x.Value && store.Identity(type).Name != x.Value).Select(x => x.Groups[1].Value).FirstOrDefault();
                var byIds = rowKind == null ? new List<KeyValuePair<string, object>>() : filter.Where(f => f.Value is int && !Store.IsDefault(f.Value) && f.Key.EndsWith("Id") && Store.Member(type, f.Key) == null).ToList();
                if (byIds.Count > 0)
                {
                    var kindType = store.FindType(rowKind + "Container");
                    var kindId = store.Identity(kindType);
                    var shownIds = store.Items(type).Select(r => Store.Text(type.GetProperty(kindId.Name).GetValue(r))).ToList();
                    foreach (var item in store.Items(kindType).Where(i => !shownIds.Contains(Store.Text(kindId.GetValue(i)))
                        && byIds.All(f => Nested(i, 2).Any(o => o.GetType().GetProperty(f.Key) is PropertyInfo h && Store.Text(h.GetValue(o)) == Store.Text(f.Value)))).ToList())
                    {
                        var row = Activator.CreateInstance(type);
                        foreach (var m in Store.Members(type).Where(m => m.CanWrite && m != store.Identity(type)))
                        {
                            var from = kindType.GetProperty(m.Name.StartsWith(rowKind) && kindType.GetProperty(m.Name) == null ? m.Name.Substring(rowKind.Length) : m.Name);
                            if (from != null && from.PropertyType == m.PropertyType)
                            {
                                m.SetValue(row, from.GetValue(item));
                            }
                        }
                        if (store.Fits(row, filter, command))
                        {
                            found.Add(row);
                        }
                    }
                }
                // A view's list that the command names (GetAllPersons: Persons) leaves out the rows stored as the kind of another list of the
                // response whose words the command doesn't hold (Companies: a CompanyContainer of that SubjectId): a company is no person.
                var kinds = own == null || !Mentions(command, p.Name) ? new List<Type>() : Store.Members(response.GetType()).Select(q => Store.ListElementType(q.PropertyType))
                    .Where(t => t != null && t != type && t.GetProperty(own.Name)?.PropertyType == own.PropertyType && !Words(Stem(t)).All(w => Words(command).Any(c => SameWord(w, c)))).ToList();
                found = found.Where(i => !kinds.Any(t => store.Items(t).Any(o => Store.Text(Get(o, own.Name)) == Store.Text(own.GetValue(i))))).ToList();
                // A list type whose rows hold their id in another spelling also lists the stored containers it doesn't hold yet (Unlisted).
                var rowId = type == null || Store.ListElementType(p.PropertyType) == null ? null : store.Identity(type);
                found.AddRange(Unlisted(type, rowId).Where(row => store.Fits(row, filter)));
                // A list type whose rows hold members of a stored container and of its lines (DeliveryOrderFlatItemContainer: an order's
                // DocumentNumber, its Items' ArticleCode) and of which none is stored answers, for the containers the request's list of ids
                // names, a row a line.
                var flat = type == null || Store.ListElementType(p.PropertyType) == null || store.Items(type).Any() ? new List<object>() : Flattened(type, filter);
                found = flat.Count > 0 ? flat : found;
                if (loginName != null && type?.Name == "RoleContainer" && login?.Roles.Count != 0)
                {
                    // The roles of a named login are the ones its login record lists; one without a record (made in the
                    // program) is in none, a record that lists none (a seeded login) in every role.
                    found = found.Where(i => login != null && login.Roles.Contains(Store.Text(Get(i, "Key")))).ToList();
                }
                if (login != null && type?.Name == "RoleContainer" && login.ChosenRoles.Count > 0)
                {
                    // Its roles answer, each in a copy, the Is<X> flags of the roles the login's record chose (its default role).
                    found = found.Select(i =>
                    {
                        var copy = Activator.CreateInstance(i.GetType());
                        Store.Members(i.GetType()).Where(m => m.CanWrite).ToList().ForEach(m => m.SetValue(copy, m.GetValue(i)));
                        login.ChosenRoles.ToList().ForEach(c => Set(copy, "Is" + c.Key, c.Value == Store.Text(Get(i, "Key"))));
                        return copy;
                    }).ToList();
                }
                if (roleKey != null && type?.Name == "LoginContainer")
                {
                    // The logins of a role (RequestedRoleKey): the members, or the others where the request asks for those.
                    var others = filter.Any(f => f.Value is Enum && f.Value.ToString().StartsWith("Unselected"));
                    found = found.Where(i => others != store.Logins.Any(l => l.Name == Store.Text(Get(i, "Name")) && l.Roles.Contains(roleKey))).ToList();
                }
                if (Ids(p))
                {
                    var list = (IList)Activator.CreateInstance(p.PropertyType);
                    found.ForEach(i => list.Add(store.Identity(type).GetValue(i)));
                    p.SetValue(response, list);
                    continue;
                }
                if (Store.ListElementType(p.PropertyType) == null)
                {
                    found = found.Count == 0 && type != null ? MadeForItem(type, filter) : found;
                    // One container: of those that fit, one that holds the request's fields (a subclass's part).
                    found = found.OrderBy(i => filter.Count(f => i.GetType().GetProperty(f.Key) != null || Store.Members(i.GetType()).Any(m => m.PropertyType.GetProperty(f.Key) != null))).ToList();
                    // Its rows (a report's Items) are selected by the request's period as stored rows are: answered in a copy.
                    found = found.Select(i => InPeriod(i, filter)).ToList();
                    found.ForEach(Carry);
                }
                found.ForEach(Totalled);
                SetFound(response, p, found);
            }
            // A plain member named after a container and one of its members (EmailMessageBody) answers that
            // member of the stored container that the request selects.
            foreach (var p in Store.Members(response.GetType()).Where(p => Store.IsScalarType(p.PropertyType) && Store.IsDefault(p.GetValue(response))))
            {
                var type = store.Contracts.GetTypes().Where(t => store.IsContainerType(t) && p.Name.StartsWith(Stem(t)) && p.Name.Length > Stem(t).Length
                    && t.GetProperty(p.Name.Substring(Stem(t).Length))?.PropertyType == p.PropertyType).OrderByDescending(t => Stem(t).Length).FirstOrDefault();
                var item = type == null ? null : store.Items(type).FirstOrDefault(i => store.Fits(i, filter));
                if (item != null)
                {
                    p.SetValue(response, type.GetProperty(p.Name.Substring(Stem(type).Length)).GetValue(item));
                }
            }
            // Plain members that a stored type holds all of (ShipmentSadInfoSelectRes.CmNumber, CmCaCode, CmDate: ShipmentCustomsDTO), its rows selected by
            // the request's ids they hold (CmId), answer the first one's values; a list beside them of rows holding one other id of that type
            // (SadShipmentDTO.ShipmentId) keeps those whose id the selected rows hold (a SAD's manifest data and its shipments).
            var plain = Store.Members(response.GetType()).Where(p => Store.IsScalarType(p.PropertyType)).ToList();
            var byId = filter.Where(f => f.Value is int && f.Key.EndsWith("Id")).ToList();
            var header = plain.Count < 2 || byId.Count == 0 || !plain.All(p => Store.IsDefault(p.GetValue(response))) ? null : store.Contracts.GetTypes().FirstOrDefault(t => store.IsContainerType(t)
                && byId.All(f => t.GetProperty(f.Key) != null) && plain.All(p => t.GetProperty(p.Name) != null) && store.Items(t).Any(i => store.Fits(i, byId)));
            var heads = header == null ? new List<object>() : store.Items(header).Where(i => store.Fits(i, byId)).ToList();
            foreach (var p in heads.Count == 0 ? new List<PropertyInfo>() : plain.Where(p => header.GetProperty(p.Name).GetValue(heads[0]) != null))
            {
                p.SetValue(response, header.GetProperty(p.Name).GetValue(heads[0]));
            }
            foreach (var rows in heads.Count == 0 ? new List<IList>() : Store.Members(response.GetType()).Select(p => p.GetValue(response) as IList).Where(l => l != null && Store.ListElementType(l.GetType()) != null))
            {
                var shared = Store.Members(Store.ListElementType(rows.GetType())).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id") && header.GetProperty(m.Name)?.PropertyType == typeof(int) && !byId.Any(f => f.Key == m.Name)).ToList();
                var held = shared.Count != 1 ? null : heads.Select(h => Store.Text(header.GetProperty(shared[0].Name).GetValue(h))).ToList();
                rows.Cast<object>().Where(r => held != null && !held.Contains(Store.Text(shared[0].GetValue(r)))).ToList().ForEach(rows.Remove);
                // They are answered, in copies, as selected (IsSelected): the SAD's own, which its save writes back.
                for (var i = 0; i < rows.Count && held != null && rows[i].GetType().GetProperty("IsSelected")?.PropertyType == typeof(bool); i++)
                {
                    var copy = Activator.CreateInstance(rows[i].GetType());
                    Store.Members(copy.GetType()).ToList().ForEach(m => m.SetValue(copy, m.GetValue(rows[i])));
                    Set(copy, "IsSelected", true);
                    rows[i] = copy;
                }
            }
        }

        /// <summary>
        /// A prepare for the stored document its request's one id names (InvoiceCreditNotePrepareReq, InvoiceDebitNotePrepareReq {InvoiceId},
        /// CostdocCreditNotePrepareReq {CostdocId}) answers, each time, one made of that document: its plain members the document's (DocNum,
        /// SupplierName; Amount its NetAmount, Total its TotalAmount, DocTypeCode its TypeCode), a row a line of it (the positions on it: FdType
        /// Costdoc, FdId 1; else its DocumentBody lines), each from the line (Amount its own, AmountDc in the document's currency: DocumentAmount,
        /// a body line's NetAmount; ServiceName its ArticleName, a body line's Text), else from the document (CurrencyCode), its Credited…Dc what
        /// the notes made of the document before took on that line (their Desired…Dc: a credit note's less, a debit note's more); those notes
        /// are its Prev… rows. The create after it makes the note of that document.
        /// </summary>
        private bool Prepared(List<KeyValuePair<string, object>> filter, object response)
        {
            var ids = filter.Where(f => f.Key.EndsWith("Id") && f.Value is int n && n != 0).ToList();
            var document = ids.Count != 1 ? null : store.FindByIdentity(ids).FirstOrDefault(i => store.Identity(i.GetType()).Name == ids[0].Key);
            var part = Store.Members(response.GetType()).FirstOrDefault(m => store.IsContainerType(m.PropertyType) && Store.Members(m.PropertyType).Any(x => Store.ListElementType(x.PropertyType) != null));
            if (document == null || part == null)
            {
                return false;
            }
            var made = New(part.PropertyType, 0);
            var positions = store.Items(typeof(object)).Where(i => Store.Members(i.GetType()).Any(k => (Nullable.GetUnderlyingType(k.PropertyType) ?? k.PropertyType).IsEnum && k.Name.EndsWith("Type")
                && Store.Text(k.GetValue(i)) == Stem(document.GetType()) && Store.Text(Get(i, k.Name.Substring(0, k.Name.Length - 4) + "Id")) == Store.Text(ids[0].Value))).ToList();
            var lines = positions.Count > 0 ? positions : Nested(document, 1).SelectMany(o => Store.Members(o.GetType()).Select(m => m.GetValue(o)).OfType<IList>().SelectMany(l => l.Cast<object>())).ToList();
            var earlier = notes.Where(n => n.Value.Equals(ids[0])).Select(n => n.Key).ToList();
            // A member's value: the source's of its name, else of Document<X> or <X> for <X>Dc, Net<X>, <X>Amount, or the one whose name ends
            // its own where the made one holds none of that name (DocTypeCode ← TypeCode); a …Name text also the line's …Name the document lacks, else its Text.
            Func<object, PropertyInfo, object> valueOf = (source, x) =>
            {
                var bare = Regex.Replace(x.Name, "Dc$", "");
                var names = new[] { x.Name, "Document" + bare, "Net" + bare, bare, x.Name + "Amount" }.Concat(Store.Members(source.GetType())
                    .Where(m => x.Name.EndsWith(m.Name) && Store.Tokens(m.Name).Count > 1 && x.DeclaringType.GetProperty(m.Name) == null).Select(m => m.Name)).ToList();
                names.AddRange(!x.Name.EndsWith("Name") ? new string[0] : Store.Members(source.GetType()).Where(m => m.Name.EndsWith("Name") && document.GetType().GetProperty(m.Name) == null).Select(m => m.Name).Concat(new[] { "Text" }));
                var to = Nullable.GetUnderlyingType(x.PropertyType) ?? x.PropertyType;
                return names.Select(n => Get(source, n)).Where(v => v != null && !Store.IsDefault(v)).Select(v => to.IsInstanceOfType(v) ? v
                    : to == typeof(decimal) && decimal.TryParse(Store.Text(v), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : null).FirstOrDefault(v => v != null);
            };
            Action<object, object, object> fill = (row, source, also) => Store.Members(row.GetType()).Where(x => x.CanWrite && Store.IsScalarType(x.PropertyType)).ToList()
                .ForEach(x => x.SetValue(row, valueOf(source, x) ?? (also != null && x.PropertyType == typeof(string) ? valueOf(also, x) : null) ?? x.GetValue(row)));
            fill(made, document, null);
            foreach (var list in Store.Members(made.GetType()).Where(m => Store.ListElementType(m.PropertyType) != null))
            {
                var rows = (IList)list.GetValue(made);
                foreach (var source in list.Name.StartsWith("Prev") ? earlier.Where(n => n.GetType() == document.GetType()).ToList() : lines)
                {
                    var row = Activator.CreateInstance(Store.ListElementType(list.PropertyType));
                    fill(row, source, list.Name.StartsWith("Prev") ? null : document);
                    foreach (var credited in Store.Members(row.GetType()).Where(x => x.PropertyType == typeof(decimal) && x.Name.StartsWith("Credited")))
                    {
                        credited.SetValue(row, earlier.Where(n => n.GetType() != document.GetType()).Sum(n => (Get(n, list.Name) as IList)?.Cast<object>().Skip(rows.Count).Select(r => Get(r, "Desired" + credited.Name.Substring(8)))
                            .OfType<decimal>().FirstOrDefault() * (Words(n.GetType().Name).Contains("debit") ? 1 : -1) ?? 0m));
                    }
                    rows.Add(row);
                }
            }
            prepared[made.GetType()] = ids[0];
            part.SetValue(response, made);
            return true;
        }

        /// <summary>
        /// A read of one container by an id (SgLoadReq.ShipmentId) that each stored one of its kind holds once and none holds with this
        /// value, where a stored item of another type has it as its own id (a shipment made from a request since), answers one made for
        /// that item and stored: its parts and texts as all stored ones of its kind hold them (Sg.Lp, Main.Incoterms ""), its plain values
        /// from the item and from the stored items its ids name (ShipmentRequestId: the request), by <see cref="Counterpart"/>.
        /// </summary>
        private List<object> MadeForItem(Type type, List<KeyValuePair<string, object>> filter)
        {
            var stored = store.Items(type).Where(i => i.GetType() == type).ToList();
            var by = filter.FirstOrDefault(f => f.Value is int v && v != 0 && type.GetProperty(f.Key)?.PropertyType == typeof(int) && stored.Count > 1
                && stored.Select(i => type.GetProperty(f.Key).GetValue(i)).Distinct().Count() == stored.Count && !stored.Any(i => Equals(type.GetProperty(f.Key).GetValue(i), f.Value)));
            var item = by.Key == null ? null : store.Items(typeof(object)).FirstOrDefault(o => o.GetType() != type && store.Identity(o.GetType())?.Name == by.Key && Equals(store.Identity(o.GetType()).GetValue(o), by.Value));
            if (item == null)
            {
                return new List<object>();
            }
            var sources = new[] { item }.Concat(Store.Members(item.GetType()).Where(m => m.PropertyType == typeof(int) && !Store.IsDefault(m.GetValue(item)) && m != store.Identity(item.GetType()))
                .SelectMany(m => store.Items(typeof(object)).Where(o => store.Identity(o.GetType())?.Name == m.Name && Equals(store.Identity(o.GetType()).GetValue(o), m.GetValue(item))))).ToList();
            var made = New(type, 1);
            type.GetProperty(by.Key).SetValue(made, by.Value);
            var parts = Store.Members(type).Where(m => m.PropertyType.Assembly == store.Contracts && m.PropertyType.IsClass).ToList();
            foreach (var part in new PropertyInfo[] { null }.Concat(parts))
            {
                var target = part == null ? made : part.GetValue(made);
                var theirs = part == null ? stored : stored.Select(part.GetValue).ToList();
                if (target == null || theirs.Any(t => t == null))
                {
                    part?.SetValue(made, null);
                    continue;
                }
                foreach (var m in Store.Members(target.GetType()).Where(m => Store.IsScalarType(m.PropertyType) && Store.IsDefault(m.GetValue(target)) && m.Name != by.Key))
                {
                    var name = (part == null ? "" : part.Name) + m.Name;
                    var value = sources.Select(o => Counterpart(type, name, o, part == null ? null : m.Name)).Where(x => x != null && x.Item1.PropertyType == m.PropertyType)
                        .Select(x => x.Item1.GetValue(x.Item2)).FirstOrDefault(v => !Store.IsDefault(v) && !(v is string t && t.Length == 0));
                    m.SetValue(target, value ?? (m.PropertyType == typeof(string) && theirs.All(t => m.GetValue(t) != null) ? "" : m.GetValue(target)));
                }
            }
            return new List<object> { store.Save(made) };
        }

        /// <summary>
        /// The member of a source (a shipment, its request) that fills a made one's member: the same name, one of a part under the part's name in
        /// front (Lp.CountryCode ← LpCountryCode) or without it (Main.CustomerName ← CustomerName); else, of a group of members that differ only in
        /// one first word (LpCountryCode, UpCountryCode), the source's group that differs so (FromCountryCode, ToCountryCode), first with first.
        /// </summary>
        private Tuple<PropertyInfo, object> Counterpart(Type type, string name, object source, string bare = null)
        {
            var same = source.GetType().GetProperty(name) ?? (bare == null ? null : source.GetType().GetProperty(bare));
            if (same != null && Store.IsScalarType(same.PropertyType))
            {
                return Tuple.Create(same, source);
            }
            var rest = Regex.Match(name, "^[A-Z][a-z]+([A-Z][A-Za-z]+)$").Groups[1].Value;
            Func<IEnumerable<string>, List<string>> group = names => names.Where(n => rest.Length > 0 && Regex.IsMatch(n, "^[A-Z][a-z]+" + rest + "$")).ToList();
            var ours = group(Store.Members(type).SelectMany(m => Store.IsScalarType(m.PropertyType) ? new[] { m.Name }
                : m.PropertyType.Assembly == store.Contracts && m.PropertyType.IsClass ? Store.Members(m.PropertyType).Select(x => m.Name + x.Name) : new string[0]));
            var theirs = group(Store.Members(source.GetType()).Where(m => Store.IsScalarType(m.PropertyType)).Select(m => m.Name));
            return ours.Count < 2 || ours.Count != theirs.Count || theirs.Any(ours.Contains) ? null : Tuple.Create(source.GetType().GetProperty(theirs[ours.IndexOf(name)]), source);
        }

        /// <summary>
        /// Rows of a flat type for the stored containers that a request's list of ids names by the last words of their own id (OrderIds:
        /// DeliveryOrderContainer.DeliveryOrderId), where the type holds members of the container and others of the rows of one of its
        /// lists (Items): one row a line, each member from the line, else from its container, by name.
        /// </summary>
        private List<object> Flattened(Type type, List<KeyValuePair<string, object>> filter)
        {
            var rows = new List<object>();
            var members = Store.Members(type).Where(m => Store.IsScalarType(m.PropertyType) && m.CanWrite).ToList();
            Func<object, PropertyInfo, PropertyInfo> same = (o, m) => o.GetType().GetProperty(m.Name) is PropertyInfo x
                && (Nullable.GetUnderlyingType(x.PropertyType) ?? x.PropertyType) == (Nullable.GetUnderlyingType(m.PropertyType) ?? m.PropertyType) ? x : null;
            foreach (var ids in filter.Where(f => f.Key.EndsWith("Ids") && f.Value is IList && store.Identity(type) == null))
            {
                var wanted = ((IList)ids.Value).Cast<object>().Select(Store.Text).ToList();
                var named = Store.Singular(ids.Key).First();
                var containers = store.Items(typeof(object)).Where(o => o.GetType() != type && store.Identity(o.GetType()) is PropertyInfo own && own.Name.EndsWith(named)
                    && wanted.Contains(Store.Text(own.GetValue(o)))).GroupBy(o => o.GetType()).OrderByDescending(g => Words(g.Key.Name).Count(w => Words(type.Name).Contains(w))).FirstOrDefault();
                // Of the kinds of container, the one whose name shares most words with the type's (DeliveryOrder), in the request's order.
                foreach (var c in (containers ?? Enumerable.Empty<object>()).OrderBy(o => wanted.IndexOf(Store.Text(store.Identity(o.GetType()).GetValue(o)))))
                {
                    var lines = Store.Members(c.GetType()).Select(m => m.GetValue(c)).OfType<IList>().Select(l => l.Cast<object>().Where(i => i != null && store.IsContainerType(i.GetType())).ToList())
                        .FirstOrDefault(l => l.Count > 0 && members.Any(m => same(l[0], m) != null && same(c, m) == null) && members.Any(m => same(c, m) != null && same(l[0], m) == null));
                    foreach (var line in lines ?? new List<object>())
                    {
                        var row = Activator.CreateInstance(type);
                        foreach (var m in members)
                        {
                            var from = same(line, m) != null ? line : same(c, m) != null ? c : null;
                            var value = from == null ? null : same(from, m).GetValue(from);
                            if (value != null)
                            {
                                m.SetValue(row, value);
                            }
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// The rows of an answered container (a report's Items) whose enum is at its first value carry the same-named one of the stored items
        /// of another type that an &lt;X&gt;Id of theirs names (CodShipmentsReport01Item.Status: its ShipmentContainer's), as those hold it now.
        /// </summary>
        private void Carry(object container)
        {
            foreach (var row in Store.Members(container.GetType()).Select(m => m.GetValue(container)).OfType<IList>().SelectMany(l => l.Cast<object>()).Where(r => r?.GetType().Assembly == store.Contracts))
            {
                var ids = Store.Members(row.GetType()).Where(i => i.PropertyType == typeof(int) && i.Name.EndsWith("Id") && (int)i.GetValue(row) != 0 && i != store.Identity(row.GetType()))
                    .Select(i => new KeyValuePair<string, object>(i.Name, i.GetValue(row))).ToList();
                foreach (var m in Store.Members(row.GetType()).Where(m => m.PropertyType.IsEnum && m.CanWrite && (rowsCarried.Contains(row) || Convert.ToInt32(m.GetValue(row)) == 0)))
                {
                    var values = store.FindByIdentity(ids).Where(o => o.GetType() != row.GetType() && o.GetType().GetProperty(m.Name)?.PropertyType == m.PropertyType)
                        .Select(o => o.GetType().GetProperty(m.Name).GetValue(o)).Distinct().ToList();
                    if (values.Count == 1)
                    {
                        m.SetValue(row, values[0]);
                        rowsCarried.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// The words of a row's texts (RowIndex "0021-TsCost|^": Ts, Cost), where a row at its kind enum's first value tells its kind.
        /// </summary>
        private static IEnumerable<string> TextWords(object row)
        {
            return Store.Members(row.GetType()).Where(m => m.PropertyType == typeof(string)).SelectMany(m => Store.Tokens(m.GetValue(row) as string ?? ""));
        }

        /// <summary>
        /// An answered item's decimal &lt;Kind&gt;&lt;C&gt; members (DealContainer.IncomeBC, CostBC), where a kind enum of the rows stored under its id has values
        /// that begin with &lt;Kind&gt; (ObligationContainer.Odt IncomeService, CostService; at its first value a text of the row holding the word: RowIndex
        /// "0021-TsCost|^"), take the sum of those rows' &lt;C…&gt;Amount beside a &lt;C…&gt;Currency… (BookingAmount; SC: StatisticalAmount); one of no kind (ProfitBC) the first kind's less the others'.
        /// </summary>
        private void Totalled(object item)
        {
            var id = store.Identity(item.GetType());
            var sums = id == null ? new List<PropertyInfo>() : Store.Members(item.GetType()).Where(m => m.PropertyType == typeof(decimal) && m.CanWrite && Regex.IsMatch(m.Name, "^[A-Z][a-z]+[A-Z]{2}$")).ToList();
            var rows = sums.Count < 2 ? new List<object>() : store.Items(typeof(object)).Where(r => r.GetType() != item.GetType() && r.GetType().GetProperty(id.Name) is PropertyInfo key
                && key.PropertyType == id.PropertyType && key != store.Identity(r.GetType()) && Equals(key.GetValue(r), id.GetValue(item))).ToList();
            foreach (var code in sums.Select(m => Store.Tokens(m.Name)[1]).Distinct())
            {
                var members = sums.Where(m => Store.Tokens(m.Name)[1] == code).ToList();
                var kinds = new List<string>();
                var totals = new Dictionary<string, decimal>();
                foreach (var r in rows)
                {
                    var amount = Store.Members(r.GetType()).FirstOrDefault(m => m.PropertyType == typeof(decimal) && Regex.IsMatch(m.Name, "^" + code[0] + "[a-z]+Amount$")
                        && Store.Members(r.GetType()).Any(c => c.Name.StartsWith(m.Name.Substring(0, m.Name.Length - 6) + code.Substring(1))));
                    var kind = Store.Members(r.GetType()).FirstOrDefault(k => k.PropertyType.IsEnum && !k.Name.EndsWith("Type") && members.Any(m => Enum.GetNames(k.PropertyType).Any(n => n.StartsWith(Store.Tokens(m.Name)[0]))));
                    if (amount == null || kind == null)
                    {
                        continue;
                    }
                    var words = members.Select(m => Store.Tokens(m.Name)[0]).Where(w => Enum.GetNames(kind.PropertyType).Any(n => n.StartsWith(w))).OrderBy(w => Enum.GetNames(kind.PropertyType).ToList().FindIndex(n => n.StartsWith(w))).ToList();
                    kinds = words.Count > kinds.Count ? words : kinds;
                    var word = !Store.IsDefault(kind.GetValue(r)) ? words.FirstOrDefault(w => kind.GetValue(r).ToString().StartsWith(w))
                        : TextWords(r).FirstOrDefault(words.Contains);
                    if (word != null)
                    {
                        totals[word] = (totals.TryGetValue(word, out var sum) ? sum : 0) + (decimal)amount.GetValue(r);
                    }
                }
                Func<string, decimal> total = w => totals.TryGetValue(w, out var t) ? t : 0;
                foreach (var m in kinds.Count == 0 ? new List<PropertyInfo>() : members)
                {
                    var word = Store.Tokens(m.Name)[0];
                    m.SetValue(item, kinds.Contains(word) ? total(word) : total(kinds[0]) - kinds.Skip(1).Sum(total));
                }
            }
        }

        /// <summary>
        /// A copy of a container whose lists keep only the rows that lie in the request's period (Store.InPeriod), or the
        /// container itself where none is left out.
        /// </summary>
        private static object InPeriod(object container, List<KeyValuePair<string, object>> filter)
        {
            var lists = Store.Members(container.GetType()).Where(m => m.GetValue(container) is IList l && l.Cast<object>().Any(r => r != null && !Store.InPeriod(r, filter))).ToList();
            if (lists.Count == 0)
            {
                return container;
            }
            var copy = Activator.CreateInstance(container.GetType());
            foreach (var m in Store.Members(container.GetType()).Where(m => m.CanWrite))
            {
                var value = m.GetValue(container);
                if (lists.Contains(m))
                {
                    var kept = (IList)Activator.CreateInstance(m.PropertyType);
                    ((IList)value).Cast<object>().Where(r => r == null || Store.InPeriod(r, filter)).ToList().ForEach(r => kept.Add(r));
                    value = kept;
                }
                m.SetValue(copy, value);
            }
            return copy;
        }

        /// <summary>
        /// True when the word is made of the beginnings of the words, in their order (Extran: External, Transport).
        /// </summary>
        internal static bool Spells(string word, List<string> words)
        {
            return words.Count == 0 ? word.Length == 0 : Enumerable.Range(1, Math.Min(word.Length, words[0].Length))
                .Any(k => string.Equals(word.Substring(0, k), words[0].Substring(0, k), StringComparison.OrdinalIgnoreCase) && Spells(word.Substring(k), words.Skip(1).ToList()));
        }

        /// <summary>
        /// The words of a read command between its verb and the answered type's name, where they name no member of it
        /// (CrmGetNoPosibilityEmails → NoPosibility), else null (also for All).
        /// </summary>
        private static string Phrase(string command, Type type)
        {
            var tokens = Store.Tokens(command);
            var names = Words(type.Name).ToList();
            var phrase = string.Concat(tokens.SkipWhile(t => !readWords.Contains(t.ToLowerInvariant())).Skip(1).TakeWhile(t => !names.Any(n => SameWord(n, t.ToLowerInvariant()))));
            return phrase.Length < 4 || phrase == "All" || phrase.Length == command.Length || Store.Members(type).Any(m => m.Name.Contains(phrase)) ? null : phrase;
        }

        private bool IsPart(Type t)
        {
            return t.Assembly == store.Contracts && (t.Name.EndsWith("Res") || IsHolder(t)) && t.IsClass && t.GetConstructor(Type.EmptyTypes) != null && !typeof(IEnumerable).IsAssignableFrom(t);
        }

        /// <summary>
        /// A holder: a class whose members are only lists of containers (WarehoseConfigTemplates.Configs,
        /// Res.PriceAndOpportunityList), answered like a response part.
        /// </summary>
        private bool IsHolder(Type t)
        {
            var members = Store.Members(t).ToList();
            return members.Count > 0 && members.All(m => store.IsContainerType(Store.ListElementType(m.PropertyType))) && !store.Items(t).Any();
        }

        private static bool Ids(PropertyInfo p)
        {
            return p.Name.EndsWith("Ids") && Store.ListElementType(p.PropertyType) == typeof(int);
        }

        /// <summary>
        /// The request's ids given under a word of the identity of a stored type that the command's first words abbreviate, each letter run
        /// a word's beginning (CodP2Confirm's ProtocolId: CodProtocol2DTO.CodProtocol2Id), under that identity's name.
        /// </summary>
        private List<KeyValuePair<string, object>> Abbreviated(List<KeyValuePair<string, object>> filter, string command)
        {
            var words = Regex.Matches(command, "[A-Z][a-z]*[0-9]*").Cast<Match>().Select(m => m.Value).ToList();
            var shortened = Enumerable.Range(2, Math.Max(0, words.Count - 2)).Select(n => new Regex("^" + Regex.Replace(string.Concat(words.Take(n)), "(?<=[A-Za-z])(?=[A-Z0-9])", "[a-z]*") + "Id$")).ToList();
            return store.Items(typeof(object)).Select(i => store.Identity(i.GetType())).Where(id => id != null && shortened.Any(r => r.IsMatch(id.Name))).Distinct()
                .SelectMany(id => filter.Where(f => f.Value is int v && v != 0 && Regex.IsMatch(f.Key, "^[A-Z][a-z]+Id$") && Store.Tokens(id.Name).Contains(f.Key.Substring(0, f.Key.Length - 2)))
                    .Select(f => new KeyValuePair<string, object>(id.Name, f.Value))).ToList();
        }

        private static IEnumerable<string> Words(string name)
        {
            return Store.Tokens(name).Select(w => w.ToLowerInvariant())
                .Where(w => w.Length > 2 && w != "container" && w != "res" && w != "req");
        }

        /// <summary>
        /// Two words are the same, also where one is a letter short ("Warehose", "Types").
        /// </summary>
        private static bool SameWord(string a, string b)
        {
            if (a.Length < b.Length)
            {
                var t = a; a = b; b = t;
            }
            return a == b || b.Length >= 4 && a.Length == b.Length + 1 && Enumerable.Range(0, a.Length).Any(i => a.Remove(i, 1) == b);
        }

        /// <summary>
        /// The response members a command answers in: its containers, lists of containers, parts (…Res)
        /// and lists of …Ids, ranked by the words they share with the command (and one more for each
        /// request …Id field the type holds).
        /// </summary>
        private List<PropertyInfo> Targets(object response, string command, List<KeyValuePair<string, object>> filter, bool create = false)
        {
            // A part answers only the command that names all its words (CheckUacRuleRes for CheckUacRule).
            var allWords = Words(command).ToList();
            var targets = Store.Members(response.GetType()).Where(p => store.IsContainerType(p.PropertyType) || store.IsContainerType(Store.ListElementType(p.PropertyType)) || Ids(p)
                || IsPart(p.PropertyType) && (IsHolder(p.PropertyType) || Words(p.PropertyType.Name).All(w => allWords.Any(c => SameWord(w, c))) || Store.Members(response.GetType()).All(q => IsPart(q.PropertyType) || Store.IsLogType(q.PropertyType)))).ToList();
            var commandWords = Words(command).Where(w => !readWords.Concat(storeWords).Concat(removeWords).Concat(checkWords).Concat(stateWords).Contains(w)).Distinct().ToList();
            var ids = filter.Where(f => f.Key.EndsWith("Id") && !(f.Value is IList)).Select(f => f.Key).ToList();
            var shortWords = Regex.Matches(command, "[A-Z]?[a-z]+").Cast<Match>().Select(m => m.Value.ToLowerInvariant())
                .Where(w => w.Length == 2 && !new[] { "do", "to", "by", "of", "in", "on", "at", "is", "as", "or", "an", "no", "up", "id" }.Contains(w)).ToList();
            var scored = targets.Select(p =>
            {
                var type = Store.ListElementType(p.PropertyType) ?? p.PropertyType;
                var names = Words(p.Name).Concat(Words(type.Name)).ToList();
                var score = commandWords.Count(w => names.Any(n => SameWord(w, n)));
                // A two-letter word stands for the initials of the type's words (Ll for LeasingOrLoan).
                var initials = string.Concat(Regex.Matches(Stem(type), "[A-Z]").Cast<Match>().Select(m => m.Value)).ToLowerInvariant();
                score += shortWords.Count(w => initials.StartsWith(w.Substring(0, 1)) && initials.IndexOf(w[1], 1) > 0);
                // An id the type holds, or names the stored one a stored item of the type was made for (an offer made for its request).
                score += ids.Count(id => type.GetProperty(id) != null || Store.Members(type).Any(m => store.IsContainerType(m.PropertyType) && m.PropertyType.GetProperty(id) != null)
                    || store.Items(type).Any(i => madeFor.TryGetValue(i, out var k) && k.Key == id && Store.Text(k.Value) == Store.Text(filter.First(f => f.Key == id).Value)));
                return new { p, score };
            }).ToList();
            // The best ranks, down to the first whose types hold stored items (a read), or the best alone (a
            // create). Where none shares a word, the containers and lists, or the parts where there are no others.
            // A read also answers the ranked members and the lists whose types hold stored items.
            Func<PropertyInfo, bool> stored = p => !IsPart(p.PropertyType) && store.Items(Store.ListElementType(p.PropertyType) ?? p.PropertyType).Any();
            Func<PropertyInfo, bool> holds = p => IsPart(p.PropertyType) || stored(p);
            var ranks = scored.Where(s => s.score > 0).GroupBy(s => s.score).OrderByDescending(g => g.Key).Select(g => g.Select(s => s.p).ToList()).ToList();
            var also = scored.Where(s => stored(s.p) && (s.score > 0 || Store.ListElementType(s.p.PropertyType) != null)).Select(s => s.p).ToList();
            var found = new List<PropertyInfo>();
            foreach (var rank in ranks)
            {
                found.AddRange(rank);
                if (create || rank.Any(holds))
                {
                    return create ? found : found.Union(also).ToList();
                }
            }
            var plain = targets.Where(p => !IsPart(p.PropertyType) && !Ids(p)).ToList();
            return ranks.Count > 0 ? ranks[0].Union(also).ToList() : plain.Count > 0 ? plain : targets;
        }

        private static string Stem(Type t)
        {
            return Regex.Replace(t.Name, "Container$", "");
        }

        private static bool Mentions(string command, string name)
        {
            return name.Length >= 4 && command.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Puts the found items into the response's properties that can hold them, and the identity of the one found into a
        /// plain member of its name.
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
                // A plain member named after its identity gets it (ExternalTransportSaveRes.ExternalTransportId of the saved vehicle).
                else if (found.Count == 1 && p.PropertyType == typeof(int) && (int)p.GetValue(response) == 0 && store.Identity(type)?.Name == p.Name)
                {
                    p.SetValue(response, store.Identity(type).GetValue(found[0]));
                }
            }
        }

        private static void SetFound(object response, PropertyInfo p, IList<object> found)
        {
            found.ToList().ForEach(Overdue);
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
        /// An item holding a due date (DueDate, InvoiceOvedueDate), an unpaid balance (BalanceAmount, InvoiceBalance) and overdue days (OverdueInDays,
        /// InvoiceOvedueDays) reads as overdue by the days from its due date to today, none before it (IsOverdue from that day on); a paid one as stored.
        /// </summary>
        private static void Overdue(object item)
        {
            var members = Store.Members(item.GetType()).ToList();
            var due = members.FirstOrDefault(m => Regex.IsMatch(m.Name, "(Due|Ove(r)?due)Date$") && (Nullable.GetUnderlyingType(m.PropertyType) ?? m.PropertyType) == typeof(DateTime))?.GetValue(item) as DateTime?;
            var balance = members.FirstOrDefault(m => Regex.IsMatch(m.Name, "Balance(Amount|Dc|WithSign)?$") && m.PropertyType == typeof(decimal));
            var days = members.FirstOrDefault(m => Regex.IsMatch(m.Name, "Ove(r)?due(In)?Days$") && m.PropertyType == typeof(int));
            if (due == null || due == default(DateTime) || balance == null || days == null || (decimal)balance.GetValue(item) <= 0)
            {
                return;
            }
            days.SetValue(item, Math.Max(0, (DateTime.Today - due.Value.Date).Days));
            members.FirstOrDefault(m => m.Name == "IsOverdue" && m.PropertyType == typeof(bool))?.SetValue(item, due.Value.Date <= DateTime.Today);
        }

        /// <summary>
        /// The request's fields that are set, scalars and lists of scalars (session and command aside).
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
                // A list that a false FilterBy<X> flag beside it names by its last word (AllowedEmployees, FilterByResponsableEmployees) selects nothing.
                if (value is IList && Store.Members(request.GetType()).Any(f => f.PropertyType == typeof(bool) && f.Name.StartsWith("FilterBy") && false.Equals(f.GetValue(request))
                    && Store.Singular(f.Name.Substring(8)).Intersect(Store.Singular(p.Name)).Any()))
                {
                    continue;
                }
                // A …Status enum whose first value names a state (GetShipmentRequestStatus.Active) selects by it all the same, and so do the
                // kind 0 of a thing whose id the request gives (FilterTypeId 0 beside FilterId 3: a DeliveryOrderType filter) and a first
                // value by<X>Id beside an id (SelectType byExtransId beside ObjectId); an empty codes text (FilterCodes: no status chosen) selects none.
                var kindOf = Regex.Match(p.Name, "^([A-Z][A-Za-z]*)TypeId$");
                if ((!Store.IsDefault(value) || value is string && p.Name.EndsWith("Codes") || value is Enum && Regex.IsMatch(p.Name, "(Status|State)$") && Regex.IsMatch(value.ToString(), "^(Active|Open)$")
                    || value is Enum && Regex.IsMatch(value.ToString(), "^(Non|Un)[A-Z]")
                    || value is Enum && Regex.IsMatch(value.ToString(), "^by[A-Z][A-Za-z]*Id$") && Store.Members(request.GetType()).Any(i => i.PropertyType == typeof(int) && i.Name.EndsWith("Id") && !Store.IsDefault(i.GetValue(request)))
                    || value is int && kindOf.Success && request.GetType().GetProperty(kindOf.Groups[1].Value + "Id") is PropertyInfo of && of.PropertyType == typeof(int) && !Store.IsDefault(of.GetValue(request))) && (Store.IsScalarType(value.GetType()) || value is IList && !(value is Array) && Store.ListElementType(value.GetType()) is Type e && Store.IsScalarType(e)))
                {
                    yield return new KeyValuePair<string, object>(p.Name, value);
                }
            }
        }

        #endregion Store commands

        #region Documents

        /// <summary>
        /// A file the response carries (…Bytes, Doc, ExcelBytes, FileChunk) that is still empty gets a
        /// plain document listing the containers the request carries (GlBalanceCreateReq.Documents), else the stored
        /// ones it names: an XLSX where its name says Excel, else a one-page PDF. A part or container that holds such a
        /// file is made for it.
        /// </summary>
        private void Documents(object response, List<KeyValuePair<string, object>> filter, string command, List<object> carried)
        {
            // A report of a stored kind its command names (DeliveryDocumentsWith…Report: the DeliveryDocumentContainers; UNINVOICED_OBLIGATION_REPORT_CREATE:
            // the ObligationContainers) lists the rows of that kind the request selects (its warehouse and period; Un<X>ed: none an X was made from).
            var words = Words(Pascal(command)).ToList();
            var kind = carried.Count > 0 || !words.Contains("report") ? null : store.Contracts.GetTypes().Where(t => store.IsContainerType(t) && store.Items(t).Any())
                .Select(t => new { t, w = Words(Stem(t)).ToList() }).Where(k => k.w.Count > 0 && Enumerable.Range(0, Math.Max(0, words.Count - k.w.Count + 1)).Any(i => k.w.Select((x, j) => SameWord(x, words[i + j])).All(b => b)))
                .OrderByDescending(k => k.w.Count).Select(k => k.t).FirstOrDefault();
            // A report the request carries to be made (GetInventoryReportExcel's InventoryReport) is made as the on-screen one is: the file lists its rows.
            carried.ForEach(Report);
            var rows = carried.Count > 0 ? carried : kind != null ? store.Items(kind).Where(i => store.Fits(i, filter, command)).ToList() : store.FindByIdentity(filter);
            if (kind != null)
            {
                Unmarked(response, command, rows);
            }
            // Else the stored documents with a balance (rows with a …Num/…Number text and a Balance… amount) that hold the request's ids under
            // their names or another spelling (BullshitsSelect's CompanyId: the company's FdDwDTO by DimCompanyId), where a file is asked for.
            var ids = filter.Where(f => f.Key.EndsWith("Id") && f.Value is int).ToList();
            rows = rows.Count > 0 || ids.Count == 0 || !Store.Members(response.GetType()).Any(p => p.PropertyType == typeof(byte[]) && p.GetValue(response) == null) ? rows
                : store.Items(typeof(object)).Where(i => Store.Members(i.GetType()).Any(m => m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "(Num|Number)$"))
                    && Store.Members(i.GetType()).Any(m => m.Name.StartsWith("Balance") && m.PropertyType == typeof(decimal))
                    && ids.All(f => Store.Member(i.GetType(), f.Key) is PropertyInfo m && Store.Text(m.GetValue(i)) == Store.Text(f.Value))).ToList();
            var filled = false;
            foreach (var p in Store.Members(response.GetType()))
            {
                var value = p.GetValue(response);
                if (p.PropertyType == typeof(byte[]) && value == null)
                {
                    // An export (ExportDocumentForDeliveryDocument's DocumentContent) is a workbook unless it names a PDF, so is a file the command
                    // asks as one (CreatePickingListExcelDocument).
                    p.SetValue(response, Regex.IsMatch(p.Name + command, "Excel|Xlsx") || Regex.IsMatch(command, "Export") && !Regex.IsMatch(p.Name + command, "Pdf|PDF")
                        || !Regex.IsMatch(p.Name + command, "Pdf|PDF|Print|Doc|Image|Copy|Chunk") ? Xlsx(rows, filter) : Pdf(rows, filter));
                    // Its text beside it (HardCopyText for HardCopyBytes) is the same lines.
                    if (Get(response, Regex.Replace(p.Name, "Bytes$", "Text")) == null)
                    {
                        Set(response, Regex.Replace(p.Name, "Bytes$", "Text"), string.Join("\n", Lines(rows, filter)));
                    }
                    filled = true;
                }
                else if (p.PropertyType == typeof(string) && value == null && Regex.IsMatch(p.Name, "(Excel|Xlsx).*Base64"))
                {
                    p.SetValue(response, Convert.ToBase64String(Xlsx(rows, filter)));
                    filled = true;
                }
                else if (p.PropertyType.Assembly == store.Contracts && p.PropertyType.IsClass && Store.Members(p.PropertyType).Any(m => m.PropertyType == typeof(byte[])))
                {
                    if (value == null && p.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                    {
                        p.SetValue(response, value = Activator.CreateInstance(p.PropertyType));
                    }
                    if (value != null)
                    {
                        Documents(value, filter, command, carried);
                    }
                }
                else if (value != null && IsPart(p.PropertyType))
                {
                    Documents(value, filter, command, carried);
                }
            }
            // The whole file is one chunk (PaperDocumentContainer.IsLast).
            if (filled)
            {
                Set(response, "IsLast", true);
            }
            // The header a file comes with (a report's Report) is made beside it, with the request's fields.
            foreach (var p in Store.Members(response.GetType()).Where(p => filled && p.GetValue(response) == null && store.IsContainerType(p.PropertyType) && p.PropertyType.GetConstructor(Type.EmptyTypes) != null))
            {
                var header = New(p.PropertyType, 1);
                filter.Where(f => !(f.Value is IList)).ToList().ForEach(f => Set(header, f.Key, f.Value));
                p.SetValue(response, header);
            }
        }

        private static IEnumerable<KeyValuePair<string, string>> Fields(object o)
        {
            return Store.Members(o.GetType()).Where(p => Store.IsScalarType(p.PropertyType)).Select(p => new KeyValuePair<string, string>(p.Name, Store.Text(p.GetValue(o))));
        }

        private static byte[] Xlsx(List<object> rows, List<KeyValuePair<string, object>> filter)
        {
            using (var book = new ClosedXML.Excel.XLWorkbook())
            using (var stream = new System.IO.MemoryStream())
            {
                var sheet = book.Worksheets.Add("enolasvc");
                // Rows of each type under a header of their own, a row's lines (a document's Items) after them.
                rows = rows.Concat(rows.SelectMany(r => Store.Members(r.GetType()).Select(m => m.GetValue(r)).OfType<IList>().SelectMany(l => l.Cast<object>())
                    .Where(o => o != null && !Store.IsScalarType(o.GetType()) && !(o is IList)))).ToList();
                var blocks = rows.Count > 0 ? rows.GroupBy(r => r.GetType()).Select(g => g.Select(r => Fields(r).ToList()).ToList()).ToList()
                    : new List<List<List<KeyValuePair<string, string>>>> { new List<List<KeyValuePair<string, string>>> { filter.Select(f => new KeyValuePair<string, string>(f.Key, Store.Text(f.Value))).ToList() } };
                // A text member stays a text (a document number 0000000001), not the number it reads as.
                var texts = rows.GroupBy(r => r.GetType()).Select(g => new HashSet<string>(Store.Members(g.Key).Where(p => p.PropertyType == typeof(string)).Select(p => p.Name))).ToList();
                var top = 1;
                foreach (var lines in blocks)
                {
                    var text = texts.Count > 0 ? texts[blocks.IndexOf(lines)] : new HashSet<string>();
                    for (int c = 0; c < lines[0].Count; c++)
                    {
                        sheet.Cell(top, c + 1).Value = lines[0][c].Key;
                        for (int r = 0; r < lines.Count; r++)
                        {
                            var value = c < lines[r].Count ? lines[r][c].Value : null;
                            if (value != null && text.Contains(lines[0][c].Key))
                            {
                                sheet.Cell(top + r + 1, c + 1).SetValue(value);
                                continue;
                            }
                            sheet.Cell(top + r + 1, c + 1).Value = value;
                        }
                    }
                    top += lines.Count + 2;
                }
                book.SaveAs(stream);
                return stream.ToArray();
            }
        }

        private static IEnumerable<string> Lines(List<object> rows, List<KeyValuePair<string, object>> filter)
        {
            return rows.Count > 0 ? rows.Select(r => r.GetType().Name + ": " + string.Join(", ", Fields(r).Where(f => f.Value != null).Select(f => f.Key + "=" + f.Value)))
                : new[] { string.Join(", ", filter.Select(f => f.Key + "=" + Store.Text(f.Value))) };
        }

        private static byte[] Pdf(List<object> rows, List<KeyValuePair<string, object>> filter)
        {
            var lines = Lines(rows, filter);
            // The standard Helvetica font of a PDF has no Cyrillic: other characters show as '?'.
            var text = string.Concat(lines.Take(60).Select((l, i) => string.Format("BT /F1 9 Tf 40 {0} Td ({1}) Tj ET\n", 800 - i * 12,
                Regex.Replace(new string(l.Select(ch => ch < 128 ? ch : '?').Take(110).ToArray()), @"[()\\]", @"\$0"))));
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                string.Format("<< /Length {0} >>\nstream\n{1}endstream", text.Length, text),
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            var xref = pdf.Length;
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Length + 1);
            offsets.ForEach(o => pdf.AppendFormat("{0:D10} 00000 n \n", o));
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Length + 1, xref);
            return System.Text.Encoding.ASCII.GetBytes(pdf.ToString());
        }

        #endregion Documents


        #region Exchange rates

        /// <summary>
        /// Stands in for the exchange-rate feed that calverix's currency log downloads: a ROW per
        /// currency of the stored currency log rows (the last stored one per A3Code), with its CODE, RATIO,
        /// RATE and REVERSERATE.
        /// </summary>
        public string ExchangeRates()
        {
            lock (sync)
            {
                return new System.Xml.Linq.XElement("ROWS", Rates().Select(c => new System.Xml.Linq.XElement("ROW",
                    new System.Xml.Linq.XElement("CODE", c.A3Code), new System.Xml.Linq.XElement("RATIO", c.Ratio),
                    new System.Xml.Linq.XElement("RATE", Store.Text(c.Fixing)), new System.Xml.Linq.XElement("REVERSERATE", Store.Text(c.ReverseFixing))))).ToString();
            }
        }

        private List<enolasoapclient.AldedorSvc.CurrencyLogContainer> Rates()
        {
            return store.Items(typeof(object)).SelectMany(i => Nested(i, 2)).OfType<enolasoapclient.AldedorSvc.CurrencyLogContainer>()
                .Where(c => c.A3Code != null && c.Ratio > 0).GroupBy(c => c.A3Code).Select(g => g.Last()).ToList();
        }

        /// <summary>A currency's rate of the day: the currency log's Fixing per Ratio, 1 for the currency the log is kept in.</summary>
        private Func<string, decimal> DayRate()
        {
            var rates = Rates();
            return c => rates.Where(r => r.A3Code == c).Select(r => r.Fixing / r.Ratio).DefaultIfEmpty(1m).First();
        }

        /// <summary>
        /// A saved position's &lt;X&gt;Amount beside its &lt;X&gt;CurrencyCode and &lt;X&gt;Fixing (BookingAmount, StatisticalAmount) follows its Amount and
        /// CurrencyCode at the day's rates (the currency log's Fixing per Ratio; 1 for the currency the log is kept in), in the currency it holds there,
        /// else the one all stored rows of its type hold (BGN, EUR), as the seeded positions hold them: &lt;X&gt;Amount = Amount / &lt;X&gt;Fixing.
        /// </summary>
        private void Booked(object saved)
        {
            var t = saved.GetType();
            var code = Get(saved, "CurrencyCode") as string;
            if (string.IsNullOrEmpty(code) || !(t.GetProperty("Amount")?.GetValue(saved) is decimal amount))
            {
                return;
            }
            var rate = DayRate();
            foreach (var x in Store.Members(t).Where(m => m.PropertyType == typeof(decimal) && Regex.IsMatch(m.Name, "^[A-Z][a-z]+Amount$")).Select(m => m.Name.Substring(0, m.Name.Length - 6))
                .Where(x => t.GetProperty(x + "CurrencyCode")?.PropertyType == typeof(string) && t.GetProperty(x + "Fixing")?.PropertyType == typeof(decimal)).ToList())
            {
                var held = store.Items(t).Where(i => i != saved).Select(i => Get(i, x + "CurrencyCode") as string).Where(c => !string.IsNullOrEmpty(c)).Distinct().ToList();
                var into = Get(saved, x + "CurrencyCode") as string;
                into = !string.IsNullOrEmpty(into) ? into : held.Count == 1 ? held[0] : null;
                if (into == null)
                {
                    continue;
                }
                var fixing = Math.Round(rate(into) / rate(code), 6);
                Set(saved, x + "CurrencyCode", into);
                Set(saved, x + "Fixing", fixing);
                Set(saved, x + "Amount", Math.Round(amount * rate(code) / rate(into), 2));
            }
        }

        /// <summary>
        /// A saved position holds what the stored ones of its type hold from its own values (the seeded positions): a &lt;P&gt;FullName its &lt;P&gt;Name
        /// (SupplierFullName, CustomerFullName, which the finance grids show), where every stored row holding both holds them alike; and, on no
        /// document (no &lt;D&gt;Id beside a &lt;D&gt;Type: FdType, FdId), an &lt;X&gt;Amount without a currency of its own (DocumentAmount, BalanceAmount)
        /// its Amount, where every stored row on no document holding one holds it so: a new position's "Сума Ф.Д." and the balance an invoice sums.
        /// </summary>
        private void Held(object saved)
        {
            var t = saved.GetType();
            var same = store.FindSame(saved);
            var others = store.Items(t).Where(i => i != saved && i != same && i.GetType() == t).ToList();
            foreach (var full in Store.Members(t).Where(m => m.CanWrite && m.PropertyType == typeof(string) && Regex.IsMatch(m.Name, "^[A-Z][A-Za-z]*FullName$")))
            {
                var name = t.GetProperty(full.Name.Substring(0, full.Name.Length - 8) + "Name");
                var both = name?.PropertyType != typeof(string) ? new List<object>() : others.Where(i => !string.IsNullOrEmpty(full.GetValue(i) as string) && !string.IsNullOrEmpty(name.GetValue(i) as string)).ToList();
                if (both.Count > 0 && both.All(i => (string)full.GetValue(i) == (string)name.GetValue(i)))
                {
                    full.SetValue(saved, name.GetValue(saved));
                }
            }
            Func<object, bool> onDocument = r => Store.Members(t).Any(k => (Nullable.GetUnderlyingType(k.PropertyType) ?? k.PropertyType).IsEnum && Regex.IsMatch(k.Name, "^[A-Z][A-Za-z]*Type$")
                && store.Identity(t)?.Name != k.Name.Substring(0, k.Name.Length - 4) + "Id" && Get(r, k.Name.Substring(0, k.Name.Length - 4) + "Id") is int id && id != 0);
            var loose = others.Where(i => !onDocument(i) && Get(i, "Amount") is decimal a && a != 0).ToList();
            if (!(t.GetProperty("Amount")?.GetValue(saved) is decimal amount) || onDocument(saved) || loose.Count == 0)
            {
                return;
            }
            foreach (var x in Store.Members(t).Where(m => m.CanWrite && m.PropertyType == typeof(decimal) && Regex.IsMatch(m.Name, "^[A-Z][a-z]+Amount$") && m.Name != "Amount"
                && t.GetProperty(m.Name.Substring(0, m.Name.Length - 6) + "CurrencyCode") == null && loose.Where(i => (decimal)m.GetValue(i) != 0).ToList() is List<object> holding
                && holding.Count > 0 && holding.All(i => (decimal)m.GetValue(i) == (decimal)Get(i, "Amount"))))
            {
                x.SetValue(saved, amount);
            }
        }

        #endregion Exchange rates

        #region Log

        /// <summary>
        /// A list member of an answer (GetShipmentRequestFeedBack's Feedbacks), and of its parts (…Res), that nothing filled is an empty list.
        /// </summary>
        private static void EmptyLists(object response)
        {
            foreach (var p in Store.Members(response.GetType()).Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && !(response is IEnumerable)))
            {
                var value = p.GetValue(response);
                if (value == null && Store.ListElementType(p.PropertyType) != null && p.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                {
                    p.SetValue(response, Activator.CreateInstance(p.PropertyType));
                }
                else if (value != null && p.PropertyType.Name.EndsWith("Res"))
                {
                    EmptyLists(value);
                }
            }
        }

        /// <summary>
        /// Gives the response its procedure log: ErrorCount 0, or the errors as its steps, and the request's ClientKey. False when
        /// the response has no member that takes a procedure log.
        /// </summary>
        private static bool SetLog(object response, List<string> errors, object clientKey)
        {
            var done = false;
            foreach (var p in Store.Members(response.GetType()).Where(p => Store.IsLogType(p.PropertyType)))
            {
                var log = Activator.CreateInstance(p.PropertyType);
                Set(log, "BegDate", DateTime.Now);
                Set(log, "EndDate", DateTime.Now);
                Set(log, "ErrorCount", errors.Count);
                Set(log, "ClientKey", clientKey);
                var steps = log.GetType().GetProperty("ProcedureStepLog");
                if (steps != null && Store.ListElementType(steps.PropertyType) != null)
                {
                    var list = (IList)Activator.CreateInstance(steps.PropertyType);
                    errors.ForEach(e => list.Add(Step(Store.ListElementType(steps.PropertyType), e, DateTime.Now)));
                    steps.SetValue(log, list);
                }
                p.SetValue(response, log);
                done = true;
            }
            return done;
        }

        private static object Step(Type type, string message, DateTime at)
        {
            var step = Activator.CreateInstance(type);
            Set(step, "EventMessage", message);
            Set(step, "EventCode", 1);
            Set(step, "EventCode", "1");
            Set(step, "RegDate", at);
            var eventType = step.GetType().GetProperty("EventType");
            if (eventType != null && eventType.PropertyType.IsEnum && Enum.IsDefined(eventType.PropertyType, "Error"))
            {
                eventType.SetValue(step, Enum.Parse(eventType.PropertyType, "Error"));
            }
            return step;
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
