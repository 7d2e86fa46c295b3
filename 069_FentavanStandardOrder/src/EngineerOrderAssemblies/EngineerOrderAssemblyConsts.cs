/*
 * Holds the length limits for an engineer order assembly's text fields and a default sort clause
 * that orders by ABDHole ascending. The six Hole faces and the six Groove faces share ABDHole's
 * limit of 1500 characters, while EdgePath, TrimNext and OrderId have shorter limits.
 */
namespace Fentavan.StandardOrder.EngineerOrderAssemblies
{
    public static class EngineerOrderAssemblyConsts
    {
        private const string DefaultSorting = "{0}ABDHole asc";

        public const int ABDHoleMaxLength = 1500;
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


        /// <summary>
        /// Passing true qualifies the column, which gives "EngineerOrderAssembly.ABDHole asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderAssembly." : string.Empty);
        }

    }
}
