/*
 * Exercises the program's HTTP client setup end to end against StandInServer: dynamic proxies for
 * a small note service, password-grant token requests, mapping of error answers to exceptions, and
 * redirect handling in GlobalRedirectHandler. xUnit creates a new test class instance for each
 * test, so the constructor builds a fresh client application every time; it points the Default
 * remote service and the Default identity client at the fixture's base URL, and Dispose releases
 * it. StandInNoteClientModule registers proxies under the name "Notes" and adds a CountingHandler
 * to each proxy client, so a test can measure proxy traffic by how much a static counter grows.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Fentavan.IShare.Client.Core.Extensions.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.Http
{
    /// <summary>
    /// ABP derives each proxy call's HTTP verb and route from the method name and parameters, so
    /// renaming a method changes the request that is sent.
    /// </summary>
    public interface IStandInNoteAppService : IRemoteService
    {
        Task<NoteDto> CreateAsync(NoteDto input);

        Task<NoteDto> GetAsync(Guid id);

        Task<NotePage> GetListAsync(NotePageInput input);
    }

    public class NoteDto
    {
        public Guid Id { get; set; }

        public string Text { get; set; }
    }

    public class NotePage
    {
        public List<NoteDto> Items { get; set; }

        public long TotalCount { get; set; }
    }

    public class NotePageInput
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;
    }

    /// <summary>Joined as the program's client modules are: proxies for an assembly under a remote service name that
    /// falls back to Default, and a build action on each proxy client.</summary>
    [DependsOn(typeof(AbpHttpClientIdentityModelModule))]
    public class StandInNoteClientModule : AbpModule
    {
        /// <summary>
        /// Static, so it counts across every application built in the process; tests read it before
        /// and after their calls and compare the difference, and it is incremented with Interlocked
        /// because sends may run on several threads.
        /// </summary>
        public static int SentByProxyClient;

        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            // Pre-configured because AddHttpClientProxies reads these build actions while it
            // registers the proxies in ConfigureServices; each build of a proxy client's handler
            // chain gets a new CountingHandler.
            PreConfigure<AbpHttpClientBuilderOptions>(options => options.ProxyClientBuildActions.Add((name, builder) =>
                builder.AddHttpMessageHandler(() => new CountingHandler())));
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // The test configuration has no "Notes" entry, only Default, so calls go to the
            // Default base URL.
            context.Services.AddHttpClientProxies(typeof(StandInNoteClientModule).Assembly, "Notes");
        }

        private class CountingHandler : DelegatingHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Counts before passing the request on, so a request that later fails in transport
                // is still counted.
                Interlocked.Increment(ref SentByProxyClient);
                return base.SendAsync(request, cancellationToken);
            }
        }
    }

    public class HttpClientProxyTests : IClassFixture<StandInServer>, IDisposable
    {
        private readonly StandInServer _server;
        private readonly IAbpApplicationWithInternalServiceProvider _application;

        public HttpClientProxyTests(StandInServer server)
        {
            _server = server;
            Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
            // The password grant with the fixture's user lets the first proxy call fetch a token;
            // RequireHttps is false because the authority is plain http.
            var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["RemoteServices:Default:BaseUrl"] = server.BaseUrl,
                ["IdentityClients:Default:Authority"] = server.BaseUrl,
                ["IdentityClients:Default:GrantType"] = "password",
                ["IdentityClients:Default:ClientId"] = "client",
                ["IdentityClients:Default:UserName"] = StandInServer.UserName,
                ["IdentityClients:Default:UserPassword"] = StandInServer.Password,
                ["IdentityClients:Default:RequireHttps"] = "false"
            }).Build();
            // The program builds its container with Autofac.
            _application = AbpApplicationFactory.Create<StandInNoteClientModule>(options =>
            {
                options.UseAutofac();
                // Puts this in-memory configuration in place of the default one, so only these
                // keys are seen.
                options.Services.ReplaceConfiguration(configuration);
            });
            _application.Initialize();
        }

        [Fact]
        public async Task A_created_item_is_stored_on_the_server_and_listed()
        {
            var notes = _application.ServiceProvider.GetRequiredService<IStandInNoteAppService>();
            // Read first because the static may already hold requests from earlier tests.
            var sent = StandInNoteClientModule.SentByProxyClient;

            var created = await notes.CreateAsync(new NoteDto { Text = "cut list 12" });
            var page = await notes.GetListAsync(new NotePageInput());

            Assert.NotEqual(Guid.Empty, created.Id);
            Assert.Equal("cut list 12", created.Text);
            Assert.Contains(page.Items, n => n.Id == created.Id && n.Text == "cut list 12");
            // This holds only while the server stores no more notes than the default page size of
            // 10.
            Assert.Equal(page.Items.Count, page.TotalCount);
            Assert.Equal("cut list 12", (await notes.GetAsync(created.Id)).Text);
            // Create, list and get each pass through CountingHandler once, so the counter grows by
            // exactly three; this also requires that the token request does not go through the
            // proxy client.
            Assert.Equal(sent + 3, StandInNoteClientModule.SentByProxyClient);
        }

        [Fact]
        public async Task The_token_is_refused_for_a_wrong_password_and_granted_for_the_configured_user()
        {
            var tokens = _application.ServiceProvider.GetRequiredService<IIdentityModelAuthenticationService>();
            // Built by hand instead of read from configuration, so the password can be switched
            // between the two requests.
            var client = new IdentityClientConfiguration
            {
                Authority = _server.BaseUrl, GrantType = "password", ClientId = "client", UserName = StandInServer.UserName, RequireHttps = false
            };

            client.UserPassword = "wrong";
            // A refused grant surfaces as AbpException, and its message carries the OAuth error
            // code checked below.
            var refused = await Assert.ThrowsAsync<AbpException>(() => tokens.GetAccessTokenAsync(client));
            client.UserPassword = StandInServer.Password;

            Assert.Contains("invalid_grant", refused.Message);
            Assert.False(string.IsNullOrEmpty(await tokens.GetAccessTokenAsync(client)));
        }

        [Fact]
        public async Task An_error_answer_becomes_a_remote_call_exception_with_the_servers_message()
        {
            var notes = _application.ServiceProvider.GetRequiredService<IStandInNoteAppService>();
            // A fresh Guid is not stored on the server, so the get is expected to answer 404 with
            // a message that names it.
            var missing = Guid.NewGuid();

            var error = await Assert.ThrowsAsync<AbpRemoteCallException>(() => notes.GetAsync(missing));

            Assert.Equal(404, error.HttpStatusCode);
            Assert.Contains(missing.ToString(), error.Message);
        }

        [Fact]
        public async Task A_redirect_whose_second_request_fails_ends_with_that_failure()
        {
            // The program puts this handler before the token request: a redirect is followed once.
            var invoker = new HttpMessageInvoker(new GlobalRedirectHandler { InnerHandler = new RedirectThenRefuseHandler() });

            // Sent straight through the handler chain, without proxies or tokens.
            var sent = invoker.SendAsync(new HttpRequestMessage(HttpMethod.Post, _server.BaseUrl + "connect/token"), CancellationToken.None);

            // WhenAny returns the send task itself only if it finishes within 15 seconds, so a
            // handler stuck following redirects fails this assertion instead of hanging the run.
            Assert.Same(sent, await Task.WhenAny(sent, Task.Delay(TimeSpan.FromSeconds(15))));
            // Awaiting the finished task rethrows the inner handler's HttpRequestException, so the
            // second request's failure reaches the caller as that exception type.
            await Assert.ThrowsAsync<HttpRequestException>(() => sent);
        }

        private class RedirectThenRefuseHandler : HttpMessageHandler
        {
            /// <summary>
            /// Counts calls on this instance: the first call gets the redirect, and every later
            /// call fails.
            /// </summary>
            private int _sent;

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                if (_sent++ > 0)
                {
                    // Returns a faulted task instead of throwing, so the failure arrives the way
                    // an asynchronous transport error would.
                    var refused = new TaskCompletionSource<HttpResponseMessage>();
                    refused.SetException(new HttpRequestException("No connection could be made"));
                    return refused.Task;
                }
                // RequestMessage ties the 302 to the request that received it, as a real response
                // would.
                var moved = new HttpResponseMessage(System.Net.HttpStatusCode.Found) { RequestMessage = request };
                moved.Headers.Location = new Uri("https://127.0.0.1:1/connect/token");
                return Task.FromResult(moved);
            }
        }

        /// <summary>
        /// Runs after each test and releases the application built in the constructor.
        /// </summary>
        public void Dispose()
        {
            _application.Dispose();
        }
    }
}
