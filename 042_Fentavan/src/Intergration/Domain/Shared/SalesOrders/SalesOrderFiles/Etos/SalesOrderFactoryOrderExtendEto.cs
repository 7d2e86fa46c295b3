namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderFiles.Etos
{
    /// <summary>
    /// 工厂订单的扩展属性的Eto
    /// </summary>
    public class SalesOrderFactoryOrderExtendEto
    {
        /// <summary>
        /// 工厂订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 客户订单号
        /// </summary>
        public string OrderCode { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 房屋地址
        /// </summary>
        public string CustomerArea { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string DetailAddress { get; set; }
        /// <summary>
        /// 客户来源
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 来源备注
        /// </summary>
        public string SourceRemark { get; set; }
        /// <summary>
        /// 客户备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 房屋地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 房屋面积
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// 房屋状态
        /// </summary>
        public string HouseStatus { get; set; }
        /// <summary>
        /// 房屋户型
        /// </summary>
        public string HouseModel { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        public string OrderTime { get; set; }
        /// <summary>
        /// 需要设计师定金 
        /// </summary>
        public string NeedDeposit { get; set; }
        /// <summary>
        /// 客户预算
        /// </summary>
        public string DecoBudget { get; set; }
        /// <summary>
        /// 当前节点KEY
        /// </summary>
        public string CurrentNodeKey { get; set; }
        /// <summary>
        /// 是否废弃 
        /// </summary>
        public string Discard { get; set; }
        /// <summary>
        /// 废弃原因
        /// </summary>
        public string DiscardReason { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 设计员账号
        /// </summary>
        public string ObsDesignerUserId { get; set; }
        /// <summary>
        /// 设计师姓名
        /// </summary>
        public string DesignerName { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }
        /// <summary>
        /// 门店省市区
        /// </summary>
        public string StoreAddress { get; set; }
        /// <summary>
        /// 门店详细地址
        /// </summary>
        public string StoreSpecificAddress { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        public string StoreCode { get; set; }
        /// <summary>
        /// 门店电话
        /// </summary>
        public string StoreTelephone { get; set; }
        /// <summary>
        /// 签约日期
        /// </summary>
        public string SignDate { get; set; }
        /// <summary>
        /// 交付日期
        /// </summary>
        public string DeliveryDate { get; set; }
        /// <summary>
        /// 关联订单号
        /// </summary>
        public string AssociatedNumber  { get; set; }

        /// <summary>
        /// 股东/员工姓名
        /// </summary>
        public string AuditAuditName { get; set; }
        /// <summary>
        /// 合同号 
        /// </summary>
        public string AuditAuditCode { get; set; }
        /// <summary>
        /// 安装设计师姓名
        /// </summary>
        public string AuditAuditorName { get; set; }
        /// <summary>
        /// 关联订单编码
        /// </summary>
        public string AuditAssociatedNumber { get; set; }
        /// <summary>
        /// 房屋信息
        /// </summary>
        public string AuditUserDefinedInfos { get; set; }
        /// <summary>
        /// 售后描述-变更说明
        /// </summary>
        public string AuditRemark { get; set; }
        /// <summary>
        /// 订单备注
        /// </summary>
        public string AuditFeedback { get; set; }
        /// <summary>
        /// 门板/板子是否换款
        /// </summary>
        public string AuditModelChanged { get; set; }
        /// <summary>
        /// 标记
        /// </summary>
        public string AuditTag { get; set; }
       /// <summary>
       /// 工具类型
       /// </summary>
        public string ToolType { get; set; }
    }
}
