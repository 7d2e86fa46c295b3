/*
 * The parsed and audited order returned to callers. It holds the order identifiers, headers and
 * items, the component tree in ItemList, a center, the error list and the rule logs. Every string
 * starts as "" and every list as empty, so a fresh instance carries no nulls except where
 * assigned. ModifyStatus starts at 0.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Views
{
    /// <summary>
    /// 订单解析结果(对外返回)：订单信息、构件树、错误和规则日志
    /// </summary>
    public class OrderView
    {
        public string SalesOrderId { get; set; } = "";
        public string SalesOrderNo { get; set; } = "";
        public string OrderId { get; set; } = "";
        public string Version { get; set; } = "";
        public List<OrderHeaderModel> OrderHeaderInfo { get; set; } = new List<OrderHeaderModel>();
        public List<PartModel> OrderItemInfo { get; set; } = new List<PartModel>();
        public List<ModelsView> ItemList { get; set; } = new List<ModelsView>();
        public Vector3View Center { get; set; } = new Vector3View();
        public List<ErrorInfo> Errorlist { get; set; } = new List<ErrorInfo>();
        public string ModifyJson { get; set; } = "";
        public int ModifyStatus { get; set; }
        public string PXM_B { get; set; } = "";
        public List<JsonCheckRuleLogDto> RuleLogList { get; set; } = new List<JsonCheckRuleLogDto>();
    }
}
