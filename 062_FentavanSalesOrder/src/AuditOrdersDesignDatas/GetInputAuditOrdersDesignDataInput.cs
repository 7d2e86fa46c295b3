/*
 * Input carrying a list of raw string entries for audit order design data.
 */
using System.Collections.Generic;

namespace Fentavan.SalesOrder.AuditOrdersDesignDatas
{
    public class GetInputAuditOrdersDesignDataInput
    {
        public List<string> Datas { get; set; }
    }
}
