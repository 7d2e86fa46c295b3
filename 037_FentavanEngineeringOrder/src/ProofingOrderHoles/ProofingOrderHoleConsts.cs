/*
 * Holds proofing-order hole length limits, with ORTYPE capped at 2 characters. The default sort is
 * by DE ascending, for example "ProofingOrderHole.DE asc" with the entity name.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    public static class ProofingOrderHoleConsts
    {
        private const string DefaultSorting = "{0}DE asc";
        public const int Info1MaxLength = 50;
        public const int Info2MaxLength = 50;
        public const int Name1MaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int ORTYPEMaxLength = 2;
        public const int WgNameMaxLength = 50;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderHole." : string.Empty);
        }
    }
}
