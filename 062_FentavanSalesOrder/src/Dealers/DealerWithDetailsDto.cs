/*
 * Returns a dealer in full: the fields of the create/update base plus organization unit name,
 * parent, codes, account amounts, and role and user lists. It derives from
 * ExtensibleFullAuditedEntityDto<Guid>, so it also carries Id, audit fields and extra properties.
 * It has no validation attributes. The marketing discount and order rebate dealer views extend it
 * with a selection flag and a link Id.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    public class DealerWithDetailsDto : ExtensibleFullAuditedEntityDto<Guid>
    {
        public virtual Guid? OrganizationUnitId { get; set; }

        public virtual string OrganizationUnitName { get; set; }

        /// <summary>
        /// ParentId has no counterpart in the create/update base.
        /// </summary>
        public virtual Guid? ParentId { get; set; }


        /// <summary>
        /// Code, DealerCode and SerialCode are three separate values; only SerialCode also appears
        /// in the create/update base.
        /// </summary>
        public virtual string Code { get; set; }

        public string DealerCode { get; set; }
        public string SerialCode { get; set; }

        public virtual string Phone { get; set; }
        public virtual string Name { get; set; }

        public virtual string Province { get; set; }

        public virtual string City { get; set; }

        public virtual string Area { get; set; }

        public virtual string AreaName { get; set; }

        public virtual string StoreAddress { get; set; }

        public virtual string CmpAddress { get; set; }

        public virtual string OrderPre { get; set; }
        public virtual string LogDeliveryAddress { get; set; }
        public virtual string ExpressDeliveryAddress { get; set; }

        public virtual string Consignee { get; set; }

        public virtual string DealerShopLevel { get; set; }

        public virtual string BusinessContact { get; set; }

        public virtual string OrderQQ { get; set; }

        public virtual string WeChatNo { get; set; }

        public virtual string Remark1 { get; set; }

        public virtual string Remark2 { get; set; }

        public virtual string Handler { get; set; }

        public virtual string Logistics { get; set; }

        public virtual string LogisticsTel { get; set; }
        /// <summary>
        /// Amount and CreditAmount are absent from the create/update base, so that input cannot
        /// carry them.
        /// </summary>
        public virtual decimal Amount { get; set; }

        public virtual decimal CreditAmount { get; set; }

        public virtual decimal DealerUserDiscount { get; set; }

        public virtual decimal DealerUserDiscount2 { get; set; }

        public virtual decimal DealerUserDiscount3 { get; set; }

        public virtual bool IsSignContract { get; set; }
        public virtual decimal SecurityDeposit { get; set; }
        public virtual DateTime? FranchisingDate { get; set; }
        public virtual DateTime? OpeningDate { get; set; }
        public virtual decimal ShopSize { get; set; }

        public virtual int TemplatesCount { get; set; }

        public virtual string TransactionStatus { get; set; }
        /// <summary>
        /// Info1 to Info20 mirror the base's slots, but here they have no length caps.
        /// </summary>
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public string Info16 { get; set; }
        public string Info17 { get; set; }
        public string Info18 { get; set; }
        public string Info19 { get; set; }
        public string Info20 { get; set; }

        /// <summary>
        /// Roles and Users hold DealerRoleDto and DealerUserDto entries; both are null unless
        /// filled.
        /// </summary>
        public virtual List<DealerRoleDto> Roles { get; set; }
        public virtual List<DealerUserDto> Users
        {
            get; set;
        }
        /// <summary>
        /// These type lists match the base's lists of strings.
        /// </summary>
        public virtual System.Collections.Generic.List<string> OrderTypeList { get; set; }
        public virtual System.Collections.Generic.List<string> ProductTypeList { get; set; }


    }
}
