/*
 * Collects top-level custom action definitions (groups) while providers run their Define step,
 * then flattens them with their descendants for the manager. Top-level names are unique: Add
 * refuses a duplicate, and Get and Remove throw when the name is absent. Names are compared with
 * exact string equality.
 */
using System;
using System.Collections.Generic;
using Volo.Abp;

namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public class CustomizeActionDefinitionContext : ICustomizeActionDefinitionContext
    {
        public IServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Top-level definitions in insertion order; children are reached through each definition's
        /// Children.
        /// </summary>
        internal List<CustomizeActionDefinition> Groups { get; }

        /// <summary>
        /// Internal, so only this assembly, such as CustomizeActionManager, can create contexts.
        /// </summary>
        internal CustomizeActionDefinitionContext(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            Groups = new List<CustomizeActionDefinition>();
        }

        public List<CustomizeActionDefinition> GetAll()
        {
            return Groups;
        }

        public CustomizeActionDefinition Add(string name, string displayName = null)
        {
            // Check.NotNull rejects a null name with ArgumentNullException; an empty name is
            // accepted.
            Check.NotNull(name, nameof(name));

            var group = Groups.Find(x => x.Name == name);
            if (group != null)
            {
                throw new UserFriendlyException("分组已经存在");
            }

            group = new CustomizeActionDefinition(name, displayName);
            Groups.Add(group);

            return group;
        }

        public CustomizeActionDefinition Get(string name)
        {
            var group = GetOrNull(name);
            if (group == null)
            {
                throw new UserFriendlyException("分组不存在");
            }

            return group;
        }

        public CustomizeActionDefinition GetOrNull(string name)
        {
            Check.NotNull(name, nameof(name));

            return Groups.Find(x => x.Name == name);
        }

        public void Remove(string name)
        {
            Check.NotNull(name, nameof(name));

            var group = Groups.Find(x => x.Name == name);
            if (group == null)
            {
                throw new UserFriendlyException("分组不存在");
            }

            Groups.Remove(group);
        }

        /// <summary>
        /// Asks each group in order for the name and returns the first non-null result, so an
        /// earlier group wins when names repeat.
        /// </summary>
        public CustomizeActionDefinition GetBusinessEventOrNull(string name)
        {
            Check.NotNull(name, nameof(name));
            foreach (var group in Groups)
            {
                var child = group.GetBusinessEventOrNull(name);
                if (child != null)
                {
                    return child;
                }
            }
            return null;
        }

        /// <summary>
        /// Flattens depth-first in pre-order: each group is followed by all its descendants before
        /// the next group. Example: groups A (children A1, A2) and B give A, A1, A2, B.
        /// </summary>
        public List<CustomizeActionDefinition> GetBusinessEventWithChildren()
        {
            var changeEvents = new List<CustomizeActionDefinition>();

            foreach (var changeEvent in Groups)
            {
                AddBusinessToListRecursively(changeEvents, changeEvent);
            }
            return changeEvents;
        }

        private void AddBusinessToListRecursively(List<CustomizeActionDefinition> businessEvents, CustomizeActionDefinition businessEvent)
        {
            businessEvents.Add(businessEvent);

            foreach (var child in businessEvent.Children)
            {
                AddBusinessToListRecursively(businessEvents, child);
            }
        }
    }
}
