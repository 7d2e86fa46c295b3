using Fentavan.Warehouse.Supplier;
using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.Supplier.ViewModels
{
    /// <summary>
    /// 供应商
    /// </summary>
    public class SupplierViewModel
    {

        /// <summary>
        /// 供应商ID
        /// </summary>
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public virtual string SupplierCode { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public virtual string SupplierName { get; set; }

        /// <summary>
        /// 法人
        /// </summary>
        public virtual string LegalRepresentative { get; set; }

        /// <summary>
        /// 公司电话
        /// </summary>
        public virtual string CompanyTel { get; set; }

        /// <summary>
        /// 公司传真
        /// </summary>
        public virtual string CompanyFax { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public virtual string Contact { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public virtual string ContactTel { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public virtual string Address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 开票类型
        /// </summary>
        public virtual InvoiceType InvoiceType { get; set; }

        /// <summary>
        /// 发票税率
        /// </summary>
        public virtual decimal InvoiceTaxRate { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public virtual bool IsEnable { get; set; } = true;

    }
}
