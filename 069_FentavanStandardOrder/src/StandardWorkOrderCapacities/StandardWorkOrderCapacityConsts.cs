/*
 * Supplies length limits and a default sort clause, by OpCode, for StandardWorkOrderCapacity data.
 */
namespace Fentavan.StandardOrder.StandardWorkOrderCapacities
{
    public static class StandardWorkOrderCapacityConsts
    {
        private const string DefaultSorting = "{0}OpCode asc";
    
        public const int OpCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        public const int WonoMaxLength = 40;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardWorkOrderCapacity.OpCode asc"; false yields "OpCode asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardWorkOrderCapacity." : string.Empty);
        }
    }
}
