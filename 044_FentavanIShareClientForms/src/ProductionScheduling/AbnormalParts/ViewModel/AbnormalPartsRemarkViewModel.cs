/*
 * Holds the editable remark fields of one record, keyed by Id, as plain auto-properties. Its
 * remark fields also appear in AbnormalPartDetailsViewModel.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel
{
    public class AbnormalPartsRemarkViewModel
    {
        public Guid Id { get; set; }
        public string AbnormalRemark { get; set; }
        public string Responsible { get; set; }
        public string Station { get; set; }
        public string Process { get; set; }
        public string WorkGroup { get; set; }
        /// <summary>
        /// Nullable decimal, so a missing cost stays distinct from a cost of zero.
        /// </summary>
        public Decimal? Cost { get; set; }
        public string Solution { get; set; }
        public bool? IsCutting { get; set; }
        /// <summary>
        /// A string rather than a bool, so any text can be stored here.
        /// </summary>
        public string Processed { get; set; }
        public string FactoryCode { get; set; }
    }
}
