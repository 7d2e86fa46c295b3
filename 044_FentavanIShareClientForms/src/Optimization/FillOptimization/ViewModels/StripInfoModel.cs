/*
 * Holds a strip count for one material at a given width and length.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    public class StripInfoModel
    {
        public String MaterialCode { get; set; }
        public decimal Width { get; set; }
        public int StripNum { get; set; }
        public decimal Length { get; set; }
    }
}
