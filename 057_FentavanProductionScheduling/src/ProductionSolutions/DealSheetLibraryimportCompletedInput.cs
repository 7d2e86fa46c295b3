/*
 * Input naming a plan number together with the kind of completed import it reports.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class DealSheetLibraryimportCompletedInput
    {
        public string PlanNo { get; set; }

        public DealSheetLibraryimportCompletedType DealSheetLibraryimportCompletedType { get; set; }
    }
}
