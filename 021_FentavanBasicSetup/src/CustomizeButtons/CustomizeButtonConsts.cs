/*
 * Holds the length limits for customize button fields and builds the default sort, which orders by
 * ButtonName ascending. The report name, SQL expression, parameter name and export path limits
 * have the same values as those in CustomizeActionMountConsts.
 */
namespace Fentavan.BasicSetup.CustomizeButtons
{
    public static class CustomizeButtonConsts
    {
        private const string DefaultSorting = "{0}ButtonName asc";
        public const int ButtonNameMaxLength = 30;

        public const int ButtonImageMaxLength = 250;

        public const int ReportNameMaxLength = 120;

        public const int SQLExpressionMaxLength = 4000;

        /// <summary>
        /// The permission name allows 500 characters, while the role and user permission fields
        /// allow 200 each.
        /// </summary>
        public const int PermissionNameMaxLength = 500;

        public const int RolePermissionMaxLength = 200;

        public const int UserPermissionMaxLength = 200;

        public const int ParameterNameMaxLength = 200;

        public const int ExportFilePathMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "CustomizeButton.ButtonName asc".
            return string.Format(DefaultSorting, withEntityName ? "CustomizeButton." : string.Empty);
        }
    }
}
