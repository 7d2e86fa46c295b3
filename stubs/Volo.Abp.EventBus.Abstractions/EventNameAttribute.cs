// Stand-in for Volo.Abp.EventBus.Abstractions: the name under which an event type is published.
using System;

namespace Volo.Abp.EventBus
{
    [AttributeUsage(AttributeTargets.Class)]
    public class EventNameAttribute : Attribute
    {
        public virtual string Name { get; }

        public EventNameAttribute(string name)
        {
            Name = Check.NotNullOrWhiteSpace(name, nameof(name));
        }
    }
}
