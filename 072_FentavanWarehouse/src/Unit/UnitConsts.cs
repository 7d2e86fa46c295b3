/*
 * Unit codes need 1 to 30 characters, and unit names 1 to 150.
 */
namespace Fentavan.Warehouse.Unit
{
   public static  class UnitConsts
    {
        public const int UnitCodeMaxLength = 30;

     public const int UnitCodeMinLength = 1;

        public const int UnitNameMinLength = 1;

        public const int UnitNameMaxLength=150;
    }

}
