/*
 * Pairs an integer PartId with a PartType, whereas BolckSize keeps PartId as a string.
 */
using Fentavan.FileCuttingProcess.Enums;

namespace Fentavan.FileCuttingProcess.Model
{
    public class CutritePartInfoDetail
    {
        public System.Int32 PartId { get; set; }
        public Fentavan.FileCuttingProcess.Enums.PartType PartType { get; set; }
        public CutritePartInfoDetail()
		{
		}
    }
}
