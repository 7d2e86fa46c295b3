/*
 * Defines the length caps for EngineerOptimizeProcessHardware string fields and a default sort by
 * MaterialName ascending rather than by BatchIndex.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares
{
    public static class EngineerOptimizeProcessHardwareConsts
    {
        private const string DefaultSorting = "{0}MaterialName asc";
        public const int MaterialNameMaxLength = 100;
        public const int MaterialSizeMaxLength = 100;
        public const int OptimizeParameterMaxLength = 30;
        /// <summary>
        /// OrderId is capped at 30, the same as in every other class here that has an OrderId.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int WonoMaxLength = 30;
        /// <summary>
        /// Gives "EngineerOptimizeProcessHardware.MaterialName asc" or, without the prefix,
        /// "MaterialName asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizeProcessHardware." : string.Empty);
        }
    }
}
