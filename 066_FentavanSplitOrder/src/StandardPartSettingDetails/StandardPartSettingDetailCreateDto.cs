/*
 * Input for creating a standard part setting detail: twenty-one boolean IsCheck flags and an
 * optional link to a parent setting. Each flag is a non-nullable bool, so any flag the caller
 * omits binds as false. No field carries a validation attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.StandardPartSettingDetails
{
    public class StandardPartSettingDetailCreateDto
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
        /// <summary>
        /// Nullable, so the type allows a detail with no parent setting id; the
        /// navigation-properties DTO shows this detail beside a StandardPartSettingDto.
        /// </summary>
        public Guid? StandardPartSettingId { get; set; }
    }
}
