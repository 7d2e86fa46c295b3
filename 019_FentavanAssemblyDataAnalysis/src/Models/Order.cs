/*
 * Gathers one bill of materials: identifiers and version, header rows, raw part variables,
 * computed components, the errors and rule-check logs that were found, modified JSON and an
 * axis-aligned range held in MaxX to MinZ.
 */
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// 配料单
    /// </summary>
    public class Order
    {
        /// <summary>
        /// The identifiers start as empty strings and every list starts empty, so none of them is
        /// null on a new Order.
        /// </summary>
        public string SalesOrderId = "";
        public string SalesOrderNo = "";
        public string OrderId = "";
        public string Version = "";
        public List<OrderHeaderModel> OrderHeaderInfo = new List<OrderHeaderModel>();
        /// <summary>
        /// 订单配料信息
        /// </summary>
        public List<PartModel> OrderItemInfo = new List<PartModel>();
        /// <summary>
        /// Top-level computed components; each one may hold its own children in its Items list.
        /// </summary>
        public List<Models> ItemList = new List<Models>();
        /// <summary>
        /// 当前单据的中心
        /// </summary>
        public Vector3 Center = new Vector3();

        /// <summary>
        /// 出错信息
        /// </summary>
        public List<ErrorInfo> Errorlist = new List<ErrorInfo>();
        /// <summary>
        /// 经过修改后的json数据
        /// </summary>
        public string ModifyJson = "";

        /// <summary>
        /// 修改状态
        /// </summary>
        public int ModifyStatus = 0;

        /// <summary>
        /// PXM数据
        /// </summary>
        public string PXM_B = "";
        /// <summary>
        /// The range fields have no initializer and default to 0 until a caller sets them.
        /// </summary>
        public double MaxX;
        public double MaxY;
        public double MaxZ;
        public double MinX;
        public double MinY;
        public double MinZ;

        /// <summary>
        /// 配置检查记录日志
        /// </summary>
        public List<JsonCheckRuleLogDto> RuleLogList = new List<JsonCheckRuleLogDto>();
    }
}
