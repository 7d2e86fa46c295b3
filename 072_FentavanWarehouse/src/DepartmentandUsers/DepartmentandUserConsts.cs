/*
 * Maximum lengths for DepartmentandUser fields, with a default sort on DepartmentCode.
 * GetDefaultSorting(true) returns "DepartmentandUser.DepartmentCode asc", and false drops the
 * prefix.
 */
namespace Fentavan.Warehouse.DepartmentandUsers
{
    public static class DepartmentandUserConsts
    {
        private const string DefaultSorting = "{0}DepartmentCode asc";

        /// <summary>
        /// This is a separate constant that holds the same 20 as DepartmentConsts.
        /// </summary>
        public const int DepartmentCodeMaxLength = 20;

        public const int DepartmentNameMaxLength = 50;

        public const int NicknameMaxLength = 64;

        public const int UserNameMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DepartmentandUser." : string.Empty);
        }
    }
}
