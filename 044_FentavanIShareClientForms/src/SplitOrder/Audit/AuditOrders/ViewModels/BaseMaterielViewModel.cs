using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels
{
    /// <summary>
    /// A material row of the non-standard material dialogs: a base material of the warehouse, or
    /// a part of the order shown the same way (its code, name and mapping name from the part's
    /// Cpid, DetailName and IXMappingName), with its size, count and the fifteen information
    /// fields the dialogs fill.
    /// </summary>
    public class BaseMaterielViewModel
    {
        public Guid Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string MappingName { get; set; }

        public string ItemTypeDesc { get; set; }

        public string Specifications { get; set; }

        public decimal? Length { get; set; }

        public decimal? Width { get; set; }

        public decimal? Thk { get; set; }

        public float Cnt { get; set; }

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
    }
}
