/*
 * Query for a paged, sorted list of standard part setting details. It holds the ABP paging and
 * sorting fields, a free-text filter, one nullable bool per check flag and an optional parent
 * setting id. The flags are bool?, so a caller can send true, false or nothing for each one.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.StandardPartSettingDetails
{
    public class GetStandardPartSettingDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public bool? IsCheckDetailName { get; set; }

        public bool? IsCheckDetailType { get; set; }

        public bool? IsCheckCpid { get; set; }

        public bool? IsCheckKms { get; set; }

        public bool? IsCheckFSize { get; set; }

        public bool? IsCheckCSize { get; set; }

        public bool? IsCheckEdgeBand { get; set; }

        public bool? IsCheckExternalContour { get; set; }

        public bool? IsCheckInnerContour { get; set; }

        public bool? IsCheckCutGroove { get; set; }

        public bool? IsCheckMillGroove { get; set; }

        public bool? IsCheckFreeText { get; set; }

        public bool? IsCheckManfAtt { get; set; }

        public bool? IsCheckSurFt { get; set; }

        public bool? IsCheckSurFb { get; set; }

        public bool? IsCheckMat { get; set; }

        public bool? IsCheckPocket { get; set; }

        public bool? IsCheckWorkGroup { get; set; }

        public bool? IsCheckDrill { get; set; }

        public bool? IsCheckLineBoring { get; set; }

        public bool? IsCheckEdgeRender { get; set; }
        /// <summary>
        /// Optional id of the parent standard part setting, matching the StandardPartSettingId
        /// field of the detail records.
        /// </summary>
        public Guid? StandardPartSettingId { get; set; }

    }
}
