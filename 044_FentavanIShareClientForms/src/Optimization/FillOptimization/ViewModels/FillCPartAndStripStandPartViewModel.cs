/*
 * One part row to fill in: plan and material, length, width and thickness as floats, quantity,
 * order id, a PartType, and both an OrginalUPI and a UPI.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    public class FillCPartAndStripStandPartViewModel
    {
        public string PlanNo { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialName { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public Int32 Qty { get; set; }
        public string OrginalUPI { get; set; }
        public string UPI { get; set; }
        public Fentavan.Optimization.FillCPartAndStripStandParts.PartType PartType { get; set; }
        public string OrderId { get; set; }
    }
}
