/*
 * Category keys passed to TransferRuleEngine. Each one serves as the cache-key suffix, the
 * workflow name and the rule parameter name. Routing, SecondRouting, EngineerRouting,
 * EngineerSecondRouting, EngineerStandardSecondRouting and CatalogOrderRouting switch result
 * collection to the parent-child filter.
 */
namespace Fentavan.RuleEngine.Shared
{
    public static class RuleEngineKeyConsts
    {
        public const string Routing = "Routing";

        public const string ProductionSolution = "ProductionSolution";

        public const string PackageScan = "PackageScan";

        public const string CICategory = "CICategory";

        public const string CUCategory = "CUCategory";

        public const string DRCategory = "DRCategory";

        public const string EBCategory = "EBCategory";

        public const string PACategory = "PACategory";

        public const string SecondRouting = "SecondRouting";

        public const string EngineerProductionSolution = "EngineerProductionSolution";

        public const string EngineerRouting = "EngineerRouting";

        public const string EngineerSecondRouting = "EngineerSecondRouting";

        public const string EngineerStandardSecondRouting = "EngineerStandardSecondRouting";

        public const string SalesOrderWorkflowRuleModel = "SalesOrderWorkflowRuleModel";

        public const string ShipmentScheduleRuleModel = "ShipmentScheduleRuleModel";

        /// <summary>
        /// The value is CatalogOrder, not the constant's name, so workflows and callers must use
        /// that text.
        /// </summary>
        public const string CatalogOrderRouting = "CatalogOrder";

        public const string SecondProductionSolution = "SecondProductionSolution";
    }
}
