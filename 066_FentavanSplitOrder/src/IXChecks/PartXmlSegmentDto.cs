/*
 * One contour segment with X, Y, Cid and Sid, all strings and null when not set.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlSegmentDto
    {
        public string X { get; set; }


        public string Y { get; set; }


        public string Cid { get; set; }


        public string Sid { get; set; }
    }

}
