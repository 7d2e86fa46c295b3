// Stand-in for Volo.Abp.Authorization.Abstractions: a group of root permissions.
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization.Permissions
{
    public class PermissionGroupDefinition
    {
        private readonly List<PermissionDefinition> _permissions = new List<PermissionDefinition>();

        public string Name { get; }

        public ILocalizableString DisplayName { get; set; }

        public MultiTenancySides MultiTenancySide { get; set; }

        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public IReadOnlyList<PermissionDefinition> Permissions => _permissions;

        public PermissionGroupDefinition(string name, ILocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            Name = Check.NotNullOrWhiteSpace(name, nameof(name));
            // A null display name stays null here. The library puts a fixed string of the group's
            // name in its place.
            DisplayName = displayName;
            MultiTenancySide = multiTenancySide;
        }

        public PermissionDefinition AddPermission(string name, ILocalizableString displayName = null, MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabled = true)
        {
            var permission = new PermissionDefinition(name, displayName, multiTenancySide, isEnabled);
            _permissions.Add(permission);
            return permission;
        }

        /// <summary>The group's permissions and all their descendants, parents first.</summary>
        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            var result = new List<PermissionDefinition>();
            void Add(PermissionDefinition p)
            {
                result.Add(p);
                foreach (var child in p.Children) Add(child);
            }
            foreach (var p in _permissions) Add(p);
            return result;
        }

        public PermissionDefinition GetPermissionOrNull(string name) =>
            GetPermissionsWithChildren().FirstOrDefault(p => p.Name == name);

        public override string ToString() => $"[{nameof(PermissionGroupDefinition)} {Name}]";
    }
}
