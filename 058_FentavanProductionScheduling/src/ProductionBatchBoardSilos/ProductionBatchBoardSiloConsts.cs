/*
 * Length limits for production batch board silo records, with board code, name and material of up
 * to 500 characters and PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchBoardSilos
{
    public static class ProductionBatchBoardSiloConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int BoardCodeMaxLength = 500;
        public const int BoardNameMaxLength = 500;
        public const int SpecificationsMaxLength = 100;
        public const int BinCodeMaxLength = 100;
        public const int StackIDMaxLength = 50;
        public const int BoardMaterialMaxLength = 500;

        /// <summary>
        /// True gives "ProductionBatchBoardSilo.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProductionBatchBoardSilo." : string.Empty);
        }
    }
}
