/*
 * Defines the length limits for dispatch assignment fields and the default sort, Assignor
 * ascending.
 */
namespace Fentavan.Shipment.DispatchAssigns
{
    public static class DispatchAssignConsts
    {
        private const string DefaultSorting = "{0}Assignor asc";

        /// <summary>
        /// AssignorMaxLength is 500, about twice the 256 given to CreatorMaxLength and
        /// ModifierMaxLength.
        /// </summary>
        public const int AssignorMaxLength = 500;
        public const int CustomerAddressMaxLength = 300;
        public const int CustomerNameMaxLength = 50;
        public const int CustomerTelMaxLength = 30;
        public const int DealerAddressMaxLength = 300;
        public const int DealerNameMaxLength = 256;
        public const int SalesOrderNoMaxLength = 30;
        public const int CreatorMaxLength = 256;
        public const int ModifierMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "DispatchAssign.Assignor asc"; false yields "Assignor asc".
            return string.Format(DefaultSorting, withEntityName ? "DispatchAssign." : string.Empty);
        }
    }
}
