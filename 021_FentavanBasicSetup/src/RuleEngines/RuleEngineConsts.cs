/*
 * Builds the default sort for rule engines, which orders by RuleModuleId ascending.
 */
namespace Fentavan.BasicSetup.RuleEngines
{
    public class RuleEngineConsts
    {
        private const string DefaultSorting = "{0}RuleModuleId asc";
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "RuleEngine.RuleModuleId asc".
            return string.Format(DefaultSorting, withEntityName ? "RuleEngine." : string.Empty);
        }
    }
}
