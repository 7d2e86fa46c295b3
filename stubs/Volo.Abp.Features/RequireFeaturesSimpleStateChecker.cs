// Stand-in for Volo.Abp.Features: makes a permission (or other state) depend on features being on.
// With no per-tenant feature store on this side, a feature is on when its default value is "true".
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Features
{
    public static class FeaturesSimpleStateCheckerExtensions
    {
        public static TState RequireFeatures<TState>(this TState state, params string[] features)
            where TState : IHasSimpleStateCheckers<TState>
        {
            state.StateCheckers.Add(new RequireFeaturesSimpleStateChecker<TState>(true, features));
            return state;
        }
    }

    public class RequireFeaturesSimpleStateChecker<TState> : ISimpleStateChecker<TState>
        where TState : IHasSimpleStateCheckers<TState>
    {
        public string[] FeatureNames { get; }

        public bool RequiresAll { get; }

        public RequireFeaturesSimpleStateChecker(bool requiresAll, params string[] featureNames)
        {
            RequiresAll = requiresAll;
            FeatureNames = featureNames;
        }

        public Task<bool> IsEnabledAsync(SimpleStateCheckerContext<TState> context)
        {
            var manager = context.ServiceProvider.GetRequiredService<IFeatureDefinitionManager>();
            bool IsOn(string name) => bool.TryParse(manager.GetOrNull(name)?.DefaultValue, out var on) && on;
            return Task.FromResult(RequiresAll ? FeatureNames.All(IsOn) : FeatureNames.Any(IsOn));
        }
    }
}
