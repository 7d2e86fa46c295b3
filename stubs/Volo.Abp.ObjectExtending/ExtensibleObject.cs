// Stand-in for Volo.Abp.ObjectExtending: a DTO or input whose extra properties travel in a dictionary.
using System;
using Volo.Abp.Data;

namespace Volo.Abp.ObjectExtending
{
    [Serializable]
    public class ExtensibleObject : IHasExtraProperties
    {
        public ExtraPropertyDictionary ExtraProperties { get; protected set; } = new ExtraPropertyDictionary();
    }
}
