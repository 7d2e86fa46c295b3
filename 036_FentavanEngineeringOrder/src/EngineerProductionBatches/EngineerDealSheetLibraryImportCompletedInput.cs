/*
 * Input holding a single PlanNo string and nothing else.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerDealSheetLibraryimportCompletedInput
    {
        public string PlanNo { get; set; }
    }
}
