/*
 * Input for APPCreateSupplementaryOrderAsync, which returns the resulting detail DTO. It names the
 * part by barcode and carries the abnormality fields. It has no plan or order number and no
 * validation attributes.
 */
namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public class CreateSupplementaryOrderDto
    {
        public string barCode { get; set; }
        /// <summary>
        /// A plain int here, unlike the enum-typed field on the detail DTOs.
        /// </summary>
        public int AbnormalPartType { get; set; }
        public string AbnormalPartTypeComment { get; set; }
        public string AbnormalRemark { get; set; }
        public string Responsible { get; set; }
        public string Station { get; set; }
        public string Process { get; set; }
        public string WorkGroup { get; set; }
        public decimal? Cost { get; set; }
        public string Solution { get; set; }
        public bool? IsCutting { get; set; }

        public string Processed { get; set; }

        public string FCode { get; set; }
        public bool IsMatchSilo { get; set; }
    }
}
