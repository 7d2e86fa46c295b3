/*
 * Rectangle given by X and Y size and its minimum corner, all held as strings.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlRectDto
    {
        public string Xsize { get; set; }

        public string Ysize { get; set; }

        public string Xmin { get; set; }

        public string Ymin { get; set; }
    }
}
