/*
 * Carries a single list of PlanNo strings, with no other fields.
 */
namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchBoardSilo.Etos
{
    public class RejectEngineerProductionBatchMatchSiloHistoryEto
    {
        public List<string> PlanNos { get; set; }
    }
}
