/*
 * Runs the configured mounts when an action event fires. HandleEventAsync fetches the mounts
 * registered for the event's ActionKey. It then hands each mount to the registered
 * IActionMountProvider whose ActionType matches, passing along the event value. Providers are
 * resolved from the service provider on every call. Mounts run one after another, in the order the
 * list service returns them.
 */
using System;
using System.Threading.Tasks;
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.IShare.Client.Core.CustomizeActions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Volo.Abp.DependencyInjection;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local
{
    public class CustomizeActionHandler : ICustomizeActionHandler, ITransientDependency
    {
        private readonly ICustomizeActionMountAppService _customizeActionMountAppService;
        private readonly IServiceProvider _serviceProvider;


        public ILogger<CustomizeActionHandler> Logger { get; set; }
        public CustomizeActionHandler(
            ICustomizeActionMountAppService customizeActionMountAppService,
            IServiceProvider serviceProvider)
        {
            _customizeActionMountAppService = customizeActionMountAppService;
            _serviceProvider = serviceProvider;
            // The logger starts as a no-op instance, so the handler works even when nothing is
            // assigned to the settable Logger property.
            Logger = NullLogger<CustomizeActionHandler>.Instance;
        }

        public async Task HandleEventAsync(CustomizeActionModel model)
        {
            // MaxResultCount of 999 caps how many mounts a single event can trigger. Any mounts
            // beyond that count are never fetched.
            var actionInputs = new GetCustomizeActionMountsInput
            {
                ActionKey = model.ActionKey,
                MaxResultCount = 999
            };
            var result = await _customizeActionMountAppService.GetListAsync(actionInputs);
            if (result.Items.Count() <= 0)
            {
                return;
            }
            var providers = _serviceProvider.GetServices<IActionMountProvider>();
            foreach (var item in result.Items)
            {
                // If several providers share an ActionType, only the first one is used. A mount
                // with no matching provider is skipped without any error.
                var provider = providers.FirstOrDefault(x => x.ActionType == item.ActionType);
                if (provider != null)
                {
                    // Each call is awaited inside the loop, so an exception from one provider
                    // stops the remaining mounts for this event.
                    await provider.Executed(item, model.Value);
                }
            }
        }
    }
}
