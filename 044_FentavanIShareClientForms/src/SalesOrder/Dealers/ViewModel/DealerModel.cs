/*
 * One dealer row that Reload fills with IObjectMapper from DealerWithDetailsDto and binds to the
 * grid; only Id is read back by the view, for deletion.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel
{
    /// <summary>
    /// A dealer with its roles, as the server's dealer record.
    /// </summary>
    public class DealerModel
    {
        /// <summary>
        /// The key passed to DeleteAsync when this row is focused and deletion is confirmed.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Nullable together with OrganizationUnitName's partner field ParentId, so a dealer
        /// outside any unit or without a parent still maps.
        /// </summary>
        public Guid? OrganizationUnitId { get; set; }
        public string OrganizationUnitName { get; set; }
        public Guid? ParentId { get; set; }
        public string Code { get; set; }
        public string DealerCode { get; set; }
        public string SerialCode { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        public string AreaName { get; set; }
        public string StoreAddress { get; set; }
        public string CmpAddress { get; set; }
        public string OrderPre { get; set; }
        public string LogDeliveryAddress { get; set; }
        public string ExpressDeliveryAddress { get; set; }
        public string Consignee { get; set; }
        public string DealerShopLevel { get; set; }
        public string BusinessContact { get; set; }
        public string OrderQQ { get; set; }
        public string WeChatNo { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string Handler { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        /// <summary>
        /// Amount, CreditAmount, the three discounts, SecurityDeposit and ShopSize are non-nullable
        /// decimals, so a value the mapper does not fill shows as 0.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal CreditAmount { get; set; }
        public decimal DealerUserDiscount { get; set; }
        public decimal DealerUserDiscount2 { get; set; }
        public decimal DealerUserDiscount3 { get; set; }
        public bool IsSignContract { get; set; }
        public decimal SecurityDeposit { get; set; }
        /// <summary>
        /// Both dates are nullable, so a dealer that has not yet franchised or opened keeps null
        /// here rather than a default date.
        /// </summary>
        public DateTime? FranchisingDate { get; set; }
        public DateTime? OpeningDate { get; set; }
        public decimal ShopSize { get; set; }
        /// <summary>
        /// A count kept as int, unlike the decimal sizes and amounts above.
        /// </summary>
        public int TemplatesCount { get; set; }
        public string TransactionStatus { get; set; }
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
        /// Roles and the two string lists start as null; nothing in this class creates them, so the
        /// mapper or caller has to set them before they are read.
        /// </summary>
        public List<DealerRoleModel> Roles { get; set; }
        public List<string> OrderTypeList { get; set; }
        public List<string> ProductTypeList { get; set; }
    }
}
