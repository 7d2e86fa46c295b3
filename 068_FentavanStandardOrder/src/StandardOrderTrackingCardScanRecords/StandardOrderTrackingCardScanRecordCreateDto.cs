/*
 * Carries one tracking card scan into a create call: plan, order, work order, operation, machine,
 * card and workshop codes, the scanning user, the quantity and optional start and end times. Text
 * fields are capped in length and none is required, while the Guid fields and ScanQty are value
 * types that always hold a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    /// <summary>
    /// Input for creating a tracking card scan record; string lengths as
    /// StandardOrderTrackingCardScanRecordConsts.
    /// </summary>
    public class StandardOrderTrackingCardScanRecordCreateDto
    {
        /// <summary>
        /// StringLength only caps length, so a null PlanNo passes it.
        /// </summary>
        [StringLength(StandardOrderTrackingCardScanRecordConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.WonoMaxLength)]
        public string Wono { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.OperationCodeMaxLength)]
        public string OperationCode { get; set; }
        public Guid OperationId { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.MachineCodeMaxLength)]
        public string MachineCode { get; set; }
        public Guid MachineId { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.CardNumberMaxLength)]
        public string CardNumber { get; set; }
        public Guid OrderItemDetailId { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.UserNameMaxLength)]
        public string UserName { get; set; }
        /// <summary>
        /// There is no range attribute, so zero or negative quantities pass these annotations.
        /// </summary>
        public decimal ScanQty { get; set; }
        /// <summary>
        /// Both times may be null, and nothing here checks that EndTime comes after StartTime.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public Guid WorShopId { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.WSCodeMaxLength)]
        public string WSCode { get; set; }
        [StringLength(StandardOrderTrackingCardScanRecordConsts.QuantitativeCodeMaxLength)]
        public string QuantitativeCode { get; set; }
    }
}
