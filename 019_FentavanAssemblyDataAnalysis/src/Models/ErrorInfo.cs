using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// One check-rule error reported against an order; string fields default to empty rather than
    /// null.
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public string SalesOrderId = "";
        /// <summary>
        /// 订单号
        /// </summary>
        public string SalesOrderNo = "";
        /// <summary>
        /// 配料单ID
        /// </summary>
        public string OrderId = "";
        /// <summary>
        /// 错误所在物料
        /// </summary>
        public string ErrorName = "";
        /// <summary>
        /// 出错编号
        /// </summary>
        public int ErrorNumber = 1;
        /// <summary>
        /// 错误详细信息
        /// </summary>
        public string ErrorMessage = "";
        /// <summary>
        /// 错误级别
        /// </summary>
        public string ErrorLevel = "";
        /// <summary>
        /// 错误协同模型ID
        /// </summary>
        public List<JObject> ErrorModelList = new List<JObject>();
        /// <summary>
        /// 错误信息类型
        /// </summary>
        public Enums.ErrorEnum ErrorType;
        /// <summary>
        /// 检查规则ID
        /// </summary>
        public string RuleID;
        /// <summary>
        /// 规则所属树节点ID
        /// </summary>
        public Guid? TreeNodeId;
        /// <summary>
        /// 展示排序编号
        /// </summary>
        public int ShowIndex;
    }
}
