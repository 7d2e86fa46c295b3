// Stand-in server: one in-memory store per app-service interface, seeded at start from
// seed/<interface full name>.json. A call is answered from its method name and the kind of result
// it asks for (StubWireFormat): Create* (and Insert*) stores what was sent with a new id (the next number where the client sends its id as a number; each item of a batch input,
// whose one property is a list of items with ids; ResetCreate* in place of all the items stored), Get*(id) returns that item, a Get* for a list or page returns the stored
// items with ids (a service's settings item is no list item) holding the input's FilterText or Filter in a text property and each of its
// other set values in the property of the same name, where the item has one (a text within the text, else the same value; a value that
// an unset filter sends, null, empty text, 0, false or Guid.Empty, and dates and lists filter nothing) (paged by SkipCount/MaxResultCount), Update* (and Qualitytest*, the quality test of inbound order lines, and BlukUpdate*, a list of items) changes an item (a batch input, whose one property is a list of items with ids, changes
// each; of a service of one item without an id, such as its settings, Update* stores it and Get*()
// returns it), Delete* removes it (by values that are not ids: the items holding each value in a property),
// Save* of an item without an id (a page's layout under its route key) stores it in place of the stored item
// with the same first property, Import* of one list of items (a sheet's rows) changes for each the stored item with the same
// first property (as Update* does) and stores the others (as Create* does), Get*(value) of one such value returns the item holding it (where none
// does, the service's one item without an id: its settings, such as the engine setting asked for by this
// machine's address), and
// Dequeue*(value) returns the first item holding it (a queue's entry for this machine's address), which
// stays stored until the caller deletes it; Exists*(id) tells whether that item is stored; Use*(input) returns the items holding one of each of the input's
// values, joined with the items their <X>Id names (the boards of the given materials, with their material);
// a row asked for as XWith...Dto, a type with a property X, holds the stored X under X and, under each other property Y, the item of Y's
// service that holds X's values (a package with its order's package statistics); any other call gets an empty result of its kind.
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Volo.Abp.Http;

class Stores
{
    public record NotFound(Guid Id);

    private readonly ConcurrentDictionary<string, List<JObject>> _stores = new();

    public Stores(string seedFolder)
    {
        foreach (var file in Directory.Exists(seedFolder) ? Directory.GetFiles(seedFolder, "*.json") : Array.Empty<string>())
        {
            _stores[Path.GetFileNameWithoutExtension(file)] = JArray.Parse(File.ReadAllText(file)).OfType<JObject>().ToList();
        }
    }

    private List<JObject> Of(string service) => _stores.GetOrAdd(service, _ => new List<JObject>());

    /// <summary>Returns the answer, null for no content, or NotFound.</summary>
    public object Call(string service, string method, JArray arguments, string kind, string itemType = null, string[] itemProperties = null)
    {
        var name = method.EndsWith("Async") ? method[..^5] : method;
        var store = Of(service);
        var values = arguments.SelectMany(a => a is JArray many ? many.Children() : new[] { a }.AsEnumerable()).ToList();
        var ids = values.Select(GuidOf).Where(id => id != null).ToList();
        var objects = values.OfType<JObject>().ToList();
        var keys = ids.Count == 0 ? values.Where(v => v.Type == JTokenType.String).Select(v => (string)v).ToList() : [];
        // The data-permission service keeps the user and the role rules apart (Get<Owner>AccessRules,
        // Update<Owner>Rule, <Owner>RuleDelete(id)); an update carries no id: the owner and the table
        // pick the rule it changes, else it adds one.
        var rule = Regex.Match(name, "^(Get|Update)?(User|Role)(AccessRules|Rule|RuleDelete)$");
        if (service.EndsWith(".IDataPermissionAppService") && rule.Success)
        {
            store = Of(service + "." + rule.Groups[2].Value);
            var key = objects.FirstOrDefault();
            var same = key == null ? null : store.ToList().FirstOrDefault(o => new[] { rule.Groups[2].Value + "Id", "TableName" }
                .All(k => string.Equals((string)Property(o, k)?.Value, (string)Property(key, k)?.Value, StringComparison.OrdinalIgnoreCase)));
            ids = same == null ? ids : new List<Guid?> { IdOf(same) };
            name = rule.Groups[3].Value == "RuleDelete" ? "Delete" : rule.Groups[1].Value != "Update" ? "Get" : same == null ? "Create" : "Update";
        }
        if (name.StartsWith("Use") && objects.Count == 1)
        {
            // A Use* call takes stored items out for a job (the boards of an optimisation's materials): the items
            // holding, for each text or list of texts the input gives, one of its values, each with the properties
            // of the stored item that its <X>Id names (a board's material); a caller asking for text gets them as
            // JSON text.
            var wanted = objects[0].Properties().Select(p => (p.Value as JArray)?.Children() ?? new[] { p.Value }.AsEnumerable())
                .Select(v => v.Where(t => t.Type == JTokenType.String && (string)t != "").Select(t => (string)t).ToList()).Where(v => v.Count > 0).ToList();
            List<JObject> stored;
            lock (store)
            {
                stored = store.ToList();
            }
            var used = stored.Where(o => wanted.All(v => v.Any(t => Holds(o, [t])))).Select(Joined).ToList();
            return kind == StubWireFormat.Scalar ? new JValue(new JArray(used).ToString(Newtonsoft.Json.Formatting.None)) : Result(kind, used, used.FirstOrDefault(), null);
        }
        lock (store)
        {
            if (name.StartsWith("ResetCreate"))
            {
                store.Clear();
                name = name.Substring(5);
            }
            if (name.StartsWith("Import") && arguments.Count == 1 && arguments[0] is JArray)
            {
                var imported = new List<JObject>();
                foreach (var input in objects)
                {
                    var first = input.Properties().FirstOrDefault();
                    var item = first == null ? null : store.FirstOrDefault(o => HasId(o) && JToken.DeepEquals(Property(o, first.Name)?.Value, first.Value));
                    if (item == null)
                    {
                        item = (JObject)input.DeepClone();
                        NewId(item, store);
                        store.Add(item);
                    }
                    else
                    {
                        var id = Property(item, "Id").Value;
                        item.Merge(input, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                        Property(item, "Id").Value = id;
                    }
                    imported.Add(item);
                }
                return Result(kind, imported, imported.FirstOrDefault(), null);
            }
            if (name.StartsWith("Create") || name.StartsWith("Insert"))
            {
                var created = objects.SelectMany(o => Batch(o) ?? [o]).Select(o => (JObject)o.DeepClone()).ToList();
                foreach (var item in created)
                {
                    NewId(item, store);
                    store.Add(item);
                }
                return Result(kind, created, created.FirstOrDefault(), null);
            }
            if (name.StartsWith("Update") || name.StartsWith("Qualitytest") || name.StartsWith("BlukUpdate"))
            {
                var updated = new List<JObject>();
                foreach (var input in objects.SelectMany(o => ids.Count == 0 && Batch(o) is { } batch ? batch : [o]))
                {
                    var id = ids.Count > 0 && objects.Count == 1 ? ids[0] : IdOf(input);
                    if (id == null)
                    {
                        // A service of one item without an id (its settings): the update is that item. A store of
                        // items with ids is not one: an update that names none of them changes nothing.
                        if (store.Any(o => HasId(o)))
                        {
                            continue;
                        }
                        store.RemoveAll(o => !HasId(o));
                        store.Add((JObject)input.DeepClone());
                        updated.Add(input);
                        continue;
                    }
                    var item = store.FirstOrDefault(o => IdOf(o) == id);
                    if (item == null)
                    {
                        return new NotFound(id ?? Guid.Empty);
                    }
                    item.Merge(input, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                    SetId(item, id.Value);
                    updated.Add(item);
                }
                return Result(kind, updated, updated.FirstOrDefault(), null);
            }
            if (name.StartsWith("Delete"))
            {
                // A delete by values that are not ids (such as a plan number) removes the items holding each of them in a property.
                store.RemoveAll(o => ids.Contains(IdOf(o)) || Holds(o, keys));
                return Result(kind, new List<JObject>(), null, null);
            }
            if (name.StartsWith("Get") && kind == StubWireFormat.Dto && arguments.Count == 0)
            {
                return (object)store.FirstOrDefault(o => !HasId(o)) ?? new JObject();
            }
            // Exists*(id) tells whether an item with that id is stored.
            if (name.StartsWith("Exists") && kind == StubWireFormat.Scalar && ids.Count == 1)
            {
                return new JValue(store.Any(o => IdOf(o) == ids[0]));
            }
            if (name.StartsWith("Dequeue"))
            {
                var next = store.FirstOrDefault(o => Holds(o, keys));
                return next == null ? null : Result(kind, [next], next, null);
            }
            if (name.StartsWith("Save") && objects.Count == 1 && IdOf(objects[0]) == null)
            {
                var saved = (JObject)objects[0].DeepClone();
                var first = saved.Properties().FirstOrDefault();
                store.RemoveAll(o => first != null && JToken.DeepEquals(Property(o, first.Name)?.Value, first.Value));
                NewId(saved, store);
                store.Add(saved);
                return Result(kind, [saved], saved, null);
            }
            if (name.StartsWith("Get") && kind == StubWireFormat.Dto && keys.Count == 1 && arguments.Count == 1)
            {
                return (object)store.FirstOrDefault(o => Holds(o, keys)) ?? store.FirstOrDefault(o => !HasId(o)) ?? new JObject();
            }
            if (name.StartsWith("Get") && kind == StubWireFormat.Dto && ids.Count == 1 && arguments.Count == 1)
            {
                var item = store.FirstOrDefault(o => IdOf(o) == ids[0]);
                return item == null ? new NotFound(ids[0].Value) : WithNavigation(item, itemType, itemProperties, service);
            }
            if (name.StartsWith("Get"))
            {
                // A list input's free text (FilterText, or Filter) keeps the items that hold it in a text property; each of its
                // other set values keeps the items whose property of the same name holds it (see Matches). The values that a
                // filter left unset sends filter nothing: null, empty text, and 0, false and Guid.Empty, which a non-nullable
                // property (no filter in ABP's list inputs) always sends; the JSON does not tell them from a nullable filter
                // set to 0 or false (a status whose first member is asked for), which so filters nothing either. Dates and
                // lists filter nothing.
                var text = objects.FirstOrDefault()?.Properties().FirstOrDefault(p => p.Name is "FilterText" or "Filter" && p.Value.Type == JTokenType.String && (string)p.Value != "");
                var set = arguments.OfType<JObject>().FirstOrDefault()?.Properties().Where(p => p.Name is not ("FilterText" or "Filter" or "SkipCount" or "MaxResultCount" or "Sorting")
                    && p.Value.Type switch
                    {
                        JTokenType.String => !string.IsNullOrWhiteSpace((string)p.Value) && GuidOf(p.Value) != Guid.Empty,
                        JTokenType.Integer or JTokenType.Float => (double)p.Value != 0,
                        JTokenType.Boolean => (bool)p.Value,
                        _ => false
                    }).ToList() ?? [];
                return Result(kind, store.Where(o => HasId(o)).Where(o => text == null || o.Properties().Any(p => p.Value.Type == JTokenType.String && ((string)p.Value).Contains((string)text.Value, StringComparison.OrdinalIgnoreCase)))
                    .Where(o => set.All(f => Property(o, f.Name) is not { } held || Matches(held.Value, f.Value)))
                    .Select(o => WithNavigation(o, itemType, itemProperties, service)).ToList(), null, objects.FirstOrDefault());
            }
            return Result(kind, new List<JObject>(), null, null);
        }
    }

    /// <summary>
    /// An item asked for as X...With[Y]NavigationPropertiesDto holds the stored X under the name X (its related
    /// items, which the store does not join, stay empty); so does a batch row asked for as XWithOptimizeBatchBrowseDto
    /// (its optimisation browse stays empty); a stored item that holds X already is returned as it is.
    /// One asked for as ...DtoWithNavigationProperties holds it under the name of the entity its service is named
    /// for (FactoryiesDtoWithNavigationProperties of IStandardOrderFactoriesAppService: StandardOrderFactory).
    /// One asked for as XWith...Dto, a type with a property X, holds it under X and, under each other property Y of the
    /// type, the item of Y's service (IYAppService or IYsAppService) that holds X's values in the text properties both
    /// have (a package with its order's package statistics).
    /// </summary>
    private JObject WithNavigation(JObject item, string itemType, string[] itemProperties, string service)
    {
        var entity = itemType == null ? null
            : Regex.Match(itemType, "^(.+)With(\\w*NavigationProperties|OptimizeBatchBrowse)Dto$") is { Success: true } match ? match.Groups[1].Value
            : itemType.EndsWith("DtoWithNavigationProperties")
                ? Regex.Replace(Regex.Match(service, @"\.I(\w+)AppService$").Groups[1].Value, "(ies|s)$", m => m.Value == "ies" ? "y" : "")
                : null;
        // A row asked for as XWith...Dto whose type has a property X (PackageWithInBoundDto: Package, PackageInOutBound).
        var head = entity == null && itemType != null ? Regex.Match(itemType, "^(.+?)With").Groups[1].Value : "";
        if (head != "" && itemProperties?.Contains(head) == true && Property(item, head) == null)
        {
            var row = new JObject { [head] = item };
            foreach (var name in itemProperties.Where(p => p != head))
            {
                var related = _stores.Where(s => Regex.IsMatch(s.Key, $@"\.I{name}s?AppService$")).Select(s => s.Value).FirstOrDefault();
                if (related != null)
                {
                    lock (related)
                    {
                        row[name] = related.FirstOrDefault(o => SharedTexts(item, o) is { Count: > 0 } shared && shared.All(p => p.Same));
                    }
                }
            }
            return row;
        }
        if (entity == null || Property(item, entity) != null)
        {
            return item;
        }
        var wrapped = new JObject { [entity] = item };
        // A list row, XListWithNavigationPropertiesDto, holds its X under the name X as well.
        if (entity.EndsWith("List"))
        {
            wrapped[entity[..^4]] = item;
        }
        return wrapped;
    }

    /// <summary>The text properties, other than ids, that both items hold a value in, and whether the values are the same.</summary>
    private static List<(string Name, bool Same)> SharedTexts(JObject item, JObject other) =>
        item.Properties().Where(p => p.Value.Type == JTokenType.String && (string)p.Value != "" && GuidOf(p.Value) == null)
            .Select(p => (p.Name, Value: (string)p.Value, Other: Property(other, p.Name)?.Value))
            .Where(p => p.Other?.Type == JTokenType.String && (string)p.Other != "")
            .Select(p => (p.Name, string.Equals(p.Value, (string)p.Other, StringComparison.OrdinalIgnoreCase))).ToList();

    /// <summary>A copy of the item with the properties it lacks of each stored item that one of its <X>Id properties names.</summary>
    private JObject Joined(JObject item)
    {
        var joined = (JObject)item.DeepClone();
        foreach (var id in item.Properties().Where(p => p.Name.Length > 2 && p.Name.EndsWith("Id", StringComparison.OrdinalIgnoreCase)).Select(p => GuidOf(p.Value)).Where(id => id != null))
        {
            foreach (var other in _stores.Values)
            {
                lock (other)
                {
                    foreach (var property in other.FirstOrDefault(o => IdOf(o) == id)?.Properties() ?? [])
                    {
                        if (Property(joined, property.Name) == null)
                        {
                            joined[property.Name] = property.Value.DeepClone();
                        }
                    }
                }
            }
        }
        return joined;
    }

    /// <summary>The stored items whose properties equal the given values (case-insensitive), paged.</summary>
    public JToken Query(string service, Dictionary<string, string> filters)
    {
        var store = Of(service);
        lock (store)
        {
            var paging = new JObject();
            var items = store.Where(o => filters.All(f => IsPaging(f.Key, paging, f.Value)
                || string.Equals((string)Property(o, f.Key)?.Value, f.Value, StringComparison.OrdinalIgnoreCase))).ToList();
            return Result(StubWireFormat.Paged, items, null, paging);
        }
    }

    private static bool IsPaging(string key, JObject paging, string value)
    {
        var isPaging = key.Equals("SkipCount", StringComparison.OrdinalIgnoreCase) || key.Equals("MaxResultCount", StringComparison.OrdinalIgnoreCase);
        if (isPaging)
        {
            paging[key] = value;
        }
        return isPaging;
    }

    private static JToken Result(string kind, List<JObject> items, JObject single, JObject input)
    {
        switch (kind)
        {
            case StubWireFormat.Dto:
                return single ?? new JObject();
            case StubWireFormat.List:
                return new JArray(items);
            case StubWireFormat.Paged:
                var skip = (int?)Property(input, "SkipCount")?.Value ?? 0;
                var max = (int?)Property(input, "MaxResultCount")?.Value ?? int.MaxValue;
                return new JObject { ["items"] = new JArray(items.Skip(skip).Take(max)), ["totalCount"] = items.Count };
            default:
                return null;
        }
    }

    /// <summary>Whether the item holds each of the values (case-insensitive) in one of its text properties.</summary>
    private static bool Holds(JObject item, List<string> values) =>
        values.Count > 0 && values.All(v => item.Properties().Any(p => string.Equals((p.Value as JValue)?.Value as string, v, StringComparison.OrdinalIgnoreCase)));

    /// <summary>
    /// Whether a stored value holds a list input's value: a text in a text property (case-insensitive, as ABP's list
    /// filters take text), a number as the same number, else the same value.
    /// </summary>
    private static bool Matches(JToken held, JToken value) =>
        held.Type == JTokenType.String && value.Type == JTokenType.String ? ((string)held).Contains((string)value, StringComparison.OrdinalIgnoreCase)
        : held.Type is JTokenType.Integer or JTokenType.Float && value.Type is JTokenType.Integer or JTokenType.Float ? (double)held == (double)value
        : string.Equals(held.ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase);

    private static JProperty Property(JObject item, string name) =>
        item?.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));

    private static Guid? GuidOf(JToken token) =>
        token.Type is JTokenType.String or JTokenType.Guid && Guid.TryParse(token.ToString(), out var id) ? id : null;

    /// <summary>The items of a batch update: an input without an id whose one property is a list of items with ids.</summary>
    private static List<JObject> Batch(JObject input) =>
        IdOf(input) == null && input.Properties().Count() == 1 && input.Properties().Single().Value is JArray { Count: > 0 } items
            && items.All(i => i is JObject item && IdOf(item) != null) ? items.Cast<JObject>().ToList() : null;

    private static Guid? IdOf(JObject item) => Property(item, "Id") is { } id ? GuidOf(id.Value) : null;

    /// <summary>Whether the item has an id: a Guid, or a number where the client keeps its ids as numbers.</summary>
    private static bool HasId(JObject item) => IdOf(item) != null || Property(item, "Id")?.Value.Type == JTokenType.Integer;

    /// <summary>Gives a new item its id: the next number where the client keeps its id as a number, else a new Guid.</summary>
    private static void NewId(JObject item, List<JObject> store)
    {
        if (Property(item, "Id") is { Value.Type: JTokenType.Integer } number)
        {
            number.Value = store.Select(o => Property(o, "Id")?.Value).Where(v => v?.Type == JTokenType.Integer).Select(v => (long)v).DefaultIfEmpty(0).Max() + 1;
            return;
        }
        SetId(item, Guid.NewGuid());
    }

    private static void SetId(JObject item, Guid id)
    {
        var property = Property(item, "Id");
        if (property != null)
        {
            property.Value = id.ToString();
        }
        else
        {
            item["Id"] = id.ToString();
        }
    }
}
