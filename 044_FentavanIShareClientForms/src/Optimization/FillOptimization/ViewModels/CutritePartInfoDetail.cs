/*
 * Links a part id to a PartfillType value, as plain data.
 */
using Fentavan.Optimization.FillCPartAndStripStandParts;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    public class CutritePartInfoDetail
    {
        public int PartId { get; set; }

        public PartfillType PartType { get; set; }

    }
}
