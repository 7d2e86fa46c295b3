/*
 * Returns a product quantitative data record to callers, with the same business fields as the
 * create and update DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    /// <summary>
    /// The ABP base class adds the Guid Id along with creation and last-modification time and user
    /// fields.
    /// </summary>
    public class ProductQuantitativeDataDto : AuditedEntityDto<Guid>
    {
        public string Code { get; set; }
        public string PartClassification { get; set; }
        public int WorksNumber { get; set; }
        public decimal RatedQuantification { get; set; }
        public decimal WorksRatedQuantification { get; set; }
        /// <summary>
        /// The three related-record ids are nullable, so a record may have no machine, operation or
        /// unit.
        /// </summary>
        public Guid? StandardOrderMachineId { get; set; }
        public Guid? StandardOrderOperationId { get; set; }
        public Guid? StandardOrderUnitId { get; set; }
        public string MachineType { get; set; }
        public int? Status { get; set; }
        public string ItemCode { get; set; }
        public string DataSource { get; set; }
    }
}
