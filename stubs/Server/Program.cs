// Stand-in for the program's back-end server, which is not in the first commit. It listens on
// 127.0.0.1 at Server:Port and answers the sign-in (token) request for the user of its settings,
// the tenant lookup, the ABP application configuration and localisation requests, every app-service
// call of the client proxies (StubWireFormat) from one generic in-memory store per service, the
// direct GET routes of Server:DirectRoutes from the same stores, and the SignalR hubs of the client.
using System.Collections.Concurrent;
using System.Net;
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Volo.Abp.Http;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
var settings = builder.Configuration.GetSection("Server");
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, settings.GetValue<int>("Port")));
builder.Services.AddSignalR();
var stores = new Stores(Path.Combine(AppContext.BaseDirectory, "seed"));
var tokens = new ConcurrentDictionary<string, string>();
builder.Services.AddSingleton(tokens);
var app = builder.Build();

var user = settings.GetSection("User");
var tenant = settings.GetSection("Tenant");
var grantedPolicies = JArray.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "granted-policies.json")));

string UserOf(HttpRequest request)
{
    var header = request.Headers.Authorization.ToString();
    return header.StartsWith("Bearer ") && tokens.TryGetValue(header.Substring(7), out var name) ? name : null;
}

IResult Json(JToken token, int status = 200) => Results.Content(token.ToString(Formatting.None), "application/json", null, status);

IResult Error(int status, string message)
{
    var response = JObject.FromObject(new RemoteServiceErrorResponse(new RemoteServiceErrorInfo(message)),
        JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() }));
    return new ErrorResult(Json(response, status));
}

app.MapGet("/", () => "stand-in server");

// Password grant of the OpenID Connect token endpoint; a wrong user or password is refused as a token server does.
app.MapPost("/connect/token", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (form["grant_type"] != "password")
    {
        return Json(new JObject { ["error"] = "unsupported_grant_type" }, 400);
    }
    if (!string.Equals(form["username"], user["UserName"], StringComparison.OrdinalIgnoreCase) || form["password"] != user["Password"])
    {
        return Json(new JObject { ["error"] = "invalid_grant", ["error_description"] = "invalid_username_or_password" }, 400);
    }
    var token = Guid.NewGuid().ToString("N");
    tokens[token] = user["UserName"];
    return Json(new JObject { ["access_token"] = token, ["token_type"] = "Bearer", ["expires_in"] = 3600, ["scope"] = (string)form["scope"] });
});

app.MapGet("/api/abp/multi-tenancy/tenants/by-name/{name}", (string name) =>
    Json(string.Equals(name, tenant["Name"], StringComparison.OrdinalIgnoreCase)
        ? new JObject { ["success"] = true, ["tenantId"] = tenant["Id"], ["name"] = tenant["Name"], ["isActive"] = true }
        : new JObject { ["success"] = false }));

JObject Culture(string name) => new JObject { ["cultureName"] = name };

string CultureOf(HttpRequest request)
{
    var culture = request.Query["CultureName"].FirstOrDefault() ?? request.Headers.AcceptLanguage.ToString().Split(',')[0].Split(';')[0];
    return culture == "" ? "zh-Hans" : culture;
}

app.MapGet("/api/abp/application-configuration", (HttpRequest request) =>
{
    var userName = UserOf(request);
    var signedIn = userName != null;
    return Json(new JObject
    {
        ["localization"] = new JObject { ["values"] = new JObject(), ["currentCulture"] = Culture(CultureOf(request)) },
        ["auth"] = new JObject { ["grantedPolicies"] = new JObject(grantedPolicies.Where(_ => signedIn).Select(p => new JProperty((string)p, true))) },
        ["setting"] = new JObject { ["values"] = JObject.FromObject(settings.GetSection("Settings").GetChildren().ToDictionary(s => s.Key, s => s.Value)) },
        ["currentUser"] = signedIn
            ? new JObject { ["isAuthenticated"] = true, ["id"] = user["Id"], ["tenantId"] = tenant["Id"], ["userName"] = userName, ["name"] = user["Name"],
                ["email"] = user["Email"], ["roles"] = new JArray(user.GetSection("Roles").GetChildren().Select(r => r.Value)) }
            : new JObject { ["isAuthenticated"] = false },
        ["features"] = new JObject { ["values"] = new JObject() },
        ["multiTenancy"] = new JObject { ["isEnabled"] = true },
        ["currentTenant"] = signedIn ? new JObject { ["id"] = tenant["Id"], ["name"] = tenant["Name"], ["isAvailable"] = true } : new JObject { ["isAvailable"] = false },
        ["clock"] = new JObject { ["kind"] = "Local" },
        ["objectExtensions"] = new JObject()
    });
});

// The texts are those of the parts' resources (Localization/<resource>/<culture>.json, copied to
// localization/): for each resource the culture asked for, else its parent culture, else "en".
var textFiles = Directory.Exists(Path.Combine(AppContext.BaseDirectory, "localization"))
    ? Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "localization"), "*.json", SearchOption.AllDirectories) : [];

app.MapGet("/api/abp/application-localization", (HttpRequest request) =>
{
    var culture = CultureOf(request);
    var resources = new JObject();
    foreach (var resource in textFiles.GroupBy(f => Path.GetFileName(Path.GetDirectoryName(f))))
    {
        var file = new[] { culture, culture.Split('-')[0], "en" }
            .Select(c => resource.FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), c, StringComparison.OrdinalIgnoreCase)))
            .FirstOrDefault(f => f != null);
        if (file != null)
        {
            resources[resource.Key] = new JObject { ["texts"] = JObject.Parse(File.ReadAllText(file))["texts"], ["baseResources"] = new JArray() };
        }
    }
    return Json(new JObject { ["resources"] = resources, ["currentCulture"] = Culture(culture) });
});

app.MapPost("/" + StubWireFormat.RoutePrefix + "{service}/{method}", async (string service, string method, HttpRequest request) =>
{
    if (UserOf(request) == null)
    {
        return Error(401, "The request is not authenticated: sign in first.");
    }
    // A call that the settings answer (Server:Answers:<interface>:<method>, such as the server's version) gets that value.
    if (settings.GetSection("Answers").GetSection(service)[method] is { } answer)
    {
        return Json(new JValue(answer));
    }
    using var reader = new StreamReader(request.Body);
    var body = await reader.ReadToEndAsync();
    var arguments = string.IsNullOrWhiteSpace(body) ? new JArray() : JArray.Parse(body);
    var kind = request.Headers[StubWireFormat.ResultKindHeader].FirstOrDefault() ?? StubWireFormat.Dto;
    var result = stores.Call(service, method, arguments, kind, request.Headers[StubWireFormat.ItemTypeHeader].FirstOrDefault(),
        request.Headers[StubWireFormat.ItemPropertiesHeader].FirstOrDefault()?.Split(',') ?? []);
    return result is Stores.NotFound notFound
        ? Error(404, $"There is no entity with id {notFound.Id} in the store of {service}.")
        : result == null ? Results.NoContent() : Json((JToken)result);
});

// Direct GET requests that the program builds itself: the store's items whose properties equal the query values.
foreach (var route in settings.GetSection("DirectRoutes").GetChildren())
{
    app.MapGet("/" + route.Key.TrimEnd('/') + "/", (HttpRequest request) =>
        Json(stores.Query(route.Value, request.Query.ToDictionary(q => q.Key, q => q.Value.ToString()))));
}

app.MapHub<NotificationHub>("/signalr-hubs/notifications");
app.MapHub<OptimizationQueueHub>("/signalr-hubs/optimization-queue");
app.Run();

/// <summary>An error answer in ABP's format, flagged by the _AbpErrorFormat header.</summary>
class ErrorResult(IResult inner) : IResult
{
    public Task ExecuteAsync(HttpContext httpContext)
    {
        httpContext.Response.Headers[StubWireFormat.ErrorFormatHeader] = "true";
        return inner.ExecuteAsync(httpContext);
    }
}

/// <summary>Base of the hubs: the user of a connection is the one its access token was issued to (one list per hub).</summary>
abstract class UserHub<THub>(ConcurrentDictionary<string, string> tokens) : Hub
{
    protected static readonly ConcurrentDictionary<string, string> Users = new();

    protected string UserName => Users.TryGetValue(Context.ConnectionId, out var name) ? name : null;

    public override Task OnConnectedAsync()
    {
        var request = Context.GetHttpContext()?.Request;
        var token = request?.Headers.Authorization.ToString().Replace("Bearer ", "") is { Length: > 0 } header ? header : request?.Query["access_token"].ToString();
        Users[Context.ConnectionId] = token != null && tokens.TryGetValue(token, out var name) ? name : "";
        return base.OnConnectedAsync();
    }

    public override Task OnDisconnectedAsync(Exception exception)
    {
        Users.TryRemove(Context.ConnectionId, out _);
        return base.OnDisconnectedAsync(exception);
    }
}

/// <summary>Nothing on this server sends notifications, so the lists are empty.</summary>
class NotificationHub(ConcurrentDictionary<string, string> tokens) : UserHub<NotificationHub>(tokens)
{
    [HubMethodName("get-notifications")]
    public object GetNotifications() => new { items = Array.Empty<object>() };

    [HubMethodName("get-subscriptions")]
    public object GetSubscriptions() => new { items = Array.Empty<object>() };

    [HubMethodName("get-users")]
    public Dictionary<string, string> GetUsers() => new(Users);

    [HubMethodName("change-state")]
    public Task ChangeState(string id, int state) => Task.CompletedTask;
}

/// <summary>Starting or stopping the optimisation queue is announced to every connected client.</summary>
class OptimizationQueueHub(ConcurrentDictionary<string, string> tokens) : UserHub<OptimizationQueueHub>(tokens)
{
    public Task StartOptimizationQueue() => Clients.All.SendAsync("on-queue-onlined", UserName);

    public Task StopOptimizationQueue() => Clients.All.SendAsync("on-queue-offlined", UserName);
}
