/*
 * Builds the full list of custom action definitions once, on first use. It resolves every provider
 * type registered in CustomizeActionOptions from a new DI scope and lets each one define into one
 * shared context. A thread-safe Lazy keeps the flattened result, so later calls return the same
 * list instance and providers run only once per manager. The DTO method projects that list into
 * flat records that name the parent.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public class CustomizeActionManager : ICustomizeActionManager, ITransientDependency, ISingletonDependency
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly Lazy<List<CustomizeActionDefinition>> _lazyBusilessEventDefinitions;
        protected List<CustomizeActionDefinition> BusinessEventDefinitions => _lazyBusilessEventDefinitions.Value;

        protected CustomizeActionOptions Options;

        public CustomizeActionManager(IServiceProvider serviceProvider, IOptions<CustomizeActionOptions> options)
        {
            Options = options.Value;
            _serviceProvider = serviceProvider;
            // With isThreadSafe true, concurrent first calls still run the build only once.
            _lazyBusilessEventDefinitions = new Lazy<List<CustomizeActionDefinition>>(CreateBusinessEventDefinitions, isThreadSafe: true);
        }

        public async Task<List<CustomizeActionDefinition>> GetAllCustomizeActionToList()
        {
            return BusinessEventDefinitions;
        }

        public async Task<List<CustomizeActionDefinitionDto>> GetAllCustomizeActionDtoToListAsync()
        {
            var customizeActionDefinitions = new List<CustomizeActionDefinitionDto>();
            var businesses = await GetAllCustomizeActionToList();
            foreach (var x in businesses)
            {
                customizeActionDefinitions.Add(new CustomizeActionDefinitionDto
                {
                    Name = x.Name,
                    DisplayName = x.DisplayName,
                    ParentName = x?.Parent?.Name
                });
            }

            return customizeActionDefinitions;
        }

        /// <summary>
        /// Same pre-order flattening as the context uses; subclasses can override it.
        /// </summary>
        protected virtual void AddBusinessEventToListRecursively(List<CustomizeActionDefinition> businessEvents, CustomizeActionDefinition businessEvent)
        {
            businessEvents.Add(businessEvent);

            foreach (var child in businessEvent.Children)
            {
                AddBusinessEventToListRecursively(businessEvents, child);
            }
        }

        /// <summary>
        /// Providers run in the order they were added to Options.Providers, and GetRequiredService
        /// throws for an unregistered type. The scope is disposed on return, so services resolved
        /// from it should not outlive Define.
        /// </summary>
        protected virtual List<CustomizeActionDefinition> CreateBusinessEventDefinitions()
        {
            using var scope = _serviceProvider.CreateScope();
            var context = new CustomizeActionDefinitionContext(scope.ServiceProvider);
            var providers = Options
                .Providers
                .Select(p => scope.ServiceProvider.GetRequiredService(p) as ICustomizeActionProvider).ToList();
            foreach (var provider in providers)
            {
                provider.Define(context);
            }
            return context.GetBusinessEventWithChildren();
        }
    }
}
