/*
 * Code and name length limits for information bars, which sort by Code ascending by default.
 */
namespace Fentavan.ProductionScheduling.InformationBars
{
    public static class InformationBarConsts
    {
        private const string DefaultSorting = "{0}Code asc";

        public const int CodeMaxLength = 20;
        public const int NameMaxLength = 30;

        /// <summary>
        /// True gives "InformationBar.Code asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "InformationBar." : string.Empty);
        }
    }
}
