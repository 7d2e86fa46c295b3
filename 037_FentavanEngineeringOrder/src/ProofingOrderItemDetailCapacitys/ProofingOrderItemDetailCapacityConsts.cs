/*
 * Holds the two capacity string limits and a default sort by OPCode ascending. The sort reads
 * "ProofingOrderItemDetailCapacity.OPCode asc" when the entity name is requested.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public static class ProofingOrderItemDetailCapacityConsts
    {
        private const string DefaultSorting = "{0}OPCode asc";
        public const int OPCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderItemDetailCapacity." : string.Empty);
        }
    }
}
