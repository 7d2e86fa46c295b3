/*
 * Output shape of a standard part setting detail: the Id from EntityDto<Guid>, the same twenty-one
 * IsCheck flags as the create and update inputs, and the parent setting id. Unlike
 * StandardPartSettingDto it has no audit fields, so a detail carries no creation or modification
 * times.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.StandardPartSettingDetails
{
    /// <summary>
    /// Embedded as StandardPartSettingDetail in the navigation-properties DTO, next to a
    /// StandardPartSettingDto.
    /// </summary>
    public class StandardPartSettingDetailDto : EntityDto<Guid>
    {
        public bool IsCheckDetailName { get; set; }

        public bool IsCheckDetailType { get; set; }

        public bool IsCheckCpid { get; set; }

        public bool IsCheckKms { get; set; }

        public bool IsCheckFSize { get; set; }

        public bool IsCheckCSize { get; set; }

        public bool IsCheckEdgeBand { get; set; }

        public bool IsCheckExternalContour { get; set; }

        public bool IsCheckInnerContour { get; set; }

        public bool IsCheckCutGroove { get; set; }

        public bool IsCheckMillGroove { get; set; }

        public bool IsCheckFreeText { get; set; }

        public bool IsCheckManfAtt { get; set; }

        public bool IsCheckSurFt { get; set; }

        public bool IsCheckSurFb { get; set; }

        public bool IsCheckMat { get; set; }

        public bool IsCheckPocket { get; set; }

        public bool IsCheckWorkGroup { get; set; }

        public bool IsCheckDrill { get; set; }

        public bool IsCheckLineBoring { get; set; }

        public bool IsCheckEdgeRender { get; set; }
        public Guid? StandardPartSettingId { get; set; }
    }
}
