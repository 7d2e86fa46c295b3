/*
 * Length limits for hardware records from optimisation, including material name and size of up to
 * 100 characters each, with PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.OptimizeProcessHardwares
{
    public static class OptimizeProcessHardwareConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        public const int MaterialNameMaxLength = 100;
        public const int MaterialSizeMaxLength = 100;
        public const int OptimizeParameterMaxLength = 30;


        /// <summary>
        /// True gives "OptimizeProcessHardware.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeProcessHardware." : string.Empty);
        }
    }
}
