/*
 * Supplies quality types with a default ordering by LevelCode and length limits of 20 for
 * LevelCode and 500 for RoleId.
 */
namespace Fentavan.StandardOrder.StandardOrderQualityTypes
{
    public static class StandardOrderQualityTypeConsts
    {
        private const string DefaultSorting = "{0}LevelCode asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderQualityType." : string.Empty);
        }

        public const int LevelCodeMaxLength = 20;
        public const int RoleIdMaxLength = 500;
    }
}
