/*
 * Describes a paged, sorted query over item detail machine CAM records. Text columns take a single
 * value. Each numeric column becomes a nullable Min/Max pair of the column's own type, so a caller
 * can give a lower bound, an upper bound, both or neither.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailMachineCams
{
    public class GetItemDetailMachineCamsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string MachineName { get; set; }
        /// <summary>
        /// DrRotationMin and DrRotationMax are decimal?, like DrRotation itself, and the DrZeroLine
        /// pair is int?, like its column.
        /// </summary>
        public decimal? DrRotationMin { get; set; }
        public decimal? DrRotationMax { get; set; }
        public int? DrZeroLineMin { get; set; }
        public int? DrZeroLineMax { get; set; }

        public decimal? DrFlipXMin { get; set; }
        public decimal? DrFlipXMax { get; set; }

        public decimal? DrFlipYMin { get; set; }
        public decimal? DrFlipYMax { get; set; }

        public decimal? DrFlipZMin { get; set; }
        public decimal? DrFlipZMax { get; set; }

        public int? Machine11Min { get; set; }
        public int? Machine11Max { get; set; }

        public int? Machine12Min { get; set; }
        public int? Machine12Max { get; set; }

        public int? Machine21Min { get; set; }
        public int? Machine21Max { get; set; }

        public int? Machine22Min { get; set; }
        public int? Machine22Max { get; set; }

        public string EdgebandingProgram1 { get; set; }
        public string EdgebandingProgram2 { get; set; }
        public string EdgebandingProgram3 { get; set; }
        public string EdgebandingProgram4 { get; set; }
        public string GroovingProgram1 { get; set; }
        public string GroovingProgram2 { get; set; }
        public string GroovingProgram3 { get; set; }
        public string GroovingProgram4 { get; set; }
        /// <summary>
        /// ExceptionMessage, Mirror1 and Mirror2 are single string criteria, like the program names
        /// above them.
        /// </summary>
        public string ExceptionMessage { get; set; }
        public string Mirror1 { get; set; }
        public string Mirror2 { get; set; }

        /// <summary>
        /// The LC and cut dimensions are float? pairs that match the float? columns on
        /// ItemDetailMachineCamDto.
        /// </summary>
        public float? LClengMin { get; set; }
        public float? LClengMax { get; set; }

        public float? LCwidthMin { get; set; }
        public float? LCwidthMax { get; set; }

        public float? CutlengMin { get; set; }
        public float? CutlengMax { get; set; }
        
        public float? CutwidthMin { get; set; }
        public float? CutwidthMax { get; set; }
        
        public int? LabelDirectionMin { get; set; }
        /// <summary>
        /// This type has no criteria for the CNC barcodes, the Guid links or
        /// EdgeMachiningSequencesMatchSuccess.
        /// </summary>
        public int? LabelDirectionMax { get; set; }

    }
}
