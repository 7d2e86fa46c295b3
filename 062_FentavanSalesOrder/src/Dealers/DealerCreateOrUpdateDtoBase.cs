/*
 * Holds dealer fields for create and update requests: identity and contact data, addresses,
 * logistics, three discounts, contract and shop data, order and product type lists, and twenty
 * Info slots. Deriving from FullAuditedEntityDto<Guid> adds Id and audit fields alongside the
 * editable data. Name is the only required field. The StringLength caps apply when DataAnnotations
 * validation runs on bound input. Most properties are virtual so subclasses can override them; the
 * Info slots are not.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    public class DealerCreateOrUpdateDtoBase : FullAuditedEntityDto<Guid>
    {
        public virtual Guid? OrganizationUnitId { get; set; }

        [Required]
        [StringLength(256)]
        public virtual string Name { get; set; }

        /// <summary>
        /// SerialCode is capped at 5 characters, the tightest limit in this class.
        /// </summary>
        [StringLength(5)]
        public virtual string SerialCode { get; set; }

        [StringLength(50)]
        public virtual string Phone { get; set; }

        [StringLength(50)]
        public virtual string Province { get; set; }

        [StringLength(50)]
        public virtual string City { get; set; }

        [StringLength(50)]
        public virtual string Area { get; set; }

        [StringLength(50)]
        public virtual string AreaName { get; set; }

        [StringLength(300)]
        public virtual string StoreAddress { get; set; }

        [StringLength(300)]
        public virtual string CmpAddress { get; set; }

        [StringLength(20)]
        public virtual string OrderPre { get; set; }
        [StringLength(300)]
        public virtual string LogDeliveryAddress { get; set; }

        [StringLength(300)]
        public virtual string ExpressDeliveryAddress { get; set; }

        [StringLength(256)]
        public virtual string Consignee { get; set; }

        [StringLength(256)]
        public virtual string DealerShopLevel { get; set; }

        [StringLength(256)]
        public virtual string BusinessContact { get; set; }

        [StringLength(30)]
        public virtual string OrderQQ { get; set; }


        [StringLength(30)]
        public virtual string WeChatNo { get; set; }

        /// <summary>
        /// Each of the two remarks allows up to 5000 characters, far above any other field.
        /// </summary>
        [StringLength(5000)]
        public virtual string Remark1 { get; set; }

        [StringLength(5000)]
        public virtual string Remark2 { get; set; }

        [StringLength(256)]
        public virtual string Handler { get; set; }

        [StringLength(50)]
        public virtual string Logistics { get; set; }

        [StringLength(30)]
        public virtual string LogisticsTel { get; set; }

        /// <summary>
        /// The three discounts are plain decimals with no range attribute, so any value, including
        /// a negative one, passes validation here.
        /// </summary>
        public virtual decimal DealerUserDiscount { get; set; }

        public virtual decimal DealerUserDiscount2 { get; set; }

        public virtual decimal DealerUserDiscount3 { get; set; }

        /// <summary>
        /// The contract, deposit, date, size and count fields carry no validation attributes. The
        /// nullable dates may be left unset, while the value types default to false or 0.
        /// </summary>
        public virtual bool IsSignContract { get; set; }
        public virtual decimal SecurityDeposit { get; set; }
        public virtual DateTime? FranchisingDate { get; set; }
        public virtual DateTime? OpeningDate { get; set; }
        public virtual decimal ShopSize { get; set; }

        public virtual int TemplatesCount { get; set; }

        /// <summary>
        /// TransactionStatus is free text with no length limit.
        /// </summary>
        public virtual string TransactionStatus { get; set; }

        /// <summary>
        /// Neither type list is validated, and each is null when the caller leaves it out.
        /// </summary>
        public virtual System.Collections.Generic.List<string> OrderTypeList { get; set; }
        public virtual System.Collections.Generic.List<string> ProductTypeList { get; set; }

        /// <summary>
        /// Info1 to Info20 are generic text slots of up to 500 characters each; unlike the fields
        /// above, they are not virtual.
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }
        [StringLength(500)]
        public string Info2 { get; set; }
        [StringLength(500)]
        public string Info3 { get; set; }
        [StringLength(500)]
        public string Info4 { get; set; }
        [StringLength(500)]
        public string Info5 { get; set; }
        [StringLength(500)]
        public string Info6 { get; set; }
        [StringLength(500)]
        public string Info7 { get; set; }
        [StringLength(500)]
        public string Info8 { get; set; }
        [StringLength(500)]
        public string Info9 { get; set; }
        [StringLength(500)]
        public string Info10 { get; set; }
        [StringLength(500)]
        public string Info11 { get; set; }
        [StringLength(500)]
        public string Info12 { get; set; }
        [StringLength(500)]
        public string Info13 { get; set; }
        [StringLength(500)]
        public string Info14 { get; set; }
        [StringLength(500)]
        public string Info15 { get; set; }
        [StringLength(500)]
        public string Info16 { get; set; }
        [StringLength(500)]
        public string Info17 { get; set; }
        [StringLength(500)]
        public string Info18 { get; set; }
        [StringLength(500)]
        public string Info19 { get; set; }
        [StringLength(500)]
        public string Info20 { get; set; }
    }
}
