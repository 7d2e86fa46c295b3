using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ContractOrders
{
    /// <summary>
    /// 客户合同表
    /// </summary>
    public class GetContractOrdersSharedInput
    {
        /// <inheritdoc/>
        public string FilterText { get; set; }
        /// <summary>
        /// 客户合同ID(有值精确查询)
        /// </summary>
        public string ContractOrderId { get; set; }
        /// <summary>
        /// 关联订单Id(有值精确查询)
        /// </summary>
        public string ParentSalesOrderId { get; set; }
        /// <summary>
        /// 工位网订单ID(有值精确查询)
        /// </summary>
        public string WoodNetOrderId { get; set; }
        /// <summary>
        /// 设计网订单编号(有值精确查询)
        /// </summary>
        public string DesignOrderNo { get; set; }
        /// <summary>
        /// 订单来源标识(有值精确查询)
        /// </summary>
        public string FactoryCode { get; set; }
        /// <summary>
        /// ERP订单编号(有值精确查询)
        /// </summary>
        public string ERPOrderId { get; set; }
        /// <summary>
        /// 微信Open_ID(有值精确查询)
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 联系人(有值精确查询)
        /// </summary>
        public string Contact { get; set; }
        /// <summary>
        /// 公司名称(有值精确查询)
        /// </summary>
        public string Compname { get; set; }
        /// <summary>
        /// 交货地址(有值精确查询)
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 联系电话(有值精确查询)
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 设计师(有值精确查询)
        /// </summary>
        public string Designer { get; set; }
        /// <summary>
        /// 是否加急(有值精确查询)
        /// </summary>
        public bool? IsUrgent { get; set; }
        /// <summary>
        /// 审核人(有值精确查询)
        /// </summary>
        public string Auditor { get; set; }
        /// <summary>
        /// 设计师合同(有值精确查询)
        /// </summary>
        public bool? IsDesigner { get; set; }
        /// <summary>
        /// 备注(有值精确查询)
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 经销商名称(有值精确查询)
        /// </summary>
        public string DealerName { get; set; }
        /// <summary>
        /// 工作流节点名称(有值精确查询)
        /// </summary>
        public string WorkflowNodeName { get; set; }
        /// <summary>
        /// 订单产品类型(有值精确查询)
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        /// <summary>
        /// 订单类型(有值精确查询)
        /// </summary>
        public Guid? OrderTypeId { get; set; }
        
    }

}
