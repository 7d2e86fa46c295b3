/*
 * Query input for listing production data records. Paging and sorting (SkipCount, MaxResultCount,
 * Sorting) come from ABP's PagedAndSortedResultRequestDto, and the class adds one optional
 * criterion for each column of ProductionDataDto. Each text column maps to a single string. Each
 * date and float column becomes a nullable Min/Max pair so a range can be given. The two flags are
 * nullable bools, so they can stay unset instead of meaning false. The class holds no logic; the
 * list method that receives it decides how each field is applied.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.ProductionDatas
{
    public class GetProductionDatasInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text term kept apart from the per-column fields. Like every string here, it has no
        /// length limit, unlike the matching strings in ProductionDataCreateDto.
        /// </summary>
        public string FilterText { get; set; }

        public string ArtDescript1 { get; set; }

        public string Articleno { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// BatchDate is the only date column, so this is the only DateTime range. Both ends are
        /// nullable, so a request may set one, both or neither.
        /// </summary>
        public DateTime? BatchDateMin { get; set; }
        public DateTime? BatchDateMax { get; set; }

        public string BatchNumber { get; set; }

        public string BatchType { get; set; }

        public string BoardCutting { get; set; }

        public string BoardType { get; set; }

        /// <summary>
        /// Every float? column of ProductionDataCreateDto gets a pair like this one, e.g. CLength
        /// becomes CLengthMin and CLengthMax; there are fifteen such pairs in all.
        /// </summary>
        public float? CLengthMin { get; set; }
        public float? CLengthMax { get; set; }

        public string CNCBaecode1 { get; set; }

        public string CNCBaecode2 { get; set; }

        public float? CntMin { get; set; }
        public float? CntMax { get; set; }

        public string Colour { get; set; }

        public string Combination { get; set; }

        public string ComplementNO { get; set; }

        public string Cpid { get; set; }

        public float? CThkMin { get; set; }
        public float? CThkMax { get; set; }

        public string Customer { get; set; }

        public float? CWidthMin { get; set; }
        public float? CWidthMax { get; set; }

        public string DetailName { get; set; }

        public string EdgeBanding { get; set; }

        public string EdgeL { get; set; }

        public string EdgeW { get; set; }

        public string Factory { get; set; }

        public string GStandard { get; set; }

        public string Instructions { get; set; }

        /// <summary>
        /// Nullable, so three states can reach the handler: unset, true and false.
        /// </summary>
        public bool? IsOverfulfill { get; set; }

        public bool? IsStandardPart { get; set; }

        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }

        public string Line { get; set; }

        public string MatCode { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string MealCode { get; set; }

        public string MealNo { get; set; }

        public string OptimizationType { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Count-like columns such as OverfulfillCnt are float ranges too, because the columns they
        /// mirror are float? in ProductionDataCreateDto and ProductionDataDto.
        /// </summary>
        public float? OverfulfillCntMin { get; set; }
        public float? OverfulfillCntMax { get; set; }

        public string PartId { get; set; }

        public string Partlevel { get; set; }

        public string PartOptParams { get; set; }

        public string PartSawParams { get; set; }

        public string PlanNo { get; set; }

        public string PMealCode { get; set; }

        public string PrfInfo1 { get; set; }

        public string PrfInfo2 { get; set; }

        public string PrfInfo3 { get; set; }

        public string PrfInfo4 { get; set; }

        public float? ProcessingCntMin { get; set; }
        public float? ProcessingCntMax { get; set; }

        public float? ProcessingUnitMin { get; set; }
        public float? ProcessingUnitMax { get; set; }

        public string ProductName { get; set; }

        public float? RLengthMin { get; set; }
        public float? RLengthMax { get; set; }

        public string Routing { get; set; }

        public float? RThkMin { get; set; }
        public float? RThkMax { get; set; }

        public float? RWidthMin { get; set; }
        public float? RWidthMax { get; set; }

        public float? SawCntMin { get; set; }
        public float? SawCntMax { get; set; }

        public string Sequence { get; set; }

        public string Skin { get; set; }

        public string StackNO { get; set; }

        public string StandardPart { get; set; }

        public string Supplement { get; set; }

        public string TaskNumber { get; set; }

        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }

        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// Last of the ranges; WonoCnt is typed as float like the other counts, so the type accepts
        /// a fractional bound such as 2.5.
        /// </summary>
        public float? WonoCntMin { get; set; }
        public float? WonoCntMax { get; set; }
    }
}
