/*
 * Filter criteria for a paged, sorted query of load material records. Text fields cover
 * identifiers and plan details, and Min/Max pairs bound position, dimensions, type codes, transfer
 * state and the creation and modification dates.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.LoadMaterialDatas
{
    public class GetLoadMaterialDatasInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string StackId { get; set; }

        public string Reference { get; set; }

        /// <summary>
        /// Each bound in a Min/Max pair is nullable, so either one can be left unset independently.
        /// </summary>
        public int? PositionMin { get; set; }
        public int? PositionMax { get; set; }

        public string Material { get; set; }

        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

        public decimal? ThicknessMin { get; set; }
        public decimal? ThicknessMax { get; set; }

        /// <summary>
        /// PartType, Orientation and TransferState are filtered as integer ranges, matching their
        /// int fields in the record DTOs.
        /// </summary>
        public int? PartTypeMin { get; set; }
        public int? PartTypeMax { get; set; }

        public int? OrientationMin { get; set; }
        public int? OrientationMax { get; set; }

        public string OptimizationRun { get; set; }

        public string OptimizationPlan { get; set; }

        /// <summary>
        /// BoardQuantity is matched as text, since the record stores it as a string.
        /// </summary>
        public string BoardQuantity { get; set; }

        public int? TransferStateMin { get; set; }
        public int? TransferStateMax { get; set; }

        public DateTime? CreationDateMin { get; set; }
        public DateTime? CreationDateMax { get; set; }

        public DateTime? ModificationDateMin { get; set; }
        public DateTime? ModificationDateMax { get; set; }

    }
}
