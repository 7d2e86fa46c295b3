/*
 * Supplies field length limits and a default sort clause, by BatchOrdersDeliveryDate, for
 * StandardWorkOrder data.
 */
namespace Fentavan.StandardOrder.StandardWorkOrders
{
    public static class StandardWorkOrderConsts
    {
        private const string DefaultSorting = "{0}BatchOrdersDeliveryDate asc";
    
        public const int HandlerMaxLength = 256;
        public const int ImportPartOptParamsMaxLength = 50;
        public const int ImportPartSawParamsMaxLength = 50;
        /// <summary>
        /// LastOperation allows 256 characters but NextOperation only 150, so a value that fits
        /// LastOperation may be too long for NextOperation.
        /// </summary>
        public const int LastOperationMaxLength = 256;
        public const int MDCodeMaxLength = 20;
        public const int MDNameMaxLength = 150;
        public const int NextOperationMaxLength = 150;
        public const int OPCodeMaxLength = 20;
        public const int OperatePeopleMaxLength = 256;
        public const int OPNameMaxLength = 150;
        /// <summary>
        /// OptimizeMessage allows 500 characters, the largest limit in this class.
        /// </summary>
        public const int OptimizeMessageMaxLength = 500;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int SolutionConfigCodeMaxLength = 40;
        /// <summary>
        /// SolutionConfigCode and SolutionConfigName match StandardProductionSolutionConsts at 40
        /// and 50, but SolutionNo allows 40 here against 30 there.
        /// </summary>
        public const int SolutionConfigNameMaxLength = 50;
        public const int SolutionNoMaxLength = 40;
        public const int TypeNameMaxLength = 50;
        public const int WonoMaxLength = 40;
        public const int WorkOrderMachineNameMaxLength = 100;
        public const int WorkOrderMatnameMaxLength = 100;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardWorkOrder." : string.Empty);
        }
    }
}
