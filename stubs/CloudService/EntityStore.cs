// Stands in for the product's cloud service (see Program.cs): the records it keeps. Each endpoint is
// a collection of JSON objects, kept in memory per practice; a record that carries a ClientId
// belongs to that client. Saving gives new records an Id, splits nested lists (a client's
// FinancialYears, a journal entry's Lines) into their own collections linked by "<Parent>Id", and
// reading filters ($filter), orders ($orderby) and joins them back ($expand) as the callers ask.
using System;
using System.Collections.Generic;
using System.Linq;
using Humanizer;
using Newtonsoft.Json.Linq;

namespace CloudService
{
    /// <summary>
    /// The practice and client a request works on (its PracticeId and ClientId headers).
    /// </summary>
    public class Scope
    {
        public string PracticeId { get; set; }
        public string ClientId { get; set; }
    }

    /// <summary>
    /// The collections of records, shared by all requests (calls are serialised by a lock).
    /// </summary>
    public class EntityStore
    {
        private class Entry
        {
            /// <summary>
            /// Null for the shared lists of the settings file.
            /// </summary>
            public string Practice;
            public JObject Data;
        }

        /// <summary>
        /// Nested lists whose collection is not named like the property.
        /// </summary>
        private static readonly Dictionary<string, string> childCollections = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "JournalEntries.Lines", "JournalEntryLines" },
            { "CashbookEntries.Lines", "CashbookEntryLines" },
            { "xbrlTags.Mappings", "XbrlMappings" },
        };

        /// <summary>
        /// Single references whose collection is not the plural of the property.
        /// </summary>
        private static readonly Dictionary<string, string> referenceCollections = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Account", "TrialBalanceEntries" },
            { "BankAccount", "TrialBalanceEntries" },
            { "TaxAccount", "TrialBalanceEntries" },
            { "SourceClient", "Clients" },
        };

        private readonly Dictionary<string, List<Entry>> collections = new Dictionary<string, List<Entry>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// For each collection, its nested lists as they were posted: property name to collection.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> navigations = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public readonly object Lock = new object();

        /// <summary>
        /// Adds a shared list of the settings file, which every practice reads.
        /// </summary>
        public void AddShared(string collection, IEnumerable<JObject> items)
        {
            foreach (JObject item in items)
            {
                List(collection).Add(new Entry { Practice = null, Data = (JObject)item.DeepClone() });
            }
        }

        public bool IsClients(string collection)
        {
            return string.Equals(collection, "Clients", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Stores one record (and its nested lists) and returns it as stored, with the nested lists.
        /// </summary>
        public JObject Save(string collection, JObject item, Scope scope)
        {
            JObject stored = (JObject)item.DeepClone();
            if (!IsClients(collection) && !string.IsNullOrEmpty(scope.ClientId) && IsEmptyId(Get(stored, "ClientId")))
            {
                Set(stored, "ClientId", scope.ClientId);
            }
            if (IsEmptyId(Get(stored, "Id")))
            {
                Set(stored, "Id", Guid.NewGuid().ToString());
            }
            string id = Get(stored, "Id").ToString();
            JObject answer = (JObject)stored.DeepClone();

            foreach (JProperty property in stored.Properties().ToList())
            {
                if (property.Value is JArray list && list.Count > 0 && list.All(x => x is JObject))
                {
                    string child = ChildCollection(collection, property.Name);
                    if (!navigations.ContainsKey(collection))
                    {
                        navigations[collection] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    }
                    navigations[collection][property.Name] = child;
                    var saved = new JArray();
                    foreach (JObject childItem in list)
                    {
                        Set(childItem, ForeignKey(collection), id);
                        saved.Add(Save(child, childItem, scope));
                    }
                    Set(answer, property.Name, saved);
                    property.Remove();
                }
            }

            string practice = scope.PracticeId ?? string.Empty;
            List<Entry> entries = List(collection);
            Entry existing = entries.FirstOrDefault(e => e.Practice == practice && Same(Get(e.Data, "Id"), id));
            if (existing != null)
            {
                existing.Data = stored;
            }
            else
            {
                entries.Add(new Entry { Practice = practice, Data = stored });
            }
            return answer;
        }

        /// <summary>
        /// The records of the collection that the scope sees, each "field eq value" filter applied
        /// and ordered by "field [asc]".
        /// </summary>
        public List<JObject> Query(string collection, Scope scope, IEnumerable<string> filters, string orderBy)
        {
            IEnumerable<JObject> items = Visible(collection, scope).Select(e => (JObject)e.Data.DeepClone());
            foreach (string filter in filters.Where(f => !string.IsNullOrWhiteSpace(f)))
            {
                string[] parts = filter.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 3)
                {
                    throw new ArgumentException("Filter not understood: " + filter);
                }
                if (!parts[1].Equals("eq", StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("Filter operator not understood: " + parts[1]);
                }
                items = items.Where(x => Same(Get(x, parts[0]), parts[2].Trim('\''))).ToList();
            }
            if (!string.IsNullOrWhiteSpace(orderBy))
            {
                string field = orderBy.Trim().Split(' ')[0];
                items = items.OrderBy(x => Get(x, field)?.ToString(), StringComparer.OrdinalIgnoreCase);
            }
            return items.ToList();
        }

        /// <summary>
        /// The record with this Id that the scope sees, or null.
        /// </summary>
        public JObject Find(string collection, string id, Scope scope)
        {
            Entry entry = Visible(collection, scope).FirstOrDefault(e => Same(Get(e.Data, "Id"), id));
            return entry == null ? null : (JObject)entry.Data.DeepClone();
        }

        /// <summary>
        /// Joins the records named by an $expand path ("trialBalanceEntries/AccountMapping",
        /// "journalEntries/lines/*") onto the item. A name with a matching "&lt;name&gt;Id" is a single
        /// reference; any other name is a list of the records that point back at the item. "*" is
        /// every reference that can be found and every nested list posted with the collection.
        /// Joined records are looked up in the whole practice.
        /// </summary>
        public void Expand(JObject item, string collection, string[] path, Scope scope)
        {
            if (path.Length == 0 || string.IsNullOrEmpty(path[0]))
            {
                return;
            }
            string[] rest = path.Skip(1).ToArray();
            scope = new Scope { PracticeId = scope.PracticeId };
            IEnumerable<string> names = path[0] == "*" ? Navigations(item, collection) : new[] { path[0] };
            foreach (string name in names)
            {
                JToken key = Get(item, name + "Id");
                if (key != null)
                {
                    string target = ReferenceCollection(name);
                    JObject found = key.Type == JTokenType.Null ? null : Find(target, key.ToString(), scope);
                    if (found != null)
                    {
                        Expand(found, target, rest, scope);
                    }
                    Set(item, name, (JToken)found ?? JValue.CreateNull());
                }
                else
                {
                    string child = ChildCollection(collection, name);
                    string foreignKey = ForeignKey(collection);
                    var list = new JArray();
                    foreach (JObject childItem in Visible(child, scope).Where(e => Same(Get(e.Data, foreignKey), Get(item, "Id")?.ToString())).Select(e => (JObject)e.Data.DeepClone()))
                    {
                        Expand(childItem, child, rest, scope);
                        list.Add(childItem);
                    }
                    Set(item, name, list);
                }
            }
        }

        /// <summary>
        /// Deletes every record of the collection the scope sees (not the shared lists), with the
        /// records nested under them.
        /// </summary>
        public void DeleteAll(string collection, Scope scope)
        {
            Remove(collection, Visible(collection, scope).Where(e => e.Practice != null).ToList());
        }

        /// <summary>
        /// Deletes the records with these Ids, with the records nested under them.
        /// </summary>
        public void DeleteKeys(string collection, IEnumerable<string> keys, Scope scope)
        {
            var ids = new HashSet<string>(keys.Select(k => k.Trim()), StringComparer.OrdinalIgnoreCase);
            Remove(collection, Visible(collection, scope).Where(e => e.Practice != null && ids.Contains(Get(e.Data, "Id")?.ToString() ?? string.Empty)).ToList());
        }

        /// <summary>
        /// Deletes the records the scope's client owns in every collection but the named ones.
        /// </summary>
        public void DeleteClientRecords(Scope scope, params string[] keep)
        {
            foreach (var collection in collections.Where(c => !IsClients(c.Key) && !keep.Contains(c.Key, StringComparer.OrdinalIgnoreCase)))
            {
                collection.Value.RemoveAll(e => e.Practice == (scope.PracticeId ?? string.Empty) && Same(Get(e.Data, "ClientId"), scope.ClientId));
            }
        }

        private void Remove(string collection, List<Entry> entries)
        {
            List(collection).RemoveAll(entries.Contains);
            if (navigations.TryGetValue(collection, out var nested))
            {
                foreach (var child in nested.Values.Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    Remove(child, List(child).Where(c => entries.Any(e => e.Practice == c.Practice && Same(Get(c.Data, ForeignKey(collection)), Get(e.Data, "Id")?.ToString()))).ToList());
                }
            }
        }

        private IEnumerable<Entry> Visible(string collection, Scope scope)
        {
            if (!collections.TryGetValue(collection, out var entries))
            {
                return Enumerable.Empty<Entry>();
            }
            return entries.Where(e => e.Practice == null
                || (e.Practice == (scope.PracticeId ?? string.Empty)
                    && (IsClients(collection) || string.IsNullOrEmpty(scope.ClientId) || Get(e.Data, "ClientId") == null || Same(Get(e.Data, "ClientId"), scope.ClientId))));
        }

        private IEnumerable<string> Navigations(JObject item, string collection)
        {
            var names = new List<string>();
            foreach (JProperty property in item.Properties().ToList())
            {
                if (property.Name.Length > 2 && property.Name.EndsWith("Id", StringComparison.OrdinalIgnoreCase) && property.Value.Type != JTokenType.Null)
                {
                    string name = property.Name.Substring(0, property.Name.Length - 2);
                    if (collections.ContainsKey(ReferenceCollection(name)))
                    {
                        names.Add(name);
                    }
                }
            }
            if (navigations.TryGetValue(collection, out var nested))
            {
                names.AddRange(nested.Keys);
            }
            return names;
        }

        private List<Entry> List(string collection)
        {
            if (!collections.TryGetValue(collection, out var entries))
            {
                entries = collections[collection] = new List<Entry>();
            }
            return entries;
        }

        private static string ChildCollection(string collection, string property)
        {
            return childCollections.TryGetValue(collection + "." + property, out var name) ? name : property;
        }

        private static string ReferenceCollection(string property)
        {
            return referenceCollections.TryGetValue(property, out var name) ? name : property.Pluralize(inputIsKnownToBeSingular: false);
        }

        /// <summary>
        /// The property by which a nested record points at its parent: "FinancialYears" gives
        /// "FinancialYearId".
        /// </summary>
        private static string ForeignKey(string collection)
        {
            return collection.Singularize(inputIsKnownToBePlural: false) + "Id";
        }

        public static JToken Get(JObject item, string name)
        {
            return item.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
        }

        public static void Set(JObject item, string name, JToken value)
        {
            JProperty property = item.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (property != null)
            {
                property.Value = value;
            }
            else
            {
                item[name] = value;
            }
        }

        public static bool IsEmptyId(JToken token)
        {
            return token == null || token.Type == JTokenType.Null || string.IsNullOrEmpty(token.ToString())
                || (Guid.TryParse(token.ToString(), out Guid id) && id == Guid.Empty);
        }

        private static bool Same(JToken token, string id)
        {
            return token != null && token.Type != JTokenType.Null && id != null && string.Equals(token.ToString(), id, StringComparison.OrdinalIgnoreCase);
        }
    }
}
