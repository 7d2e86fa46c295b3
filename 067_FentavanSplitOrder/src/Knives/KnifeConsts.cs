/*
 * Holds length limits for knife fields and builds the default ordering text, Nubmer ascending.
 */
namespace Fentavan.SplitOrder.Knives
{
    public static class KnifeConsts
    {
        private const string DefaultSorting = "{0}Nubmer asc";
        /// <summary>
        /// Nubmer, the sort key, allows 200 characters; the other four fields allow 100 each.
        /// </summary>
        public const int NubmerMaxLength = 200;
        public const int BackNumberMaxLength = 100;
        public const int KnifeNOMaxLength = 100;
        public const int DiameterMaxLength = 100;
        public const int KnifeNameMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Knife." : string.Empty);
        }
    }
}
