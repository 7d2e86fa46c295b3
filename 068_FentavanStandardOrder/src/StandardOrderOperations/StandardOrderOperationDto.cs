/*
 * Operation as returned to clients: codes, product data, sequence, flow settings and flags, parent
 * and workshop links, the display names OPName and WorkShopName, and circulation time and
 * coefficient, plus Id and audit fields from the base class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public class StandardOrderOperationDto : AuditedEntityDto<Guid>
    {
        public string OPCode
        {
            get; set;
        }

        public string OpGroup
        {
            get; set;
        }

        public string ProductLine
        {
            get; set;
        }

        public int ProductType
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so an operation can exist without a sequence.
        /// </summary>
        public int? Sequence
        {
            get; set;
        }

        public CirculationWorkOrderType CirculationWorkOrderType
        {
            get; set;
        }

        public int MaterialRequisitionLocationDays
        {
            get; set;
        }

        public bool IsPrintPoint
        {
            get; set;
        }

        public bool IsProcessonvergencePoint
        {
            get; set;
        }

        /// <summary>
        /// Optional Guids that are null when no parent or workshop is set.
        /// </summary>
        public Guid? ParentId
        {
            get; set;
        }

        public Guid? StandardOrderWorkShopId
        {
            get; set;
        }

        public bool IsOperationPoint
        {
            get; set;
        }
        public string OPName { get; set; }
        public string WorkShopName { get; set; }
        public decimal? CirculationTime { get; set; }
        public decimal Coefficient { get; set; }
    }
}
