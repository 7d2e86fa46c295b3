/*
 * Models a tree of named action definitions. A root is built through the constructor, and
 * descendants are created only through AddChild, which links each child to its parent.
 * GetBusinessEventOrNull searches the descendants by name. Each node also carries a free-form
 * property bag that its string indexer reads and writes.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using Volo.Abp;
using Volo.Abp.Collections;
using Volo.Abp.Localization;

namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public class CustomizeActionDefinition
    {
        public ILocalizableString _displayName;
        /// <summary>
        /// Unique name of the permission.
        /// </summary>
        public string Name {get;}

        public string DisplayName {get; private set; }

        public CustomizeActionDefinition Parent {get; private set; }

        /// <summary>
        /// Each read builds a new immutable snapshot of the child list, so callers cannot change
        /// the tree through it, and every read inside a loop copies the list again.
        /// </summary>
        public IReadOnlyList<CustomizeActionDefinition> Children => _children.ToImmutableList();

        public readonly List<CustomizeActionDefinition> _children;

       

        /// <summary>
        /// A dictionary to store custom data for this permission.
        /// </summary>
        public Dictionary<string, object> Properties {get;}

        public object this[string name] {
            get {
                // A missing key gives null instead of throwing; the setter adds the key or
                // overwrites it.
                return Properties.GetOrDefault(name);
            }

            set => Properties[name] = value;
        }

        protected internal CustomizeActionDefinition(
            string name,
            string displayName)
        {
            // A null name throws here, while the display name may be null.
            Name = Check.NotNull(name, nameof(name));
            DisplayName = displayName;
            _children = new List<CustomizeActionDefinition>();
            Properties = new Dictionary<string, object>();
        }
        

        public virtual CustomizeActionDefinition AddChild(string name, string displayName)
        {
            var child = new CustomizeActionDefinition(name,displayName)
            {
                Parent = this,
            };

            _children.Add(child);
            return child;
        }

        /// <summary>
        /// Searches only the descendants, never this node, depth first: each child is compared
        /// before its own subtree and the first match wins. With two nodes named "a", the one
        /// reached earlier in that order is returned; null when none matches.
        /// </summary>
        public CustomizeActionDefinition GetBusinessEventOrNull(string name)
        {
            Check.NotNull(name, nameof(name));

            return GetBusinessEventOrNullRecursively(Children, name);
        }

        private CustomizeActionDefinition GetBusinessEventOrNullRecursively(IReadOnlyCollection<CustomizeActionDefinition> businessEvents, string name)
        {
            foreach (var permission in businessEvents)
            {
                if (permission.Name == name)
                {
                    return permission;
                }

                var child = GetBusinessEventOrNullRecursively(permission.Children, name);
                if (child != null)
                {
                    return child;
                }
            }

            return null;
        }
    }
}
