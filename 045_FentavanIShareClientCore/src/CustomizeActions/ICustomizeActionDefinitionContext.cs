using System;
using System.Collections.Generic;

namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    /// <summary>
    /// Passed to providers so they can register action groups.
    /// </summary>
    public interface ICustomizeActionDefinitionContext
    {
        IServiceProvider ServiceProvider { get; } 
        CustomizeActionDefinition Get(string name);
        List<CustomizeActionDefinition> GetAll();
        /// <summary>
        ///     Gets a group by its name.
        ///     Returns null if can not find.
        /// </summary>
        /// <param name="name">Name of the group</param>
        CustomizeActionDefinition GetOrNull(string name);

        /// <summary>
        ///     Adds a new <see cref="CustomizeActionDefinition" /> if there is no group with given <paramref name="name" />
        ///     If there is a group with given <paramref name="name" />, an exception is thrown.
        /// </summary>
        /// <param name="name">Unique name of the group</param>
        /// <param name="displayName">Display name of the group</param>
        CustomizeActionDefinition Add(string name, string displayName = null);

        /// <summary>
        ///     Removes a <see cref="CustomizeActionDefinition" /> from group list.
        /// </summary>
        /// <param name="name">Unique name of the group</param>
        void Remove(string name);

        /// <summary>
        /// Looks only below the top-level groups, not at the groups themselves.
        /// </summary>
        CustomizeActionDefinition GetBusinessEventOrNull(string name);
        /// <summary>
        /// Returns the groups and all their descendants as one depth-first list.
        /// </summary>
        List<CustomizeActionDefinition> GetBusinessEventWithChildren();
    }
}
