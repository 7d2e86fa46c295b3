/*
 * Provides the length limits for the assembly extension fields and a default sort expression on
 * ABDHole. Most limits are 1500. The exceptions are EdgePath, OrderId, TrimNext and WorkPosition.
 */
namespace Fentavan.SplitOrder.CatalogProductAssemblies
{
    /// <summary>
    /// Assembly扩展属性表ProductAssemblie
    /// </summary>
    public static class CatalogProductAssemblieConsts
    {
        private const string DefaultSorting = "{0}ABDHole asc";
        /// <summary>
        /// ABDHole and every Groove and Hole field below share 1500. The groove fields come in
        /// eight sides and the hole fields in six.
        /// </summary>
        public const int ABDHoleMaxLength = 1500;
        public const int EdgePathMaxLength = 255;
        public const int GrooveBackMaxLength = 1500;
        public const int GrooveBottomMaxLength = 1500;
        public const int GrooveBottom1MaxLength = 1500;
        public const int GrooveFrontMaxLength = 1500;
        public const int GrooveLeftMaxLength = 1500;
        public const int GrooveRightMaxLength = 1500;
        public const int GrooveTopMaxLength = 1500;
        public const int GrooveTop1MaxLength = 1500;
        public const int HoleBackMaxLength = 1500;
        public const int HoleBottomMaxLength = 1500;
        public const int HoleFrontMaxLength = 1500;
        public const int HoleLeftMaxLength = 1500;
        public const int HoleRightMaxLength = 1500;
        public const int HoleTopMaxLength = 1500;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// TrimNext allows 500, and WorkPosition, the narrowest field, allows 10.
        /// </summary>
        public const int TrimNextMaxLength = 500;
        public const int WorkPositionMaxLength = 10;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductAssemblie.ABDHole asc"; false yields "ABDHole asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductAssemblie." : string.Empty);
        }
    }
}
