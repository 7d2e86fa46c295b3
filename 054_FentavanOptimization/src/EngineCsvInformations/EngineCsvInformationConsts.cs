/*
 * Length limits for CSV information records, with the default sort on CuttingRule ascending.
 * GetDefaultSorting adds the entity prefix only when withEntityName is true.
 */
namespace Fentavan.Optimization.EngineCsvInformations
{
    public static class EngineCsvInformationConsts
    {
        private const string DefaultSorting = "{0}CuttingRule asc";

        public const int CuttingRuleMaxLength = 100;
        /// <summary>
        /// ExceptionMsg allows 4000 characters, far above the 255 allowed for FileName.
        /// </summary>
        public const int ExceptionMsgMaxLength = 4000;
        public const int FileNameMaxLength = 255;
        public const int ImportPartOptParamsMaxLength = 50;
        public const int ImportPartSawParamsMaxLength = 50;
        public const int IpAddressMaxLength = 30;
        public const int PlanNoMaxLength = 100;
        public const int UpdateStatusMaxLength = 20;
        public const int ParamsMaxLength = 100;
        /// <summary>
        /// AllocationNo has its own limit of 42 characters.
        /// </summary>
        public const int AllocationNoMaxLength = 42;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineCsvInformation." : string.Empty);
        }
    }
}
