/*
 * Supplies length limits for engineering work-order strings and a default sort by
 * BatchOrdersDeliveryDate ascending. The private template can only be reached through
 * GetDefaultSorting, which fills in the optional entity qualifier.
 */
namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    public static class EngineerWorkOrderConsts
    {
        private const string DefaultSorting = "{0}BatchOrdersDeliveryDate asc";
        public const int HandlerMaxLength = 30;
        public const int ImportPartOptParamsMaxLength = 50;
        public const int ImportPartSawParamsMaxLength = 50;
        public const int LastOperationMaxLength = 150;
        public const int MDCodeMaxLength = 20;
        public const int MDNameMaxLength = 150;
        public const int NextOperationMaxLength = 150;
        public const int OPCodeMaxLength = 20;
        public const int OperatePeopleMaxLength = 100;
        public const int OPNameMaxLength = 150;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        public const int SolutionNoMaxLength = 40;
        public const int TypeNameMaxLength = 50;
        public const int WonoMaxLength = 30;
        public const int WorkOrderMachineNameMaxLength = 100;
        public const int WorkOrderMatnameMaxLength = 100;
        /// <summary>
        /// OptimizeMessage allows 500 characters, the largest limit in this class. The operation
        /// names and MDName allow 150.
        /// </summary>
        public const int OptimizeMessageMaxLength = 500;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true yields "EngineerWorkOrder.BatchOrdersDeliveryDate asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerWorkOrder." : string.Empty);
        }
    }
}
