/*
 * Provides length limits for house-type text fields and a default ordering by BuildingNo
 * ascending. The ordering is prefixed with "HouseType." when the caller asks for the entity name.
 */
namespace Fentavan.EngineeringOrder.HouseTypes
{
    public static class HouseTypeConsts
    {
        private const string DefaultSorting = "{0}BuildingNo asc";
        public const int BuildingNoMaxLength = 100;
        public const int FloorNoMaxLength = 100;
        public const int HouseholdTypeMaxLength = 100;
        /// <summary>
        /// Info1 through Info13 all share the same 500-character limit. They are declared out of
        /// numeric order, so search by name rather than position when changing one.
        /// </summary>
        public const int Info1MaxLength = 500;
        public const int Info10MaxLength = 500;
        public const int Info11MaxLength = 500;
        public const int Info12MaxLength = 500;
        public const int Info13MaxLength = 500;
        public const int Info2MaxLength = 500;
        public const int Info3MaxLength = 500;
        public const int Info4MaxLength = 500;
        public const int Info5MaxLength = 500;
        public const int Info6MaxLength = 500;
        public const int Info7MaxLength = 500;
        public const int Info8MaxLength = 500;
        public const int Info9MaxLength = 500;
        public const int OrderNameMaxLength = 30;
        public const int PropertyNameMaxLength = 300;
        public const int RoomOrFunctionalAreaMaxLength = 100;
        public const int UnitNoMaxLength = 100;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing false gives "BuildingNo asc".
            return string.Format(DefaultSorting, withEntityName ? "HouseType." : string.Empty);
        }
    }
}
