/*
 * Holds the maximum lengths for action mount fields, including a 512-character action key and a
 * SQL expression of up to 4000 characters.
 */
namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    public class CustomizeActionMountConsts
    {
        private const string DefaultSorting = "{0}ActionKey asc";

        public const int ActionKeyMaxLength = 512;

        public const int ReportNameMaxLength = 120;

        public const int SQLExpressionMaxLength = 4000;

        public const int ParameterNameMaxLength = 200;

        public const int ExportFilePathMaxLength = 255;
    }
}
