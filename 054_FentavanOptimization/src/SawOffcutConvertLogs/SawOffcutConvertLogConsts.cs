/*
 * Limits saw file name to 256 and exception message to 4000 characters, and orders by SawFileName
 * ascending by default.
 */
namespace Fentavan.Optimization.SawOffcutConvertLogs
{
    public static class SawOffcutConvertLogConsts
    {
        private const string DefaultSorting = "{0}SawFileName asc";

        public const int SawFileNameMaxLength = 256;
        public const int ExceptionMsgMaxLength = 4000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "SawFileName asc".
            return string.Format(DefaultSorting, withEntityName ? "SawOffcutConvertLog." : string.Empty);
        }
    }
}
