/*
 * Holds the name length limit and the default sort for machining types.
 */
namespace Fentavan.CamCenter.MachiningTypes
{
    public static class MachiningTypeConsts
    {
        private const string DefaultSorting = "{0}ProcessTypeName asc";

        public const int ProcessTypeNameMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "MachiningType.ProcessTypeName asc"; false gives "ProcessTypeName asc".
            return string.Format(DefaultSorting, withEntityName ? "MachiningType." : string.Empty);
        }
    }
}
