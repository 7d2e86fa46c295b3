using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.Customers.Dtos
{
    /// <summary>
    /// 客户的新增修改共享Dto
    /// </summary>
    public class CRMCustomerCreateOrUpdateDto
    {
        /// <summary>
        /// 客户姓名
        /// </summary>
        [Required]
        [StringLength(50)]
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户微信
        /// </summary>
        [StringLength(50)]
        public string WeChat { get; set; }

        /// <summary>
        /// 客户生日
        /// </summary>
        [StringLength(50)]
        public string Birthday { get; set; }

        /// <summary>
        /// 客户意向等级
        /// </summary>
        [StringLength(150)]
        public string Intention { get; set; }

        /// <summary>
        /// 客户预算
        /// </summary>
        public decimal Budget { get; set; }

        /// <summary>
        /// 客户性别
        /// </summary>
        [StringLength(50)]
        public string Sex { get; set; }

        /// <summary>
        /// 客户联系电话
        /// </summary>
        [StringLength(50)]
        public string Phone { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        [StringLength(150)]
        public string Address { get; set; }

        /// <summary>
        /// 客户类型 
        /// </summary>
        [StringLength(50)]
        public string CustomerType { get; set; }

        /// <summary>
        /// 客户来源 
        /// </summary>
        [StringLength(50)]
        public string CustomerSource { get; set; }

        /// <summary>
        /// 客户意向进度
        /// </summary>
        [StringLength(50)]
        public string Progress { get; set; }

        /// <summary>
        /// 客户意向户型
        /// </summary>
        [StringLength(150)]
        public string House { get; set; }

        /// <summary>
        /// 进店日期
        /// </summary>
        public DateTime? IntoTime { get; set; }

        /// <summary>
        /// 客户对应的设计预订单Id
        /// </summary>
        public Guid? DesignId { get; set; }

        /// <summary>
        /// 客户对应的设计图纸及下单
        /// </summary>
        [StringLength(5120)]
        public string DrawingsOrder { get; set; }

        /// <summary>
        /// 客户对应的效果图
        /// </summary>
        [StringLength(5120)]
        public string EffectDrawing { get; set; }

        /// <summary>
        /// 客户对应的木纹订单号
        /// </summary>
        [StringLength(50)]
        public string WoodNetOrderId { get; set; }

        /// <summary>
        /// Not marked Required, so a missing value binds as false.
        /// </summary>
        public virtual bool IsEnable { get; set; }

        /// <summary>
        /// 分销商Id
        /// </summary>
        [Required]
        public Guid DealerId { get; set; }
    }
}
