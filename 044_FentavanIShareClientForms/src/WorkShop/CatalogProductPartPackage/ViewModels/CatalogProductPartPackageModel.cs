/*
 * One grid row per package, filled in the view's Reload by mapping each
 * CatalogProductPartPackageDto; grid columns bound to these properties take their names as field
 * names, and those names also form the caption keys.
 */
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.CatalogProductPartPackage.ViewModels
{
    /// <summary>
    /// 特殊的CiPart件: a catalogue product's part and the package it goes into.
    /// </summary>
    public class CatalogProductPartPackageModel
    {
        public Guid Id { get; set; }
        public string DetailName { get; set; }
        /// <summary>
        /// Counts declared as int? can hold null, which stays apart from zero, while OutboundQty
        /// below is a plain int that defaults to 0.
        /// </summary>
        public int? OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public int? PartCnt { get; set; }
        public int? PartOutboundCnt { get; set; }
        public string PlanNo { get; set; }
        public string ProductName { get; set; }
        public int? StackCnt { get; set; }
        public string upi { get; set; }
        public string FCode { get; set; }
        public string OutboundChannel { get; set; }
        public int OutboundQty { get; set; }
        public int? OrderPartCnt { get; set; }
        public float Cleng { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public decimal NotInStockArea { get; set; }
        public decimal InStockArea { get; set; }
    }
}
