// Stand-in for the enola application server (enolasvc): the plain data store. Containers are kept per
// type name, loaded at start from the seed file and changed only by what the program sends.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace enolasvc
{
    /// <summary>
    /// A login of the stand-in: name, password, its employee and the keys of its roles.
    /// </summary>
    public class Login
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public int EmployeeId { get; set; }
        public bool IsDisabled { get; set; }
        public List<string> Roles { get; set; } = new List<string>();
        /// <summary>The role a Set<X>Role made its X one, by X (Default → the key of its default role).</summary>
        public Dictionary<string, string> ChosenRoles { get; set; } = new Dictionary<string, string>();
    }

    public class Store
    {
        private static readonly Regex keyLikeName = new Regex("(Id|ID|Key|Code)[0-9]*$");

        private readonly Dictionary<string, List<object>> items = new Dictionary<string, List<object>>();
        private readonly Dictionary<Type, PropertyInfo> identities = new Dictionary<Type, PropertyInfo>();
        private readonly Dictionary<Type, HashSet<string>> listedBy = new Dictionary<Type, HashSet<string>>();
        private readonly Dictionary<object, List<KeyValuePair<string, object>>> kept = new Dictionary<object, List<KeyValuePair<string, object>>>();

        public Assembly Contracts { get; }
        public List<Login> Logins { get; } = new List<Login>();

        /// <summary>
        /// The oldest front-end version the stand-in signs in (none by default), and where an older one
        /// is sent for its update.
        /// </summary>
        public string MinimumFrontEndVersion { get; set; }
        public string UpdateUri { get; set; }

        public Store(Assembly Contracts)
        {
            this.Contracts = Contracts;
        }

        #region Seed

        /// <summary>
        /// Reads { "Logins": [...], "Containers": { "TypeName": [ {...}, ... ] } }. A type that the
        /// service reference doesn't hold, or a member that doesn't fit it, is skipped and reported.
        /// </summary>
        public void LoadSeed(string FileName)
        {
            var root = JObject.Parse(File.ReadAllText(FileName));
            var serializer = new JsonSerializer();
            serializer.Error += (s, e) =>
            {
                if (e.CurrentObject == e.ErrorContext.OriginalObject)
                {
                    Console.WriteLine("seed: пропуснато {0}: {1}", e.ErrorContext.Path, e.ErrorContext.Error.Message.Split('\n')[0]);
                }
                e.ErrorContext.Handled = true;
            };

            MinimumFrontEndVersion = (string)root["MinimumFrontEndVersion"];
            UpdateUri = (string)root["UpdateUri"];
            var logins = root["Logins"] as JArray;
            if (logins != null)
            {
                Logins.AddRange(logins.ToObject<List<Login>>());
            }

            var containers = root["Containers"] as JObject;
            if (containers == null)
            {
                return;
            }
            foreach (var entry in containers.Properties())
            {
                var type = FindType(entry.Name);
                if (type == null)
                {
                    Console.WriteLine("seed: типът {0} липсва в enolasoapclient, пропуснат", entry.Name);
                    continue;
                }
                foreach (var row in entry.Value.Children<JObject>())
                {
                    var container = row.ToObject(type, serializer);
                    if (container != null)
                    {
                        Scrub(container, entry.Name);
                        Keep(container, Under(type, row.Properties().Where(p => p.Value.Type == JTokenType.String || p.Value.Type == JTokenType.Integer)
                            .Select(p => new KeyValuePair<string, object>(p.Name, p.Value.Type == JTokenType.String ? (object)(string)p.Value : (int)p.Value)), true));
                    }
                }
            }
        }

        /// <summary>
        /// A member typed object keeps only a plain value from the seed: a JSON object or list in it
        /// couldn't be sent, so it is left out and reported.
        /// </summary>
        private void Scrub(object o, string path)
        {
            foreach (var p in Members(o.GetType()))
            {
                var value = p.GetValue(o);
                if (value is JToken)
                {
                    Console.WriteLine("seed: пропуснато {0}.{1}: членът не е типизиран", path, p.Name);
                    p.SetValue(o, null);
                }
                foreach (var inner in (value as IList)?.Cast<object>() ?? new[] { value })
                {
                    if (inner != null && inner.GetType().Assembly == Contracts && inner.GetType().IsClass)
                    {
                        Scrub(inner, path + "." + p.Name);
                    }
                }
            }
        }

        public Type FindType(string Name)
        {
            return Contracts.GetType("enolasoapclient.AldedorSvc." + Name, false);
        }

        #endregion Seed

        #region Type rules

        /// <summary>
        /// A container is a data contract class of the service reference that isn't a collection, a
        /// request, a response, a request/response part (…Req/…Res) or a procedure log.
        /// </summary>
        public bool IsContainerType(Type t)
        {
            if (t == null || !t.IsClass || t.Assembly != Contracts || t.GetCustomAttribute<DataContractAttribute>() == null || typeof(IEnumerable).IsAssignableFrom(t))
            {
                return false;
            }
            var name = t.Name;
            return !(name.EndsWith("Request") || name.EndsWith("Response") || name.EndsWith("Req") || name.EndsWith("Res") || IsLogType(t));
        }

        public static bool IsLogType(Type t)
        {
            for (; t != null; t = t.BaseType)
            {
                if (t.Name == "ProcedureLog")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The element type of a List&lt;T&gt; property, or null.
        /// </summary>
        public static Type ListElementType(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
        }

        public static bool IsScalarType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        /// <summary>
        /// The data members of a contract type (properties marked DataMember, or all public ones).
        /// </summary>
        public static IEnumerable<PropertyInfo> Members(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        public static bool IsDefault(object value)
        {
            if (value == null)
            {
                return true;
            }
            if (value is string s)
            {
                return s.Length == 0;
            }
            var t = value.GetType();
            return t.IsValueType && value.Equals(Activator.CreateInstance(t));
        }

        public static string Text(object value)
        {
            if (value == null)
            {
                return null;
            }
            if (value is IFormattable f && !(value is Enum))
            {
                return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            }
            return value.ToString();
        }

        /// <summary>
        /// The identity of a container: the int property named after the type (RoleContainer → RoleId,
        /// RoleKey), else Id or Key, else the longest int …Id/…Key property whose name starts or ends the type
        /// name (SubjectBrowserContainer → SubjectId, RoadCourseContainer → CourseId; not what it is listed by:
        /// WarehouseId of …TypeByWarehouseContainer), else the one a request part loads it by, a load's first
        /// (MivatixLoadReq.SubjectId for MivatixLoadRes.Mivatix, SrgLoadReq.ShipmentRequestId rather than
        /// SrgCreateReq.CustomerId for Srg), else its base type's (BranchOfficeContainer: SubjectContainer's SubjectId).
        /// Null when none fits.
        /// </summary>
        public PropertyInfo Identity(Type t)
        {
            if (identities.TryGetValue(t, out var found))
            {
                return found;
            }
            var stem = Regex.Replace(t.Name, "(Container|Configuration|Config|Item|Info)$", "");
            var ints = Members(t).Where(p => p.PropertyType == typeof(int) && (p.Name.EndsWith("Id") || p.Name.EndsWith("Key"))).ToList();
            found = ints.FirstOrDefault(p => p.Name == stem + "Id" || p.Name == stem + "Key")
                ?? ints.FirstOrDefault(p => p.Name == "Id" || p.Name == "Key")
                ?? ints.Where(p => p.Name.Length > 3 && !stem.EndsWith("By" + Regex.Replace(p.Name, "(Id|Key)$", "")) && !IsParent(t, p)
                                && (stem.StartsWith(p.Name.Substring(0, p.Name.Length - (p.Name.EndsWith("Id") ? 2 : 3)))
                                || stem.EndsWith(p.Name.Substring(0, p.Name.Length - (p.Name.EndsWith("Id") ? 2 : 3)))))
                       .OrderByDescending(p => p.Name.Length).FirstOrDefault()
                // A row's own id written in lower case after a word of its type's name (NE_Shipment02DTO.shipment_id, not CourseLinkId).
                ?? Members(t).FirstOrDefault(p => p.PropertyType == typeof(int) && Regex.IsMatch(p.Name, "^[a-z]+_id$") && Tokens(t.Name).Any(w => string.Equals(w + "_id", p.Name, StringComparison.OrdinalIgnoreCase)))
                ?? LoadedBy(t).OrderBy(r => Regex.IsMatch(r.Name, "Load|Get|Select") ? 0 : 1).SelectMany(r => ints.Where(p => r.GetProperty(p.Name)?.PropertyType == typeof(int))).FirstOrDefault()
                ?? (IsContainerType(t.BaseType) ? Identity(t.BaseType) : null);
            identities[t] = found;
            return found;
        }

        /// <summary>
        /// True when the …Id names the parent of a detail row: the first words of a type named after it and ending in
        /// Detail, Item, Line or Link (StatCompanyAmountDetail.StatCompanyAmountId, CRMAccountBrirenexDetailContainer.CRMAccountId).
        /// </summary>
        public static bool IsParent(Type t, PropertyInfo p)
        {
            var parent = Regex.Replace(p.Name, "(Id|Key)$", "");
            var stem = Regex.Replace(t.Name, "(Container|DTO)$", "");
            return parent.Length > 0 && stem.Length > parent.Length && stem.StartsWith(parent) && Regex.IsMatch(stem, "(Detail|Details|Item|Line|Link)$");
        }

        /// <summary>
        /// The fields a request part lists the type by (InvoicesDueDateDetailsSelectReq.CustomerId for the List of
        /// DocumentDueDateDetailDTO in its …Res).
        /// </summary>
        public HashSet<string> ListedBy(Type t)
        {
            if (!listedBy.TryGetValue(t, out var names))
            {
                names = new HashSet<string>(Contracts.GetTypes().Where(r => r.Name.EndsWith("Req") && Contracts.GetType(r.FullName.Substring(0, r.FullName.Length - 3) + "Res", false) is Type res
                        && Members(res).Any(m => ListElementType(m.PropertyType) == t))
                    .SelectMany(r => Members(r).Select(m => m.Name)).Where(n => t.GetProperty(n) != null));
                listedBy[t] = names;
            }
            return names;
        }

        /// <summary>
        /// The request parts (…Req) whose response part (…Res) holds the type.
        /// </summary>
        private IEnumerable<Type> LoadedBy(Type t)
        {
            return Contracts.GetTypes().Where(r => r.Name.EndsWith("Req")
                && Contracts.GetType(r.FullName.Substring(0, r.FullName.Length - 3) + "Res", false) is Type res && Members(res).Any(m => m.PropertyType == t));
        }

        /// <summary>
        /// The scalar members whose names end in Id/Key/Code (ClientId1, RoleKey, …): the composite key of
        /// a container without an identity, and the fields a container sent with a read command selects by.
        /// </summary>
        public static IEnumerable<PropertyInfo> KeyLike(Type t)
        {
            return Members(t).Where(p => keyLikeName.IsMatch(p.Name) && (IsScalarType(p.PropertyType) || p.PropertyType == typeof(object)));
        }

        #endregion Type rules

        #region Data

        /// <summary>
        /// The stored items that are of the given type (subclasses included).
        /// </summary>
        public IEnumerable<object> Items(Type t)
        {
            return items.Values.SelectMany(l => l).Where(t.IsInstanceOfType);
        }

        private List<object> ListOf(Type t)
        {
            if (!items.TryGetValue(t.Name, out var list))
            {
                items[t.Name] = list = new List<object>();
            }
            return list;
        }

        /// <summary>
        /// True when each filter field that the item holds under the same name has the same value.
        /// </summary>
        public static bool Matches(object item, IEnumerable<KeyValuePair<string, object>> filter)
        {
            foreach (var f in filter)
            {
                var p = item.GetType().GetProperty(f.Key, BindingFlags.Public | BindingFlags.Instance);
                if (p == null || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                if (!string.Equals(Text(p.GetValue(item)), Text(f.Value), StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The stored item that the container stands for: the one with the same identity, or, for a
        /// type without identity, the one with the same Id/Key/Code-named fields.
        /// </summary>
        public object FindSame(object container)
        {
            var t = container.GetType();
            // Rows kept under another key (another role's startup configuration) are others.
            var list = ListOf(t).Where(i => i == container || KeptText(i) == KeptText(container)).ToList();
            var identity = Identity(t);
            if (identity != null)
            {
                var key = (int)identity.GetValue(container);
                return key == 0 ? null : list.FirstOrDefault(i => (int)identity.GetValue(i) == key);
            }
            // Where its Id/Key/Code fields only name stored items of other kinds (a login's EmployeeId), its own name (<Stem>Name, else Name)
            // tells it, where the stored ones' are all different: one with a new name is new (a new login for an employee who has one).
            var own = new[] { Regex.Replace(t.Name, "(Container|DTO)$", "") + "Name", "Name" }.Select(n => t.GetProperty(n)).FirstOrDefault(p => p?.PropertyType == typeof(string) && !IsDefault(p.GetValue(container)));
            var links = KeyLike(t).Where(p => !IsDefault(p.GetValue(container))).ToList();
            var owns = own == null || links.Count == 0 || !links.All(p => FindByIdentity(new[] { new KeyValuePair<string, object>(p.Name, p.GetValue(container)) }).Any(o => o.GetType() != t))
                ? null : list.Where(i => i != container).Select(i => Text(own.GetValue(i))).ToList();
            if (owns != null && owns.Distinct(StringComparer.OrdinalIgnoreCase).Count() == owns.Count)
            {
                return list.FirstOrDefault(i => i == container) ?? list.FirstOrDefault(i => string.Equals(Text(own.GetValue(i)), Text(own.GetValue(container)), StringComparison.OrdinalIgnoreCase));
            }
            // Its Id/Key/Code fields and the …Type enums that tell its kind (ImportExportFilter: ClientId1, FilterType);
            // without any, or where they are all empty (two new logins), name only its parent (two details of one
            // company's balance) or one is what a request lists it by (two due documents of one customer), by its plain fields.
            var fields = KeyLike(t).ToList();
            var listedBy = ListedBy(t);
            var empty = fields.All(p => IsParent(t, p) || IsDefault(p.GetValue(container))) || fields.Any(p => listedBy.Contains(p.Name));
            fields.AddRange(fields.Count == 0 ? new PropertyInfo[0] : Members(t).Where(p => p.PropertyType.IsEnum && p.Name.EndsWith("Type")));
            if (empty)
            {
                // Then it is the stored one of its Name where the stored ones' Names are all different (an edited login, its name unchanged).
                var name = t.GetProperty("Name")?.PropertyType == typeof(string) ? t.GetProperty("Name") : null;
                var names = name == null ? new List<string>() : list.Where(i => i != container).Select(i => Text(name.GetValue(i))).ToList();
                var named = name == null || IsDefault(name.GetValue(container)) || names.Distinct(StringComparer.OrdinalIgnoreCase).Count() < names.Count ? null
                    : list.FirstOrDefault(i => i == container) ?? list.FirstOrDefault(i => string.Equals(Text(name.GetValue(i)), Text(name.GetValue(container)), StringComparison.OrdinalIgnoreCase));
                if (named != null)
                {
                    return named;
                }
                // Else the stored one that it only adds to (a new filter saved with its name), not one that differs (two new logins).
                var scalars = Members(t).Where(p => IsScalarType(p.PropertyType) || p.PropertyType == typeof(object)).ToList();
                return list.LastOrDefault(i => scalars.All(p => IsDefault(p.GetValue(i)) || string.Equals(Text(p.GetValue(i)), Text(p.GetValue(container)), StringComparison.OrdinalIgnoreCase)));
            }
            var keys = fields.Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(container))).ToList();
            return list.FirstOrDefault(i => Matches(i, keys));
        }

        /// <summary>
        /// The key a container of the type is kept under: a text &lt;X&gt;Key of the given fields, X a word of the type's name, that the
        /// type doesn't hold (a StartupRoleConfiguration saved or seeded with a RoleKey: that role's), where the type has no identity
        /// and no Id/Key/Code field of its own to tell its rows apart; for a link row of two kinds without identity (ExternalTransportShipmentDTO), the
        /// &lt;X&gt;Id of the first that it doesn't hold beside the second's (ExternalTransportId 501 beside ShipmentId). Else, for such a type, the
        /// fields a read of it carries (SelectedBy) that it doesn't hold: its …Id ones given (a history row kept under its InvoiceOverdueAlertId),
        /// and where it is seeded each (ObligarionsSelectV2DTO under CompanyId and Mode). None where none fits.
        /// </summary>
        public List<KeyValuePair<string, object>> Under(Type t, IEnumerable<KeyValuePair<string, object>> fields, bool seeded = false)
        {
            var stem = Regex.Replace(t.Name, "(Container|DTO)$", "");
            var link = Identity(t) != null ? default(KeyValuePair<string, object>) : fields.FirstOrDefault(f => f.Value is int v && v != 0 && Regex.IsMatch(f.Key, "^[A-Z][A-Za-z]+Id$")
                && stem.StartsWith(f.Key.Substring(0, f.Key.Length - 2)) && Member(t, f.Key) == null && Member(t, stem.Substring(f.Key.Length - 2) + "Id") != null);
            var key = link.Key != null ? link : Identity(t) != null || KeyLike(t).Any() ? default(KeyValuePair<string, object>)
                : fields.FirstOrDefault(f => f.Value is string v && v.Length > 0 && Regex.IsMatch(f.Key, "^[A-Z][a-z]+Key$") && t.GetProperty(f.Key) == null
                    && Tokens(t.Name).Contains(f.Key.Substring(0, f.Key.Length - 3)));
            if (key.Key != null || Identity(t) != null || KeyLike(t).Any())
            {
                return key.Key == null ? new List<KeyValuePair<string, object>>() : new List<KeyValuePair<string, object>> { key };
            }
            var read = SelectedBy(t);
            return fields.Where(f => read.Contains(f.Key) && !IsDefault(f.Value) && (seeded || f.Value is int && f.Key.EndsWith("Id"))).ToList();
        }

        private readonly Dictionary<Type, HashSet<string>> selectedBy = new Dictionary<Type, HashSet<string>>();

        /// <summary>
        /// The plain fields of the requests (…Req, …Request) whose response part holds the type or a list of it, that the type doesn't
        /// hold, other than keys (SessionKey, RoleKey) and the command.
        /// </summary>
        public HashSet<string> SelectedBy(Type t)
        {
            if (!selectedBy.TryGetValue(t, out var names))
            {
                names = new HashSet<string>(Contracts.GetTypes().Where(r => Regex.IsMatch(r.Name, "(Req|Request)$")
                        && Contracts.GetType(Regex.Replace(r.FullName, "(Req|Request)$", m => m.Value == "Req" ? "Res" : "Response"), false) is Type res
                        && Members(res).Any(m => m.PropertyType == t || ListElementType(m.PropertyType) == t))
                    .SelectMany(r => Members(r).Where(m => IsScalarType(m.PropertyType)).Select(m => m.Name)).Where(n => t.GetProperty(n) == null && !n.EndsWith("Key") && n != "Command"));
                selectedBy[t] = names;
            }
            return names;
        }

        /// <summary>
        /// Stores the container as the one kept under the key (Under), where one is given; else under the &lt;X&gt;Id that stored rows of its
        /// type are kept under, where it holds that id, also in a part (a saved template's Config.WarehouseId 2: that warehouse's own, not the
        /// seeded one of warehouse 1).
        /// </summary>
        public object Keep(object container, KeyValuePair<string, object> under)
        {
            return Keep(container, under.Key == null ? new List<KeyValuePair<string, object>>() : new List<KeyValuePair<string, object>> { under });
        }

        public object Keep(object container, List<KeyValuePair<string, object>> under)
        {
            foreach (var key in under.Count > 0 ? new List<string>() : kept.Where(k => k.Key.GetType() == container.GetType() && k.Value.Count == 1 && k.Value[0].Key.EndsWith("Id")).Select(k => k.Value[0].Key).Distinct().ToList())
            {
                var held = new[] { container }.Concat(Members(container.GetType()).Where(m => IsContainerType(m.PropertyType)).Select(m => m.GetValue(container)))
                    .Where(o => o != null).Select(o => o.GetType().GetProperty(key)?.GetValue(o)).FirstOrDefault(v => v is int n && n != 0);
                under = held != null ? new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(key, held) } : under;
            }
            if (under.Count > 0)
            {
                kept[container] = under;
            }
            return Save(container);
        }

        /// <summary>
        /// The key the stored item is kept under (Under), its first where it is kept under several, default where none.
        /// </summary>
        public KeyValuePair<string, object> KeptUnder(object item)
        {
            return kept.TryGetValue(item, out var under) ? under[0] : default(KeyValuePair<string, object>);
        }

        /// <summary>
        /// All the fields the stored item is kept under, "" where none: rows kept under other fields are others.
        /// </summary>
        private string KeptText(object item)
        {
            return kept.TryGetValue(item, out var under) ? string.Join("|", under.Select(u => u.Key + "=" + Text(u.Value))) : "";
        }

        /// <summary>
        /// Stores the container: a new key when its identity is 0 (one above every stored value of that
        /// name, so a new Mivatix and a stored company don't share a SubjectId), else it replaces the stored one.
        /// </summary>
        public object Save(object container)
        {
            var t = container.GetType();
            var list = ListOf(t);
            var identity = Identity(t);
            if (identity != null && (int)identity.GetValue(container) == 0)
            {
                identity.SetValue(container, items.Values.SelectMany(l => l).Select(i => i.GetType().GetProperty(identity.Name)?.GetValue(i))
                    .OfType<int>().DefaultIfEmpty(0).Max() + 1);
                // A new one is registered now (RegisteredOn, RegDate) where the program left the date empty.
                foreach (var p in Members(t).Where(p => Regex.IsMatch(p.Name, "^Reg[A-Za-z]*(Date|On|At)$") && (p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(DateTime?)) && IsDefault(p.GetValue(container))))
                {
                    p.SetValue(container, DateTime.Now);
                }
            }
            // Without identity, a type whose only Id/Key member is a text …Id named after it or a word of its name (EmailSignatureTemplate.TemplateId)
            // is told by it: a new one that comes without it gets the next number of its stored ones, as text.
            var ids = identity == null ? Members(t).Where(p => Regex.IsMatch(p.Name, "(Id|ID|Key)[0-9]*$")).ToList() : new List<PropertyInfo>();
            if (ids.Count == 1 && ids[0].PropertyType == typeof(string) && Regex.Replace(ids[0].Name, "Id$", "") is string named && named != ids[0].Name
                && (named == Regex.Replace(t.Name, "(Container|DTO)$", "") || Tokens(t.Name).Contains(named)) && IsDefault(ids[0].GetValue(container)))
            {
                ids[0].SetValue(container, Text(list.Select(i => int.TryParse(ids[0].GetValue(i) as string, out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1));
            }
            // A container it holds whose identity is named after its own type and still 0 (a new action's
            // ShipmentRequestContainer) is new too: it gets its key and is stored as itself.
            foreach (var inner in Members(t).Where(p => IsContainerType(p.PropertyType)).Select(p => p.GetValue(container)).Where(i => i != null))
            {
                var own = Identity(inner.GetType());
                if (own != null && own.Name != identity?.Name && (int)own.GetValue(inner) == 0 && Regex.IsMatch(own.Name, "^" + Regex.Replace(inner.GetType().Name, "(Container|DTO)$", "") + "(Id|Key)$")
                    && Members(inner.GetType()).Any(m => m != own && IsScalarType(m.PropertyType) && !IsDefault(m.GetValue(inner))))
                {
                    Save(inner);
                }
            }
            // An empty Normalized<X> is <X> in capitals, as the stored rows hold it (NormalizedName).
            foreach (var p in Members(t).Where(p => p.PropertyType == typeof(string) && p.Name.StartsWith("Normalized") && IsDefault(p.GetValue(container))))
            {
                p.SetValue(container, (t.GetProperty(p.Name.Substring("Normalized".Length))?.GetValue(container) as string)?.ToUpperInvariant());
            }
            var same = FindSame(container);
            if (same != null)
            {
                list[list.IndexOf(same)] = container;
                if (same != container)
                {
                    kept.Remove(same);
                }
            }
            else
            {
                list.Add(container);
            }
            return container;
        }

        public bool Remove(object container)
        {
            var same = FindSame(container);
            return same != null && ListOf(container.GetType()).Remove(same);
        }

        /// <summary>
        /// The stored items whose identity field has a value among the given fields (a delete
        /// command that sends only DocumentId = 5, say).
        /// </summary>
        public List<object> FindByIdentity(IList<KeyValuePair<string, object>> fields)
        {
            return items.Values.SelectMany(l => l).Where(i =>
            {
                var identity = Identity(i.GetType());
                return identity != null && fields.Any(f => f.Value != null && IsIdentityField(i.GetType(), f.Key) && Text(f.Value) == Text(identity.GetValue(i)));
            }).ToList();
        }

        /// <summary>
        /// True when a request field names the type's identity: by its own name, as &lt;Stem&gt;Id
        /// (RoadCourseId for RoadCourseContainer's CourseId), or by the initials of its words (LlId for
        /// LeasingOrLoanId); for a read also by the last words of the type's name where the identity names
        /// none (TemplateId for ShipmentTemplate's Id, not ShipmentRequestId for CRMActionShipmentRequest's CRMActionId), or with words in
        /// front of the identity that tell no other item (WarehouseGroupId for GroupContainer's GroupId, not ParentGroupId).
        /// </summary>
        public bool IsIdentityField(Type t, string field, bool read = false)
        {
            var identity = Identity(t);
            if (identity == null || t.GetProperty(field) != null && field != identity.Name)
            {
                return false;
            }
            var stem = Regex.Replace(t.Name, "(Container|Configuration|Config|Item|Info)$", "");
            var initials = string.Concat(Regex.Matches(identity.Name, "[A-Z]").Cast<Match>().Select(m => m.Value)).ToLowerInvariant();
            var abbreviation = Regex.Replace(field, "(Id|Key)$", "").ToLowerInvariant();
            return field == identity.Name || field == stem + "Id" || read && identity.Name.Length > 2 && field.EndsWith(identity.Name) && Regex.IsMatch(field, "^[A-Z][a-z]+([A-Z][a-z]+)*" + identity.Name + "$")
                    && !Regex.IsMatch(field, "^(Parent|Master|Root|Main|Base|Source|Target|Old|New|Prev|Previous|Next|Original|Linked|Related|Other)[A-Z]")
                || read && Regex.IsMatch(identity.Name, "^(Id|Key)$") && abbreviation.Length >= 4 && field.EndsWith("Id") && stem.EndsWith(field.Substring(0, abbreviation.Length))
                || abbreviation.Length >= 2 && Regex.IsMatch(abbreviation, "^[a-z]+$") && Regex.IsMatch(initials, string.Join(".*", abbreviation.ToCharArray()));
        }

        /// <summary>
        /// The member of a type that a request field names: the same name, else written in lower case with underscores
        /// (StatusCode → status_code); for an Id/Key/Code field also with one more word in it (CourseId → CourseLinkId,
        /// CompanyId → DimCompanyId), by the initials of its words (LlId → LeasingOrLoanId) or as the last words of
        /// only one member (GroupId → MeasurementUnitGroupId). Null when none.
        /// </summary>
        public static PropertyInfo Member(Type t, string name)
        {
            var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null || name.Length == 0)
            {
                return p;
            }
            var members = Members(t).ToList();
            p = members.FirstOrDefault(m => string.Equals(m.Name.Replace("_", ""), name, StringComparison.OrdinalIgnoreCase));
            if (p != null || !keyLikeName.IsMatch(name))
            {
                return p;
            }
            var words = Tokens(name);
            var initials = Regex.Match(name, "^([A-Z][a-z]{1,2})(Id|Key)$");
            return members.Where(m => Tokens(m.Name) is List<string> w && w.Count == words.Count + 1 && words.Count >= 2 && w.Last() == words.Last()
                    && Enumerable.Range(0, w.Count - 1).Any(i => w.Take(i).Concat(w.Skip(i + 1)).SequenceEqual(words)))
                .OrderBy(m => m.Name.Length).FirstOrDefault()
                ?? (initials.Success ? members.FirstOrDefault(m => m.Name.EndsWith(initials.Groups[2].Value) && Tokens(m.Name).Count > 2
                    && Regex.IsMatch(string.Concat(Tokens(m.Name).Take(Tokens(m.Name).Count - 1).Select(w => w.Substring(0, 1))).ToLowerInvariant(), "^" + string.Join(".?", initials.Groups[1].Value.ToLowerInvariant().ToCharArray()) + "$")) : null)
                // Else the one member whose last words it is (GroupId → MeasurementUnitGroupId).
                ?? (words.Count >= 2 && members.Where(m => Tokens(m.Name) is List<string> w && w.Count > words.Count && w.Skip(w.Count - words.Count).SequenceEqual(words)).ToList() is List<PropertyInfo> ending && ending.Count == 1 ? ending[0] : null)
                // Else, in a type that holds no id of that kind, the link to the kind its last word before Id names (RoadCourseId →
                // ShipmentContainer.CourseLinkId; not a RoadCourseContainer, which holds its CourseId).
                ?? (words.Count >= 2 && words.Last() == "Id" && !members.Any(m => m.Name.EndsWith(words[words.Count - 2] + "Id"))
                    ? members.FirstOrDefault(m => m.Name == words[words.Count - 2] + "LinkId") : null);
        }

        /// <summary>
        /// What a link member's value names (CourseLinkId: the course): a link of its own is its X id followed by two digits of its own
        /// (20101, the first Dispatcher.Join gives course 201); a smaller one is the X id itself (a seeded 201). Another member's value is itself.
        /// </summary>
        public static object Linked(PropertyInfo m, object value)
        {
            return m.Name.EndsWith("LinkId") && value is int v && v > 9999 ? v / 100 : value;
        }

        private static readonly Regex offFlag = new Regex("^Is(Deleted|InArchive|Archived|Disabled|Inactive|Closed|Cancell?ed)$");

        /// <summary>
        /// True when the item answers each filter field: a field of the same name (a text by contains
        /// unless it is an Id/Key/Code), the identity under another name, the same field one level down
        /// (WarehouseId → Config.WarehouseId), a list against the item's singular member (StatusList →
        /// Status, PickingDocumentsIds → PickingDocumentId), or a list type that names a state
        /// (ActiveLogins, DeletedLogins) against the item's flags. Fields the item doesn't hold are skipped.
        /// </summary>
        public bool Fits(object item, IEnumerable<KeyValuePair<string, object>> filter, string command = null)
        {
            var t = item.GetType();
            if (!InPeriod(item, filter) || !InRange(item, filter))
            {
                return false;
            }
            // A row kept under a key (Under) answers only the reads of that key.
            if (kept.TryGetValue(item, out var under) && !under.All(u => filter.Any(f => f.Key == u.Key && string.Equals(Text(f.Value), Text(u.Value), StringComparison.OrdinalIgnoreCase))))
            {
                return false;
            }
            if (!StateFlagsFit(item, filter, command))
            {
                return false;
            }
            foreach (var given in filter)
            {
                // On a read, a comma-joined codes text (FilterCodes "NEW,DEP") is the list of its codes.
                var joined = command != null && given.Key.EndsWith("Codes") ? given.Value as string : null;
                var f = joined == null ? given : new KeyValuePair<string, object>(given.Key, joined.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList());
                if (f.Value is IList list)
                {
                    var member = Singular(f.Key).Select(n => Member(t, n) ?? Member(t, n + "Id")).FirstOrDefault(m => m != null)
                        ?? (IsIdentityField(t, Singular(f.Key).First()) ? Identity(t) : null)
                        // Ids given as texts (CreatorIds: login names) name the row's one text …Id (RegUserId).
                        ?? (f.Key.EndsWith("Ids") && ListElementType(f.Value.GetType()) == typeof(string) && Members(t).Where(m => m.PropertyType == typeof(string) && m.Name.EndsWith("Id")).ToList() is List<PropertyInfo> texts && texts.Count == 1 ? texts[0] : null);
                    // On a read, ids of three or more words the row doesn't hold (FinanceCentersIds) select by its int members that end in their last two
                    // (CustomerProfitCenterId, SupplierProfitCenterId): a row none of which holds one of them is left out.
                    var kin = member != null || list.Count == 0 || command == null || !f.Key.EndsWith("Ids") || Tokens(Singular(f.Key).First()) is List<string> ws && ws.Count < 3 ? new List<PropertyInfo>()
                        : Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith(string.Concat(Tokens(Singular(f.Key).First()).Skip(Tokens(Singular(f.Key).First()).Count - 2)))).ToList();
                    // Not those of a party the request names by its own id (CustomerId: the centres are the supplier's, SupplierProfitCenterId; a cost's own
                    // CustomerProfitCenterId is not one).
                    kin = kin.Where(m => !filter.Any(g => g.Key != f.Key && g.Value is int && !IsDefault(g.Value) && g.Key.EndsWith("Id") && Tokens(g.Key).Count == 2 && Tokens(m.Name)[0] == Tokens(g.Key)[0])).ToList() is List<PropertyInfo> others && others.Count > 0 ? others : kin;
                    if (kin.Count > 0)
                    {
                        if (!kin.Any(m => list.Cast<object>().Any(v => Text(v) == Text(m.GetValue(item)))))
                        {
                            return false;
                        }
                        continue;
                    }
                    // On a read, ids the row doesn't hold select by the stored containers that hold it as a part and one of those ids in a member
                    // named so, case aside, or with one more word, not their own id (CrmIds: the CRMActionShipmentRequestContainer holding a
                    // request, by its CRMAccountId); a row that none holds is not excluded.
                    if (member == null && list.Count > 0 && command != null && f.Key.EndsWith("Ids") && Identity(t) is PropertyInfo self)
                    {
                        var words = Tokens(Singular(f.Key).First());
                        Func<Type, PropertyInfo> named = h => Members(h).FirstOrDefault(m => m.PropertyType == typeof(int) && m != Identity(h) && Tokens(m.Name) is List<string> w
                            && (w.SequenceEqual(words, StringComparer.OrdinalIgnoreCase) || w.Count == words.Count + 1 && w.Last() == words.Last()
                                && Enumerable.Range(0, w.Count - 1).Any(i => w.Take(i).Concat(w.Skip(i + 1)).SequenceEqual(words, StringComparer.OrdinalIgnoreCase))));
                        var holders = Items(typeof(object)).Where(o => o.GetType() != t && named(o.GetType()) != null).Where(o => Members(o.GetType()).Where(m => m.PropertyType == t)
                            .Select(m => m.GetValue(o)).Any(v => v != null && Text(self.GetValue(v)) == Text(self.GetValue(item)))).ToList();
                        if (holders.Count > 0 && !holders.Any(o => list.Cast<object>().Any(v => Text(v) == Text(named(o.GetType()).GetValue(o)))))
                        {
                            return false;
                        }
                        continue;
                    }
                    // On a read, codes named after no member of the row (IndexFilters: exp, prc) select by its one text that stored rows of its
                    // type hold one of them in (CDItemDTO.Status); codes that none holds, by the one text whose stored values are all written as
                    // they are (three small letters: NE_CourseDTO.CourseStatusName new, dep for StatusCodes arv), so they keep none.
                    var codes = member == null && command != null && ListElementType(f.Value.GetType()) == typeof(string) ? list.Cast<string>().Where(v => !string.IsNullOrEmpty(v)).ToList() : new List<string>();
                    Func<string, string> shape = v => Regex.Replace(Regex.Replace(Regex.Replace(v, "[a-z]", "a"), "[A-Z]", "A"), "[0-9]", "9");
                    var holding = codes.Count == 0 ? new List<PropertyInfo>() : Members(t).Where(m => m.PropertyType == typeof(string) && Items(t).Any(i => codes.Contains(m.GetValue(i) as string))).ToList();
                    var alike = codes.Count == 0 || holding.Count > 0 ? new List<PropertyInfo>() : Members(t).Where(m => m.PropertyType == typeof(string)
                        && Items(t).Select(i => m.GetValue(i) as string).Where(v => !string.IsNullOrEmpty(v)).ToList() is List<string> held && held.Count > 0 && held.All(v => codes.Any(c => shape(c) == shape(v)))).ToList();
                    member = holding.Count == 1 ? holding[0] : alike.Count == 1 ? alike[0] : member;
                    // Such a text the row holds no member for keeps the rows whose own id (else its one int …Id) the stored rows of other types
                    // hold with one of the codes, case aside, in a text …Status… (RoadCourseManagerDTO by NE_CourseDTO.CourseStatusName new,
                    // dep); an empty text keeps none of them, and a row whose others hold no status is kept.
                    var own = joined == null || member != null ? null : Identity(t) ?? (Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id")).ToList() is List<PropertyInfo> ints && ints.Count == 1 ? ints[0] : null);
                    var statuses = own == null ? new List<string>() : Items(typeof(object)).Where(o => o.GetType() != t && o.GetType().GetProperty(own.Name)?.PropertyType == own.PropertyType && Text(o.GetType().GetProperty(own.Name).GetValue(o)) == Text(own.GetValue(item)))
                        .SelectMany(o => Members(o.GetType()).Where(m => m.PropertyType == typeof(string) && m.Name.Contains("Status")).Select(m => m.GetValue(o) as string)).Where(v => !string.IsNullOrEmpty(v)).ToList();
                    if (statuses.Count > 0 && !statuses.Any(v => codes.Contains(v, StringComparer.OrdinalIgnoreCase)))
                    {
                        return false;
                    }
                    // An item whose text there is empty (a row that no stored row gives a code) is not excluded.
                    if (list.Count > 0 && member != null && !(member.PropertyType == typeof(string) && IsDefault(member.GetValue(item))) && !list.Cast<object>().Any(v => Text(v) == Text(member.GetValue(item))))
                    {
                        return false;
                    }
                    continue;
                }
                object owner = item;
                // A …GroupCode the row doesn't hold selects by its one member ending in GroupCode (ArticleGroupCode: ArticleContainer.ServiceGroupCode).
                var p = Member(t, f.Key) ?? (Regex.IsMatch(f.Key, "^[A-Z][A-Za-z]*GroupCode$") && Members(t).Where(m => m.Name.EndsWith("GroupCode")).ToList() is List<PropertyInfo> groups && groups.Count == 1 ? groups[0] : null);
                if (p == null && IsIdentityField(t, f.Key, true))
                {
                    p = Identity(t);
                }
                // An <X>Id selects the enum <X> by its number (FilterTypeId for FilterType), where the enum defines it.
                var kind = p == null && f.Key.EndsWith("Id") && f.Value is int ? t.GetProperty(f.Key.Substring(0, f.Key.Length - 2)) : null;
                if (kind != null && kind.PropertyType.IsEnum && Enum.IsDefined(kind.PropertyType, f.Value))
                {
                    if (Convert.ToInt32(kind.GetValue(item)) != (int)f.Value)
                    {
                        return false;
                    }
                    continue;
                }
                if (p == null)
                {
                    var inner = Members(t).Where(m => IsContainerType(m.PropertyType) && m.PropertyType.GetProperty(f.Key) != null).Select(m => m.GetValue(item)).FirstOrDefault(v => v != null);
                    // A detail row answers an Id its parent holds (StatCompanyAmountDetail: the CompanyId of its StatCompanyAmount's CompanyNativeId).
                    inner = inner ?? (keyLikeName.IsMatch(f.Key) ? Members(t).Where(m => IsParent(t, m) && !IsDefault(m.GetValue(item)))
                        .SelectMany(m => FindByIdentity(new[] { new KeyValuePair<string, object>(m.Name, m.GetValue(item)) })).FirstOrDefault(o => o.GetType() != t && Member(o.GetType(), f.Key) != null) : null);
                    // On a read, an <X>Id it doesn't hold beside a <P>Type enum one of whose values is X and an int <P>Id (GetCostdocObligations'
                    // CostdocId: ObligationContainer.FdType Costdoc, FdId) keeps the rows of that item: of that kind with that id, as its create marks them.
                    var of = inner != null || command == null || !(f.Value is int) || !Regex.IsMatch(f.Key, "^[A-Z][A-Za-z]*Id$") ? null
                        : Members(t).FirstOrDefault(m => m.PropertyType.IsEnum && m.Name.EndsWith("Type") && Enum.GetNames(m.PropertyType).Contains(f.Key.Substring(0, f.Key.Length - 2))
                            && t.GetProperty(m.Name.Substring(0, m.Name.Length - 4) + "Id")?.PropertyType == typeof(int));
                    if (of != null)
                    {
                        if (of.GetValue(item).ToString() != f.Key.Substring(0, f.Key.Length - 2) || Text(t.GetProperty(of.Name.Substring(0, of.Name.Length - 4) + "Id").GetValue(item)) != Text(f.Value))
                        {
                            return false;
                        }
                        continue;
                    }
                    // A text it holds under a shortened name (Reference: RefCustomer, RefPartner), or a number its own id, is searched there.
                    var shortened = inner != null || !(f.Value is string text) || keyLikeName.IsMatch(f.Key) || f.Key.Length < 4 ? new List<PropertyInfo>()
                        : Members(t).Where(m => m.PropertyType == typeof(string) && m.Name.StartsWith(f.Key.Substring(0, 3)) && !m.Name.StartsWith(Tokens(f.Key)[0]) && Tokens(m.Name).Count == 2)
                            .Concat(Regex.IsMatch(text, "^[0-9]+$") && Identity(t) != null ? new[] { Identity(t) } : new PropertyInfo[0])
                            // A search text (SearchString) is looked for in every text of the row.
                            .Concat(Regex.IsMatch(f.Key, "^Search(String|Text)?$") ? Members(t).Where(m => m.PropertyType == typeof(string)) : new PropertyInfo[0]).ToList();
                    if (shortened.Count > 0)
                    {
                        if (!shortened.Any(m => (Text(m.GetValue(item)) ?? "").IndexOf((string)f.Value, StringComparison.OrdinalIgnoreCase) >= 0 && (m.PropertyType == typeof(string) || Text(m.GetValue(item)) == (string)f.Value)))
                        {
                            return false;
                        }
                        continue;
                    }
                    // On a read, a text the row doesn't hold is looked for in the stored rows of other types that hold it beside the row's own id
                    // (an account's e-mail in its contacts: CRMContactContainer.Email by CRMAccountId): the row fits where one of its own holds it.
                    var related = inner != null || command == null || !(f.Value is string sought) || keyLikeName.IsMatch(f.Key) || !(Identity(t) is PropertyInfo self) ? new List<object>()
                        : Items(typeof(object)).Where(o => o.GetType() != t && Member(o.GetType(), f.Key)?.PropertyType == typeof(string) && o.GetType().GetProperty(self.Name)?.PropertyType == self.PropertyType).ToList();
                    if (related.Count > 0)
                    {
                        var own = Identity(t);
                        if (!related.Any(o => Text(o.GetType().GetProperty(own.Name).GetValue(o)) == Text(own.GetValue(item))
                            && (Text(Member(o.GetType(), f.Key).GetValue(o)) ?? "").IndexOf((string)f.Value, StringComparison.OrdinalIgnoreCase) >= 0))
                        {
                            return false;
                        }
                        continue;
                    }
                    // An <X>Id the row doesn't hold beside its text <X>Name (InventoryItemContainer.WarehouseName for WarehouseId) selects by the
                    // name of the stored item that id names (WarehouseContainer 2: its Name); a row whose name is empty is kept.
                    var namedBy = inner == null && f.Value is int && Regex.IsMatch(f.Key, "^[A-Z][A-Za-z]*Id$") ? t.GetProperty(f.Key.Substring(0, f.Key.Length - 2) + "Name") : null;
                    var names = namedBy?.PropertyType != typeof(string) ? new List<string>() : FindByIdentity(new[] { f }).Select(o => (o.GetType().GetProperty("Name") ?? o.GetType().GetProperty(namedBy.Name))?.GetValue(o) as string)
                        .Where(n => !string.IsNullOrEmpty(n)).ToList();
                    if (names.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(namedBy.GetValue(item) as string) && !names.Contains(namedBy.GetValue(item) as string, StringComparer.OrdinalIgnoreCase))
                        {
                            return false;
                        }
                        continue;
                    }
                    // An id that names no type and that the command names (FillByThread: ThreadId, not CRMSetId) selects by the row's link
                    // to a parent of its own type (CRMParentActionId): the row whose own id or parent id it is (an action and the ones that answer it).
                    var parentLink = inner == null && f.Value is int && f.Key.EndsWith("Id") && f.Key.Length > 2 && FindType(f.Key.Substring(0, f.Key.Length - 2)) == null
                        && command != null && Tokens(f.Key.Substring(0, f.Key.Length - 2)).All(w => Tokens(command).Contains(w))
                        && FindType(f.Key.Substring(0, f.Key.Length - 2) + "Container") == null && Identity(t) != null
                        ? Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.Contains("Parent") && m.Name.Replace("Parent", "") == Identity(t).Name).ToList() : new List<PropertyInfo>();
                    if (parentLink.Count == 1)
                    {
                        if (Text(parentLink[0].GetValue(item)) != Text(f.Value) && Text(Identity(t).GetValue(item)) != Text(f.Value))
                        {
                            return false;
                        }
                        continue;
                    }
                    // An id it doesn't hold of the kind a request value names (ObjectId with SelectType byCourseId) selects by the stored rows
                    // of other types that hold the row's own id and one of that kind (NE_Shipment02DTO: shipment_id 102, CourseLinkId 201);
                    // a row none of them holds is not excluded, nor is any where no stored row holds that kind.
                    // (The row's own id, else its one …Id: SadShipmentDTO.ShipmentId.)
                    var ownId = Identity(t) ?? (Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id")).ToList() is List<PropertyInfo> ints && ints.Count == 1 ? ints[0] : null);
                    var byKind = inner == null && f.Value is int && keyLikeName.IsMatch(f.Key) && command != null && ownId != null
                        ? filter.Select(k => k.Value is Enum ? Regex.Match(k.Value.ToString(), "^by([A-Z][A-Za-z]*Id)$").Groups[1].Value : "").FirstOrDefault(k => k.Length > 0) : null;
                    // Also a link row kept under an id whose words that kind spells (ExtransId: ExternalTransportShipmentDTO under ExternalTransportId 501).
                    Func<object, object> ofKind = o => Member(o.GetType(), byKind) is PropertyInfo k ? Linked(k, k.GetValue(o))
                        : KeptUnder(o) is KeyValuePair<string, object> u && u.Key != null && Dispatcher.Spells(byKind, Tokens(u.Key)) ? u.Value : null;
                    var holding = byKind == null ? new List<object>() : Items(typeof(object)).Where(o => o.GetType() != t && ofKind(o) != null
                        && Member(o.GetType(), ownId.Name) is PropertyInfo own && Text(own.GetValue(o)) == Text(ownId.GetValue(item))).ToList();
                    if (byKind != null)
                    {
                        if (holding.Count > 0 && !holding.Any(o => Text(ofKind(o)) == Text(f.Value)))
                        {
                            return false;
                        }
                        continue;
                    }
                    // An id it doesn't hold names an object its links point to (GetNdocs Id with RequestType RoadCourse: a COURSE connector).
                    if (inner == null && f.Value is int id && Regex.IsMatch(f.Key, "^([A-Z][A-Za-z]*)?Id$") && Links(t) is PropertyInfo links)
                    {
                        var kinds = filter.Where(k => k.Value is Enum).SelectMany(k => Tokens(k.Value.ToString())).Select(w => w.ToLowerInvariant()).Where(w => w.Length >= 4).ToList();
                        // One without links (a document not yet linked) is not excluded, unless the request names the linked one's kind, or a kind
                        // the links name (a shipment's, a course's documents: not a scanned CMR linked to nothing).
                        var all = ((links.GetValue(item) as IList)?.Cast<object>() ?? new object[0]).Where(l => l != null).ToList();
                        var linked = all.Where(l => Text(l.GetType().GetProperty("Id").GetValue(l)) == Text(id)).ToList();
                        // Of the kind the request names, where the links' kinds name it (COURSE for RoadCourse).
                        var linkKind = Members(ListElementType(links.PropertyType)).FirstOrDefault(m => m.PropertyType.IsEnum && m.Name.EndsWith("Type"));
                        Func<object, bool> named = v => Tokens(v.ToString()).Any(w => kinds.Contains(w.ToLowerInvariant()));
                        var typed = linkKind != null && Enum.GetValues(linkKind.PropertyType).Cast<object>().Any(named);
                        if ((all.Count > 0 || typed || filter.Any(k => KindOfLinked(t, k, filter))) && !linked.Any(l => !typed || named(linkKind.GetValue(l))))
                        {
                            return false;
                        }
                        continue;
                    }
                    // On a read, an id it doesn't hold that names a stored item with a list of parts naming items by <X>Id and <X>Name (CourseId: the
                    // course's route points, RoadCourseLupContainer.CDWarehouseId) keeps the rows whose <X>Id is one the parts name (the terminals on
                    // the course's route, and ShipmentsForTerminal rows of those); a course without route points keeps none.
                    var parts = inner == null && command != null && f.Value is int && keyLikeName.IsMatch(f.Key) ? FindByIdentity(new[] { f })
                        .SelectMany(o => Members(o.GetType()).Where(m => ListElementType(m.PropertyType) is Type e && e.Assembly == t.Assembly && e != t)
                            .SelectMany(m => Members(t).Where(r => (Nullable.GetUnderlyingType(r.PropertyType) ?? r.PropertyType) == typeof(int) && Regex.IsMatch(r.Name, "^[A-Z][A-Za-z]*Id$")
                                && ListElementType(m.PropertyType).GetProperty(r.Name) is PropertyInfo id && (Nullable.GetUnderlyingType(id.PropertyType) ?? id.PropertyType) == typeof(int)
                                && ListElementType(m.PropertyType).GetProperty(Regex.Replace(r.Name, "Id$", "Name"))?.PropertyType == typeof(string))
                                .Select(r => new { r, values = ((m.GetValue(o) as IList)?.Cast<object>() ?? new object[0]).Select(v => Text(v.GetType().GetProperty(r.Name).GetValue(v))).ToList() }))).ToList() : null;
                    if (parts != null && parts.Count > 0)
                    {
                        if (parts.Any(x => !x.values.Contains(Text(x.r.GetValue(item)))))
                        {
                            return false;
                        }
                        continue;
                    }
                    if (inner == null)
                    {
                        // A kind Non<X>[By<Y>Date] (GetFdDwReqTypes.NonPayed, NonPayedByVatDate) keeps the rows whose <X> amount is below their
                        // Total one (PayedWithSign < TotalWithSign), and, with By…Date, whose own date (<first word of the type>Date: FdDwDTO.FdDate)
                        // lies in the request's BegDate–EndDate; its sibling <X> (Payed: "Всички") selects none out.
                        // A kind NonZero… (NonZeroCompaniesWithMailIds) keeps the rows whose balances (Balance… amounts) are not all 0.
                        var balances = f.Value is Enum && f.Value.ToString().StartsWith("NonZero") ? Members(t).Where(m => m.PropertyType == typeof(decimal) && m.Name.StartsWith("Balance")).ToList() : new List<PropertyInfo>();
                        if (balances.Count > 0)
                        {
                            if (balances.All(m => (decimal)m.GetValue(item) == 0))
                            {
                                return false;
                            }
                            continue;
                        }
                        var non = f.Value is Enum ? Regex.Match(f.Value.ToString(), "^(Non|Un)([A-Z][a-z]+)(By[A-Z][A-Za-z]*Date)?$") : Match.Empty;
                        if (non.Success)
                        {
                            var x = non.Groups[2].Value;
                            if (Members(t).Where(m => m.PropertyType == typeof(decimal) && m.Name.StartsWith(x) && t.GetProperty("Total" + m.Name.Substring(x.Length))?.PropertyType == typeof(decimal))
                                .Any(m => (decimal)t.GetProperty("Total" + m.Name.Substring(x.Length)).GetValue(item) is decimal total && total != 0 && Math.Abs((decimal)m.GetValue(item)) >= Math.Abs(total)))
                            {
                                return false;
                            }
                            var own = Members(t).FirstOrDefault(m => m.PropertyType == typeof(DateTime) && m.Name == Tokens(t.Name)[0] + "Date");
                            var from = filter.FirstOrDefault(b => b.Key == "BegDate").Value as DateTime?;
                            var to = filter.FirstOrDefault(b => b.Key == "EndDate").Value as DateTime?;
                            if (non.Groups[3].Success && own != null && from != null && to != null && ((DateTime)own.GetValue(item) < from.Value.Date || (DateTime)own.GetValue(item) >= to.Value.Date.AddDays(1)))
                            {
                                return false;
                            }
                            continue;
                        }
                        // A …Scope written as a code (new_, exp, done, cancel: the EDI trips' toggles) selects by the row's one text in which stored rows
                        // of its type hold a small-letter value of the scope's enum (EDITrip.Process); a row whose text is empty is kept.
                        var scoped = f.Value is Enum && Regex.IsMatch(f.Key, "Scope$") && Regex.IsMatch(f.Value.ToString(), "^[a-z]+_?$")
                            ? Enum.GetNames(f.Value.GetType()).Where(n => Regex.IsMatch(n, "^[a-z]+_?$")).Select(n => n.TrimEnd('_')).ToList() : new List<string>();
                        var coded = scoped.Count == 0 ? new List<PropertyInfo>() : Members(t).Where(m => m.PropertyType == typeof(string) && Items(t).Any(i => scoped.Contains(m.GetValue(i) as string))).ToList();
                        if (coded.Count == 1 && !string.IsNullOrEmpty(coded[0].GetValue(item) as string) && coded[0].GetValue(item) as string != f.Value.ToString().TrimEnd('_'))
                        {
                            return false;
                        }
                        if (f.Value is Enum && !StateFits(item, f.Value.ToString()))
                        {
                            return false;
                        }
                        // A scope named Active keeps the rows out of the end state that stored rows of their type hold in a text (an overdue
                        // alert's NextNotificationType InFinalState); a scope of the past (Closed, Passed, MonthsBack) keeps only those.
                        // (A text that has held the end state stays the one that tells it when no row holds it any more: after the last alert is activated.)
                        var ending = f.Value is Enum && Regex.IsMatch(f.Key, "Scope$") ? Members(t).Where(m => m.PropertyType == typeof(string)
                            && (endMembers.Contains(m) || Items(t).Any(i => endText.IsMatch(m.GetValue(i) as string ?? "")))).ToList() : new List<PropertyInfo>();
                        ending.ForEach(m => endMembers.Add(m));
                        if (ending.Count > 0 && Regex.IsMatch(f.Value.ToString(), "^(Active|Open|Closed|Passed|[A-Za-z]+Back)$")
                            && ending.Any(m => endText.IsMatch(m.GetValue(item) as string ?? "")) != !Regex.IsMatch(f.Value.ToString(), "^(Active|Open)$"))
                        {
                            return false;
                        }
                        continue;
                    }
                    owner = inner;
                    p = Member(inner.GetType(), f.Key);
                }
                if (p.GetIndexParameters().Length > 0 || owner == item && KindOfLinked(t, f, filter))
                {
                    continue;
                }
                var value = Text(p.Name == f.Key ? p.GetValue(owner) : Linked(p, p.GetValue(owner)));
                var wanted = Text(f.Value);
                // On a read, an id the row leaves empty is the one the stored item of its other ids holds (an income on shipment 102, CourseId 0:
                // the course 201 of the ShipmentContainer's CourseLinkId).
                if (command != null && f.Value is int && value == "0" && p.PropertyType == typeof(int) && owner == item && p != Identity(t) && Members(t).Where(m => m.PropertyType == typeof(int)
                    && m.Name.EndsWith("Id") && m != p && m != Identity(t) && !IsDefault(m.GetValue(item))).SelectMany(m => FindByIdentity(new[] { new KeyValuePair<string, object>(m.Name, m.GetValue(item)) }))
                    .Any(o => o.GetType() != t && Member(o.GetType(), f.Key) is PropertyInfo held && held != Identity(o.GetType()) && Text(Linked(held, held.GetValue(o))) == wanted))
                {
                    continue;
                }
                // A period whose bounds the row holds under their own names (LogL1.BegDate, EndDate: a run's start and end) keeps the rows whose
                // span meets it, not those equal to it (GetL1Items {BegDate 08.12, EndDate 16.12}: the run of 14.12); an end at midnight takes in its day.
                var bound = Regex.Match(f.Key, "^(Beg|Begin|Start|From|End|To|Till)([A-Za-z]*)$");
                var partner = !(f.Value is DateTime) || !bound.Success ? default(KeyValuePair<string, object>) : filter.FirstOrDefault(o => o.Value is DateTime && o.Key != f.Key
                    && Regex.IsMatch(o.Key, "^(Beg|Begin|Start|From|End|To|Till)" + bound.Groups[2].Value + "$"));
                if (partner.Key != null && owner == item && p.GetValue(item) is DateTime held && held != default(DateTime))
                {
                    var begins = Regex.IsMatch(f.Key, "^(Beg|Begin|Start|From)");
                    var end = (DateTime)(begins ? partner.Value : f.Value);
                    end = end == end.Date ? end.AddDays(1) : end;
                    if (begins ? held >= end : held < (DateTime)partner.Value)
                    {
                        return false;
                    }
                    continue;
                }
                if (f.Value is string && !keyLikeName.IsMatch(f.Key)
                    ? value == null || value.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) < 0
                    : !string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        private static readonly Regex stateFlag = new Regex("^(Is)?(Archived|Closed|Deleted|Cancell?ed|Completed)$");

        /// <summary>
        /// A state flag of a read that the row doesn't hold (CDCustomsInventoryGetReq.Archived; false where the request part that the
        /// command names has it and the filter doesn't carry it) keeps the rows in that state, or those out of it: by their own flags, stamps or
        /// status, else by the status texts and enums of the stored rows of other types that hold the row's own id (a SAD's ShipmentId:
        /// NE_Shipment02DTO.status_code arc, a code that begins the state's word). A row that nothing tells the state of is kept.
        /// </summary>
        private bool StateFlagsFit(object item, IEnumerable<KeyValuePair<string, object>> filter, string command)
        {
            var t = item.GetType();
            var part = command == null ? null : FindType(Regex.Replace(command, "Req$", "") + "Req");
            var flags = filter.Where(f => f.Value is bool && stateFlag.IsMatch(f.Key)).Select(f => new KeyValuePair<string, bool>(f.Key, (bool)f.Value))
                .Concat(part == null ? new KeyValuePair<string, bool>[0] : Members(part).Where(m => m.PropertyType == typeof(bool) && stateFlag.IsMatch(m.Name) && !filter.Any(f => f.Key == m.Name))
                    .Select(m => new KeyValuePair<string, bool>(m.Name, false))).Where(f => t.GetProperty(f.Key) == null).ToList();
            foreach (var flag in flags)
            {
                var word = Regex.Replace(flag.Key, "^Is", "");
                var stem = word.Substring(0, 4);
                // Its own flag or stamp of that state (IsArchived, ArchivedAt), or a status enum one of whose values begins as the state does.
                var marks = Members(t).Where(m => (m.PropertyType == typeof(bool) && offFlag.IsMatch(m.Name) || StateStamp.IsMatch(m.Name)) && m.Name.IndexOf(stem, StringComparison.OrdinalIgnoreCase) >= 0
                    || m.PropertyType.IsEnum && Regex.IsMatch(m.Name, "(Status|State)$") && Enum.GetNames(m.PropertyType).Any(n => n.StartsWith(stem, StringComparison.OrdinalIgnoreCase))).ToList();
                var own = marks.Count > 0;
                var id = own ? null : Identity(t) ?? (Members(t).Where(m => m.PropertyType == typeof(int) && m.Name.EndsWith("Id")).ToList() is List<PropertyInfo> ints && ints.Count == 1 ? ints[0] : null);
                var codes = id == null ? new List<string>() : Items(typeof(object)).Where(o => o.GetType() != t && Member(o.GetType(), id.Name) is PropertyInfo m && m.PropertyType == id.PropertyType && Text(m.GetValue(o)) == Text(id.GetValue(item)))
                    .SelectMany(o => Members(o.GetType()).Where(m => Regex.IsMatch(m.Name, "[Ss]tatus") && (m.PropertyType == typeof(string) || m.PropertyType.IsEnum)).Select(m => Text(m.GetValue(o))))
                    .Where(c => c != null && c.Length >= 3).ToList();
                if (!own && codes.Count == 0)
                {
                    continue;
                }
                if ((own ? marks.Any(m => m.PropertyType.IsEnum ? m.GetValue(item).ToString().StartsWith(stem, StringComparison.OrdinalIgnoreCase) : m.GetValue(item) is bool b ? b : m.GetValue(item) != null)
                    : codes.Any(c => word.StartsWith(c, StringComparison.OrdinalIgnoreCase))) != flag.Value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A request's kind that no stored row of the type holds (GetNdocs NDocType fd: a finance document), where the request
        /// selects the rows by an id in their links: the kind of what that id names, so the rows are those linked to it, whatever
        /// their own kind (an invoice's ACC_INVOICE print).
        /// </summary>
        private bool KindOfLinked(Type t, KeyValuePair<string, object> f, IEnumerable<KeyValuePair<string, object>> filter)
        {
            return f.Value is Enum && Member(t, f.Key) is PropertyInfo p && p.PropertyType == f.Value.GetType() && Links(t) != null
                && filter.Any(i => i.Value is int && Regex.IsMatch(i.Key, "^([A-Z][A-Za-z]*)?Id$") && Member(t, i.Key) == null && !IsIdentityField(t, i.Key, true))
                && !Items(t).Any(i => Equals(p.GetValue(i), f.Value));
        }

        /// <summary>
        /// A period the item doesn't hold by name (BegDate and EndDate, DateFrom and DateTo, Beg&lt;X&gt; and End&lt;X&gt;) keeps the items
        /// whose date &lt;X&gt;, or where it names none their registration, document or creation date (else their only date), lies in it
        /// (the end's whole day where it has no time). An item without such a date is kept.
        /// </summary>
        public static bool InPeriod(object item, IEnumerable<KeyValuePair<string, object>> filter)
        {
            var t = item.GetType();
            // A …Scope written as a code (the EDI trips' toggles) of a state not yet ended (new_, exp; not done, cancel) is not limited by a period.
            if (filter.Any(f => f.Value is Enum && f.Key.EndsWith("Scope") && Regex.IsMatch(f.Value.ToString(), "^[a-z]+_?$") && !Regex.IsMatch(f.Value.ToString(), "^(done|canc|clos|arc|compl|fin|pass)")))
            {
                return true;
            }
            foreach (var beg in filter.Where(f => f.Value is DateTime && Member(t, f.Key) == null))
            {
                var m = Regex.Match(beg.Key, "^(Beg|Begin|Start|From)([A-Za-z]*)$|^([A-Za-z]*?)(From|Beg)$");
                var raw = m.Groups[2].Value + m.Groups[3].Value;
                var x = raw == "Date" ? "" : raw;
                var end = m.Success ? filter.FirstOrDefault(f => f.Value is DateTime && Regex.IsMatch(f.Key, "^(End|To|Till)" + raw + "$|^" + raw + "(To|End|Till)$")) : default(KeyValuePair<string, object>);
                if (end.Key == null)
                {
                    continue;
                }
                var from = (DateTime)beg.Value;
                var to = (DateTime)end.Value;
                // An end at midnight on the first of a later month than a begin on the first of a month (1 Nov to 1 Dec: the program's
                // month presets) is where the period stops; another end takes in its whole day. Ends that hold a time of day (dates typed
                // in boxes that showed one) name their days: from the start's day to the end of the end's.
                var timed = from.TimeOfDay != TimeSpan.Zero || to.TimeOfDay != TimeSpan.Zero;
                from = timed ? from.Date : from;
                to = timed ? to.Date.AddDays(1) : to == to.Date && !(from.Day == 1 && from == from.Date && to.Day == 1 && to > from) ? to.AddDays(1) : to;
                var dates = Dated(t, item, x);
                // A row without a date is in the period where the month of its …Year and …Month numbers meets it (PeriodYear, PeriodMonth).
                var month = dates.Count == 0 ? Month(t, item) : null;
                if (from <= to && from != default(DateTime) && (dates.Count > 0 && !dates.Any(d => d >= from && d < to) || month != null && !(month < to && month.Value.AddMonths(1) > from)))
                {
                    return false;
                }
            }
            // A number of months back beside a period (MonthsBack 3) keeps the items dated from that many months before today on (all
            // where it reaches past the calendar's start: 99999999).
            foreach (var back in filter.Where(f => f.Value is int n && n > 0 && n < 12 * (DateTime.Today.Year - 1) && Regex.IsMatch(f.Key, "^([A-Za-z]*?)Months(Back)?$") && Member(t, f.Key) == null))
            {
                var dates = Dated(t, item, "");
                if (dates.Count > 0 && !dates.Any(d => d >= DateTime.Today.AddMonths(-(int)back.Value)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The item's date &lt;X&gt;, or where X is empty its registration, document or creation date (else its only date), if set.
        /// </summary>
        private static List<DateTime> Dated(Type t, object item, string x)
        {
            var all = Members(t).Where(p => p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(DateTime?)).ToList();
            // Of its registration, document and creation dates the first that is set (a report row's DocDate beside an empty CreationDate).
            var named = x.Length > 0 ? all.FirstOrDefault(p => p.Name == x || p.Name == x + "Date")
                : all.Where(p => Regex.IsMatch(p.Name, "^(Reg[A-Za-z]*(Date|On|At)|Doc(ument)?Date|Creat[a-z]*(Date|On|At)|Date)$")).OrderBy(p => IsDefault(p.GetValue(item)) ? 1 : 0).FirstOrDefault()
                    ?? (all.Count == 1 ? all[0] : null);
            return (named != null ? new[] { named } : new PropertyInfo[0]).Select(p => p.GetValue(item)).OfType<DateTime>().Where(d => d != default(DateTime)).ToList();
        }

        /// <summary>
        /// The first day of the month that the item's numbers &lt;X&gt;Year and &lt;X&gt;Month name (PeriodYear 2026, PeriodMonth 11), else its
        /// one "MM.yyyy" text …Year or Month…, if set.
        /// </summary>
        private static DateTime? Month(Type t, object item)
        {
            var months = Members(t).Where(p => p.PropertyType == typeof(int) && p.Name.EndsWith("Month") && t.GetProperty(p.Name.Substring(0, p.Name.Length - 5) + "Year")?.PropertyType == typeof(int)).ToList();
            if (months.Count != 1)
            {
                // Else its one text …Year or Month… that holds a month and its year ("11.2026": FactDealObligation.PeriodMontYear,
                // ShipmentZeroObligationItem.MonthOfRegistration).
                var texts = Members(t).Where(p => p.PropertyType == typeof(string) && (p.Name.EndsWith("Year") || p.Name.StartsWith("Month"))).Select(p => Regex.Match(p.GetValue(item) as string ?? "", @"^(\d{1,2})\.(\d{4})$")).Where(x => x.Success).ToList();
                var n = texts.Count == 1 ? int.Parse(texts[0].Groups[1].Value) : 0;
                return n >= 1 && n <= 12 ? new DateTime(int.Parse(texts[0].Groups[2].Value), n, 1) : (DateTime?)null;
            }
            var m = (int)months[0].GetValue(item);
            var y = (int)t.GetProperty(months[0].Name.Substring(0, months[0].Name.Length - 5) + "Year").GetValue(item);
            return m >= 1 && m <= 12 && y >= 1 ? new DateTime(y, m, 1) : (DateTime?)null;
        }

        /// <summary>
        /// A range of numbers the item doesn't hold by name (LoLimit and HiLimit, Min&lt;X&gt; and Max&lt;X&gt;) keeps the items whose
        /// number &lt;X&gt;, else their only number that is no id (DueDays), lies in it, or whose only text interval ("16 - 30")
        /// meets it. An item whose number is 0 or text empty is kept.
        /// </summary>
        public static bool InRange(object item, IEnumerable<KeyValuePair<string, object>> filter)
        {
            var t = item.GetType();
            foreach (var lo in filter.Where(f => f.Value is int && Member(t, f.Key) == null))
            {
                var m = Regex.Match(lo.Key, "^(Lo|Low|Min)([A-Z][A-Za-z]*)$");
                var hi = m.Success ? filter.FirstOrDefault(f => f.Value is int && Regex.IsMatch(f.Key, "^(Hi|High|Max)" + m.Groups[2].Value + "$")) : default(KeyValuePair<string, object>);
                if (hi.Key == null)
                {
                    continue;
                }
                var numbers = Members(t).Where(p => p.PropertyType == typeof(int) && !p.Name.EndsWith("Id")).ToList();
                var number = t.GetProperty(m.Groups[2].Value) is PropertyInfo named && named.PropertyType == typeof(int) ? named : numbers.Count == 1 ? numbers[0] : null;
                var texts = Members(t).Where(p => p.PropertyType == typeof(string) && p.Name.EndsWith("Interval")).ToList();
                if (number != null && (int)number.GetValue(item) != 0)
                {
                    var n = (int)number.GetValue(item);
                    if (n < (int)lo.Value || n > (int)hi.Value)
                    {
                        return false;
                    }
                }
                else if (number == null && texts.Count == 1 && Regex.Match(texts[0].GetValue(item) as string ?? "", "^\\s*([0-9]+)\\s*-\\s*([0-9]+)\\s*$") is Match interval && interval.Success
                    && (int.Parse(interval.Groups[2].Value) < (int)lo.Value || int.Parse(interval.Groups[1].Value) > (int)hi.Value))
                {
                    return false;
                }
            }
            return true;
        }

        // The text members that have held an end state (an overdue alert's NextNotificationType), which tell it also once no row holds it.
        private readonly HashSet<PropertyInfo> endMembers = new HashSet<PropertyInfo>();

        /// <summary>
        /// A list type whose name begins with a state (Active…, Deleted…, Archiver…, Inactive…, Closed…, also after Only)
        /// keeps the items whose off flags (IsDeleted, IsInArchive, IsDisabled, IsClosed, …, a stamp as ClosingDate)
        /// agree with it.
        /// </summary>
        private static readonly Regex endText = new Regex("^(In)?(Final|Closed|Ended|Completed|Cancell?ed)State$");
        public static readonly Regex StateStamp = new Regex("^(Closing|Closed|Deleted|Removed|Deactivat[a-z]*|Archiv[a-z]*|Cancell?ed)(Date|On|At)$");

        public static bool StateFits(object item, string state)
        {
            // Unassociated (GetUnassosiated): nothing in its list of links.
            if (Regex.IsMatch(state, "Un(as+o[cs]iat|connect|link)") && Links(item.GetType()) is PropertyInfo links)
            {
                return !((links.GetValue(item) as IList)?.Count > 0);
            }
            var flags = Members(item.GetType()).Where(p => p.PropertyType == typeof(bool) && offFlag.IsMatch(p.Name) || StateStamp.IsMatch(p.Name)).ToList();
            var on = flags.Where(p => p.GetValue(item) is bool b ? b : p.GetValue(item) != null).Select(p => p.Name).ToList();
            var word = Regex.Match(Regex.Replace(state, "^Only(?=[A-Z])", ""), "^[A-Z]?[a-z]+").Value;
            // Without flags, a …Status enum tells it: ended when it names an ending state verb's result (Closed, Canceled, Confirmed)
            // or a done one (Conducted, Executed, Realized, Completed); (un)completed items are also not deleted.
            var status = Members(item.GetType()).Where(p => p.PropertyType.IsEnum && Regex.IsMatch(p.Name, "(Status|State)$")).ToList();
            var ended = status.Any(p => Regex.IsMatch(p.GetValue(item).ToString(), "^(Closed|Cancell?ed|Confirmed|Archived|Deleted|Conducted|Executed|Realized|Completed)$"));
            if (status.Count > 0 && Regex.IsMatch(word, "^(Un)?completed$", RegexOptions.IgnoreCase))
            {
                return on.Count == 0 && ended == (word == "Completed");
            }
            if (flags.Count == 0 && status.Count > 0 && Regex.IsMatch(word, "^(Active|Open|Closed)$"))
            {
                return word == "Closed" == ended;
            }
            switch (word)
            {
                case "Active": case "Open": case "Enabled": return flags.Count == 0 || on.Count == 0;
                case "Deleted": case "Removed": case "Archive": case "Archived": case "Archiver": case "Inactive": case "Disabled":
                    return flags.Count == 0 || on.Any(n => !Regex.IsMatch(n, "Closed|Cancel"));
                case "Closed": case "Canceled": case "Cancelled":
                    return !flags.Any(p => p.Name.Contains(word.Substring(0, 5))) || on.Any(n => n.Contains(word.Substring(0, 5)));
                default: return true;
            }
        }

        /// <summary>
        /// A list of links: items with an int Id and a …Type enum that tells what the Id names (NDocDTO.Connectors).
        /// </summary>
        public static PropertyInfo Links(Type t)
        {
            return Members(t).FirstOrDefault(m => ListElementType(m.PropertyType) is Type e && e.GetProperty("Id")?.PropertyType == typeof(int)
                && Members(e).Any(x => x.PropertyType.IsEnum && x.Name.EndsWith("Type")));
        }

        /// <summary>
        /// The singular names a list field stands for: StatusList → Status, DesiredStatuses → DesiredStatus, Status, LineCodes → LineCode,
        /// PickingDocumentsIds → PickingDocumentId, AllowedEmployees → AllowedEmployee, Employee.
        /// </summary>
        public static List<string> Singular(string name)
        {
            var words = Tokens(Regex.Replace(name, "List$", "")).Select(w => Regex.Replace(w, "(?<=[su]s)es$|(?<![su])s$", "")).ToList();
            return Enumerable.Range(0, words.Count).Select(i => string.Concat(words.Skip(i))).Where(n => n.Length > 2).ToList();
        }

        /// <summary>
        /// The words of a name as written: PickingDocumentsIds → Picking, Documents, Ids; NDocType → N, Doc, Type; CRMStatus → CRM, Status.
        /// </summary>
        public static List<string> Tokens(string name)
        {
            return Regex.Matches(name, "[A-Z]+(?![a-z])|[A-Z]?[a-z]+").Cast<Match>().Select(m => m.Value).ToList();
        }

        #endregion Data
    }
}
