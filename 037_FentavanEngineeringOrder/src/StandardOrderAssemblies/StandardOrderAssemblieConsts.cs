/*
 * Maximum string lengths and the default sort expression for standard order assemblies. The twelve
 * groove and hole fields, six sides each, share a 1500-character limit, far above the rest.
 */
namespace Fentavan.EngineeringOrder.StandardOrderAssemblies
{
    public static class StandardOrderAssemblieConsts
    {
        /// <summary>
        /// Sorts ascending by CutLeng, which has no length constant in this set.
        /// </summary>
        private const string DefaultSorting = "{0}CutLeng asc";
        public const int EdgePathMaxLength = 255;
        public const int GrooveBackMaxLength = 1500;
        public const int GrooveBottomMaxLength = 1500;
        public const int GrooveFrontMaxLength = 1500;
        public const int GrooveLeftMaxLength = 1500;
        public const int GrooveRightMaxLength = 1500;
        public const int GrooveTopMaxLength = 1500;
        public const int HoleBackMaxLength = 1500;
        public const int HoleBottomMaxLength = 1500;
        public const int HoleFrontMaxLength = 1500;
        public const int HoleLeftMaxLength = 1500;
        public const int HoleRightMaxLength = 1500;
        public const int HoleTopMaxLength = 1500;
        public const int OrderIdMaxLength = 30;
        public const int TrimNextMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true yields StandardOrderAssemblie.CutLeng asc and false yields CutLeng
            // asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderAssemblie." : string.Empty);
        }

    }
}
