/*
 * Maximum string lengths for production solution orders, with a default sort ascending by
 * CompleteBatchDateTime. The five solution colour fields allow 80 characters each, and
 * SolutionConfigCode allows 40.
 */
namespace Fentavan.EngineeringOrder.StandardOrderProductionSolutionOrders
{
    public static class StandardOrderProductionSolutionOrderConsts
    {
        private const string DefaultSorting = "{0}CompleteBatchDateTime asc";
        public const int FactoryCodeMaxLength = 20;
        public const int OrderNameMaxLength = 30;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionOrderColour1MaxLength = 80;
        public const int SolutionOrderColour2MaxLength = 80;
        public const int SolutionOrderColour3MaxLength = 80;
        public const int SolutionOrderColour4MaxLength = 80;
        public const int SolutionOrderColour5MaxLength = 80;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderProductionSolutionOrder.CompleteBatchDateTime asc,
            // and passing false yields that field name alone.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderProductionSolutionOrder." : string.Empty);
        }

    }
}
