/*
 * Frame sizes, per-axis minimum and maximum margins, and a reference, all as strings.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlFrameDto
    {
        public string Xsize { get; set; }


        public string Ysize { get; set; }


        public string Zsize { get; set; }


        /// <summary>
        /// Margins come as a min triple and a max triple, one value per axis, and each is null when
        /// not supplied.
        /// </summary>
        public string Xminmargin { get; set; }


        public string Yminmargin { get; set; }


        public string Zminmargin { get; set; }


        public string Xmaxmargin { get; set; }


        public string Ymaxmargin { get; set; }


        public string Zmaxmargin { get; set; }


        public string Reference { get; set; }
    }
}
