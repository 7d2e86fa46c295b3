/*
 * Length limits for rule conditions, with a default order by ShowIndex, then Title, and both keys
 * prefixed when asked.
 */
namespace Fentavan.SalesOrder.JsonCheckRuleConditions
{
    public static class JsonCheckRuleConditionConsts
    {
        private const string DefaultSorting = "{0}ShowIndex asc, {0}Title asc";
        public const int TitleMaxLength = 200;
        /// <summary>
        /// Left and right models share the 8000-character limit and their value formulas the 2000
        /// limit, so both sides of a condition are bounded alike.
        /// </summary>
        public const int LeftModelsMaxLength = 8000;
        public const int LeftModelValueFormulaMaxLength = 2000;
        public const int OperTypeMaxLength = 50;
        /// <summary>
        /// Short codes: Direction, Separator and Operator are capped at 10 characters and
        /// DirectionRef at 20.
        /// </summary>
        public const int DirectionMaxLength = 10;
        public const int SeparatorMaxLength = 10;
        public const int OperatorMaxLength = 10;
        public const int ValueTypeMaxLength = 100;
        public const int CompareValueMaxLength = 200;
        public const int RightModelsMaxLength = 8000;
        public const int RightModelValueFormulaMaxLength = 2000;
        public const int DirectionRefMaxLength = 20;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckRuleCondition." : string.Empty);
        }
    }
}
