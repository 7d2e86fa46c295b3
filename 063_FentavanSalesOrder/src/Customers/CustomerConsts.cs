using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.ObjectExtending;

namespace Fentavan.SalesOrder.Customers
{
    /// <summary>
    /// 客户常量值
    /// </summary>
    public static class CustomerConsts
    {
        /// <summary>
        /// 节点名称最小长度
        /// </summary>
        public const int NodeNameMinLength = 1;

        /// <summary>
        /// 50长度
        /// </summary>
        public const int Max50Length = 50;
        /// <summary>
        /// 150长度
        /// </summary>
        public const int Max150Length = 150;
        /// <summary>
        /// 300长度
        /// </summary>
        public const int Max300Length = 300;

        /// <summary>
        /// 工作流节点角色关系分组名称 数据库长度
        /// </summary>
        public const int NodeRoleGroupMaxLength = 100;
        /// <summary>
        /// 下一个节点名称 数据库长度
        /// </summary>
        public const int NextNodeNameMaxLength = 50;

        /// <summary>
        /// 前一个节点名称 数据库长度
        /// </summary>
        public const int LastNodeNameMaxLength = 50;

        /// <summary>
        /// 正常订单（常规、备货单）报价订单编号最大 数据库长度
        /// </summary>
        public const int OrderIdMaxLength = 30;

        /// <summary>
        /// 报价类型 
        /// 正常订单销售报价/标准订单理论报价
        /// </summary>
        public const int QuoteTypeCodeMaxLength = 30;

        /// <summary>
        /// 402点数据，单位重量 数据库长度
        /// </summary>
        public const int QuoteInfoMaxLength = 50;

        /// <summary>
        /// 销售订单编号长度最大值
        /// </summary>
        public const int SalesOrderIdMaxLength = 30;

    }
}
