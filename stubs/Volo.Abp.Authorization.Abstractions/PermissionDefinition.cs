// Stand-in for Volo.Abp.Authorization.Abstractions: a permission of the permission tree, with its children.
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization.Permissions
{
    public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
    {
        private readonly List<PermissionDefinition> _children = new List<PermissionDefinition>();

        public string Name { get; }

        public PermissionDefinition Parent { get; private set; }

        public ILocalizableString DisplayName { get; set; }

        public MultiTenancySides MultiTenancySide { get; set; }

        public bool IsEnabled { get; set; }

        /// <summary>Names of the grant providers (e.g. "R", "U", "C") this permission may be granted by; empty means all.</summary>
        public List<string> Providers { get; } = new List<string>();

        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new List<ISimpleStateChecker<PermissionDefinition>>();

        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public IReadOnlyList<PermissionDefinition> Children => _children;

        public PermissionDefinition(string name, ILocalizableString displayName, MultiTenancySides multiTenancySide, bool isEnabled)
        {
            Name = Check.NotNullOrWhiteSpace(name, nameof(name));
            // A null display name stays null here. The library puts a fixed string of the
            // permission's name in its place.
            DisplayName = displayName;
            MultiTenancySide = multiTenancySide;
            IsEnabled = isEnabled;
        }

        public PermissionDefinition AddChild(string name, ILocalizableString displayName = null, MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabled = true)
        {
            var child = new PermissionDefinition(name, displayName, multiTenancySide, isEnabled) { Parent = this };
            _children.Add(child);
            return child;
        }

        public PermissionDefinition WithProviders(params string[] providers)
        {
            // A name that is already listed is added again. The library skips names that are
            // already present.
            Providers.AddRange(providers);
            return this;
        }

        public override string ToString() => $"[{nameof(PermissionDefinition)} {Name}]";
    }
}
