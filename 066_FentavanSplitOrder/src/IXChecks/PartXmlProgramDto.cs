/*
 * A program's settings as strings, together with its transform, zero offset, frame, rectangle,
 * contour and operation objects, none of which is created by default.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlProgramDto
    {
		public string Description { get; set; }


        public string Workflow { get; set; }


        public string WorkflowComment { get; set; }


        public string Stoptype { get; set; }


        public string Ncnum { get; set; }


        /// <summary>
        /// Sequencenum is text, so sorting by it without parsing puts "10" before "9".
        /// </summary>
        public string Sequencenum { get; set; }


        public string Thickness { get; set; }


        public string Step { get; set; }


        public string Position { get; set; }


        public string Ortype { get; set; }


        public string Mirrored { get; set; }


        public PartXmlTransformDto Transform { get; set; }


        public PartXmlZeroOffsetDto ZeroOffset { get; set; }


        public PartXmlFrameDto Frame { get; set; }


        public PartXmlRectDto Rect { get; set; }


        public PartXmlContourDto Contour { get; set; }


        /// <summary>
        /// Operations holds one PartXmlOperationDto rather than a list.
        /// </summary>
        public PartXmlOperationDto Operations { get; set; }
    }
}
