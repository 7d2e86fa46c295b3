using System;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 工组信息
    /// </summary>
    [Serializable]
    public class WorkgroupInfo
    {
    }
}
