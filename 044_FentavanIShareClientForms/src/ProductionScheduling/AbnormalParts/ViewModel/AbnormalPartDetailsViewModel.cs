/*
 * Carries one abnormal part's detail record as auto-properties only, with no behaviour or
 * validation. It mixes reference values, measures, nullable links by Guid to other records, and
 * remark fields that repeat those in AbnormalPartsRemarkViewModel. A maintainer adding a remark
 * field may need it in both types.
 */
using Fentavan.ProductionScheduling.AbnormalPartDetails;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel
{
    public class AbnormalPartDetailsViewModel
    {
        public Guid Id { get; set; }
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string DetailName { get; set; }
        public string Barcode { get; set; }
        public string Matid { get; set; }
        public string Matgrid { get; set; }
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        /// <summary>
        /// These three measures are nullable, so each may be absent independently; consumers must
        /// test HasValue before doing arithmetic.
        /// </summary>
        public float? Cleng { get; set; }
        public float? CWidth { get; set; }
        public float? CThk { get; set; }
        /// <summary>
        /// The nullable Guids hold optional links; null means no linked record rather than an empty
        /// Guid.
        /// </summary>
        public Guid? AbnormalPartId { get; set; }
        public string Description { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// Not nullable, so a new instance starts at the enum's zero value.
        /// </summary>
        public AbnormalPartType AbnormalPartType { get; set; }
        public string AbnormalPartTypeComment { get; set; }
        public string AbnormalRemark { get; set; }
        public string Responsible { get; set; }
        public string Station { get; set; }
        public string Process { get; set; }
        public string WorkGroup { get; set; }
        public Decimal? Cost { get; set; }
        public string Routing { get; set; }
        public string Solution { get; set; }
        /// <summary>
        /// Nullable bool, giving three states: true, false or not set.
        /// </summary>
        public bool? IsCutting { get; set; }
        public string Processed { get; set; }
        /// <summary>
        /// Plain bool, so it reads false until assigned; unlike IsCutting it cannot record "not
        /// set".
        /// </summary>
        public bool IsMatchSilo { get; set; }
        public string FCode { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
    }
}
