/*
 * Supplies units with a default ordering by UnitCode and length limits of 20 for UnitCode and 200
 * for UnitFormula.
 */
namespace Fentavan.StandardOrder.StandardOrderUnits
{
    public static class StandardOrderUnitConsts
    {
        private const string DefaultSorting = "{0}UnitCode asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderUnit." : string.Empty);
        }

        public const int UnitCodeMaxLength = 20;
        public const int UnitFormulaMaxLength = 200;
    }
}
