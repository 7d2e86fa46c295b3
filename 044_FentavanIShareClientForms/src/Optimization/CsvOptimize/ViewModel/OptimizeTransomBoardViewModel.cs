/*
 * Bundles nesting results, saw picture records and transom production batch detail parts into one
 * holder that has no logic of its own.
 */
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel
{
    public class OptimizeTransomBoardViewModel
    {
        public ResultNestingEntityDIC ResultNestingEntityDIC { get; set; }

        public List<CSVOptimizeSawPictureBrowseDto> SawPictureBrowseDtos { get; set; }

        public List<ProductionBatchDetailPartDto> TransomProductionBatchDetailPartList { get; set; }

        /// <summary>
        /// This count is set separately, so nothing here keeps it equal to the list's Count.
        /// </summary>
        public int TransomProductionBatchDetailPartCount { get; set; }
    }
}
