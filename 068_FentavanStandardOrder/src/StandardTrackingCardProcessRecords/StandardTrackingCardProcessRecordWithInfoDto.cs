/*
 * Process record output extended with three name strings, shown alongside its codes.
 */
namespace Fentavan.StandardOrder.StandardTrackingCardProcessRecords
{
    /// <summary>
    /// Inherits every record field, including Id and audit times, and adds only names.
    /// </summary>
    public class StandardTrackingCardProcessRecordWithInfoDto: StandardTrackingCardProcessRecordDto
    {
        /// <summary>
        /// 工序名称
        /// </summary>
        public string OPName { get; set; }
        /// <summary>
        /// 机台名称
        /// </summary>
        public string MDName { get; set; }
        /// <summary>
        /// 定量名称
        /// </summary>
        public string QuantitativeName { get; set; }
    }
}
