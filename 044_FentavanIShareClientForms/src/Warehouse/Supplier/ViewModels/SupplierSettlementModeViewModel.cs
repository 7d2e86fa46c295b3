using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.Supplier.ViewModels
{
    /// <summary>
    /// 供应商结算
    /// </summary>
    public class SupplierSettlementModeViewModel
    {

        /// <summary>
        /// Id has no initializer, so it stays Guid.Empty until assigned; IsDefault likewise starts
        /// false, so new settlement links are non-default unless set.
        /// </summary>
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 结算方式编码
        /// </summary>
        public virtual string SettlementCode { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public virtual Guid SupplierId { get; set; }

        /// <summary>
        /// 是否默认
        /// </summary>
        public virtual bool IsDefault { get; set; } = false;

    }


}
