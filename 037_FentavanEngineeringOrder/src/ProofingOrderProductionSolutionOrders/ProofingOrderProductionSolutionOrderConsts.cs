/*
 * Supplies length limits for production-solution order strings and a default sort by
 * CompleteBatchDateTime ascending. SolutionOrderColour1 to SolutionOrderColour5 each allow 80
 * characters.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    public static class ProofingOrderProductionSolutionOrderConsts
    {
        private const string DefaultSorting = "{0}CompleteBatchDateTime asc";
        public const int FactoryCodeMaxLength = 20;
        public const int SalesOrderNoMaxLength = 50;
        public const int OrderNameMaxLength = 30;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionOrderColour1MaxLength = 80;
        public const int SolutionOrderColour2MaxLength = 80;
        public const int SolutionOrderColour3MaxLength = 80;
        public const int SolutionOrderColour4MaxLength = 80;
        public const int SolutionOrderColour5MaxLength = 80;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields "ProofingOrderProductionSolutionOrder.CompleteBatchDateTime
            // asc". Passing false drops the qualifier.
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderProductionSolutionOrder." : string.Empty);
        }
    }
}
