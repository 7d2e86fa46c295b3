/*
 * Input for updating a standard part setting detail, with the same twenty-one bool flags and
 * parent id as the create input. Every flag is a plain bool, so a request carries a value for each
 * flag. A flag left out of the request binds as false rather than staying empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.StandardPartSettingDetails
{
    public class StandardPartSettingDetailUpdateDto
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
        /// Nullable, so an update may carry no parent setting id.
        /// </summary>
        public Guid? StandardPartSettingId { get; set; }
    }
}
