/*
 * Describes boards in a batch release: material name, board type, area with a two-decimal display
 * format, total count and specifications.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class BatchReleaseBoardViewModel
    {
        public string Matname { get; set; }

        public string BoardType { get; set; }
        [DisplayFormat(DataFormatString = "0.00")]
        public double Area { get; set; }

        public int ToutalCount { get; set; }

        public string Specifications { get; set; }
    }
}
