// Stand-in for Volo.Abp.Data: the extra-property bag of extensible objects.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Data
{
    [Serializable]
    public class ExtraPropertyDictionary : Dictionary<string, object>
    {
    }

    public interface IHasExtraProperties
    {
        ExtraPropertyDictionary ExtraProperties { get; }
    }
}
