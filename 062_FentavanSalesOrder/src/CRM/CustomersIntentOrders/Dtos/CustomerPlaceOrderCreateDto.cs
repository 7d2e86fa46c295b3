using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    /// <summary>
    /// Input for placing an order for a customer. Type, product, customer, contract, workflow and
    /// dealer are all required.
    /// </summary>
    public class CustomerPlaceOrderCreateDto
    {
        /// <summary>
        /// 订单类型 展厅订单，设计订单
        /// </summary>
        [Required]
        public Guid OrderTypeId { get; set; }

        /// <summary>
        /// 产品类型ID
        /// </summary>
        [Required]
        public Guid ProductTypeId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        [Required]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// Contract the order is placed under. Required cannot reject Guid.Empty here.
        /// </summary>
        [Required]
        public Guid CustomersContractId { get; set; }

        /// <summary>
        /// 流程Id
        /// </summary>
        [Required]
        public Guid WorkflowId { get; set; }


        /// <summary>
        /// 经销商ID
        /// </summary>
        [Required]
        public Guid DealerId { get; set; }

        /// <summary>
        /// 预约单ID
        /// </summary>
        public Guid? DesignId { get; set; }

        /// <summary>
        /// 审单次数
        /// 根据流程结果累加，另外，打回时也需累加
        /// </summary>
        public virtual int AuditOrderCnts { get; set; }

        /// <summary>
        /// 预约安装时间
        /// </summary>
        public DateTime PreInstallDate { get; set; }

        /// <summary>
        /// 设计师ID
        /// </summary>
        public Guid? DesignUserId { get; set; }

        /// <summary>
        /// 设计师
        /// </summary>
        [MaxLength(30)]
        public virtual string Designer { get; set; }

        /// <summary>
        /// 设计师电话
        /// </summary>
        [MaxLength(30)]
        public virtual string DesignTel { get; set; }

        /// <summary>
        /// 房间类型
        /// </summary>
        [MaxLength(256)]
        public virtual string Room { get; set; }

        /// <summary>
        /// 经销商备注主题
        /// </summary>
        [MaxLength(3000)]
        public virtual string DealerRemark { get; set; }

        /// <summary>
        /// 销售渠道
        /// </summary>
        [MaxLength(50)]
        public string SalesChannels { get; set; }
    }
}
