/*
 * Supplies machines with a default ordering by MDCode, a fixed table name string and length limits
 * for four fields.
 */
namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public static class StandardOrderMachineConsts
    {
        private const string DefaultSorting = "{0}MDCode asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderMachine." : string.Empty);
        }
        /// <summary>
        /// This is a const string, so any assembly that reads it copies its text in at compile
        /// time.
        /// </summary>
        public const string TableName = "T_SolidWood_StandardOrderMachines";
        public const int MDCodeMaxLength = 20;
        public const int WGCodeMaxLength = 20;
        public const int MachineTypeMaxLength = 50;
        public const int RemarkMaxLength = 100;
    }
}
