using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes.ViewModels
{
    /// <summary>
    /// View model for one purchase cycle type row. IsEnable is an int where 0 means enabled and 1
    /// means disabled, the inverse of a usual boolean flag, so check comparisons carefully.
    /// </summary>
    public class PurchaseCycleTypeViewModel
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 采购周期类型（天数）主要用在采购周期（补货）
        /// </summary>
        public int Cycles { get; set; }
        /// <summary>
        /// 使能(0：启用；1 不启用)
        /// </summary>
        public int IsEnable { get; set; }
        /// <summary>
        /// 订单类型（字段范围）/W97_CB_PurchaseCycleScope
        /// </summary>
        public string OrderType { get; set; }
        /// <summary>
        /// 采购周期代码（用来查询判断唯一性的值）
        /// </summary>
        public string PurchaseCycleCode { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked { get; set; }
    }
}
