/*
 * Length and minimum-length limits for operation fields, covering codes, names, report text and
 * rule text, with operations listed by Sequence ascending by default.
 */
namespace Fentavan.ProductionScheduling.Operations
{
    public static class OperationConsts
    {
        private const string DefaultSorting = "{0}Sequence asc";

        /// <summary>
        /// OPCode is the only field here with a minimum, so an operation code must have between 1
        /// and 20 characters.
        /// </summary>
        public const int OPCodeMinLength = 1;
        public const int OPCodeMaxLength = 20;
        public const int OPNameMaxLength = 150;
        public const int TypeNameMaxLength = 50;
        public const int FxmFolderNameMaxLength = 150;
        public const int ReplaceOPCodeMaxLength = 50;
        public const int ImportPartOptParamsMaxLength = 50;
        public const int ImportPartSawParamsMaxLength = 50;
        public const int OpGroupMaxLength = 20;
        public const int ProductLineMaxLength = 20;
        public const int ReportCodeMaxLength = 120;
        public const int CapacityRuleExpressionMaxLength = 500;
        public const int SawingRuleMaxLength = 200;
        public const int MachineCamNameMaxLength = 255;
        public const int WorkOrderReportMaxLength = 120;

        /// <summary>
        /// True gives "Operation.Sequence asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Operation." : string.Empty);
        }
    }
}
