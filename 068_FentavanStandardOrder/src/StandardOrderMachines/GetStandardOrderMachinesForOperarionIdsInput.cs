/*
 * Holds only the opIds list, which binds as null when omitted.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    /// <summary>
    /// 查询工位列表根据工序Ids
    /// </summary>
    public class GetStandardOrderMachinesForOperarionIdsInput
    {
        public List<Guid> opIds { get; set; }
    }
}
