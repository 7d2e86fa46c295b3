/*
 * Gives material preparations a default ordering by OPCode and the length limits of four text
 * fields.
 */
namespace Fentavan.StandardOrder.MaterialPreparations
{
    public static class MaterialPreparationConsts
    {
        private const string DefaultSorting = "{0}OPCode asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "MaterialPreparation.OPCode asc" and false yields "OPCode asc".
            return string.Format(DefaultSorting, withEntityName ? "MaterialPreparation." : string.Empty);
        }

        public const int OPCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        public const int SpecificationsMaxLength = 50;
        public const int UnitCodeMaxLength = 50;
    }
}
