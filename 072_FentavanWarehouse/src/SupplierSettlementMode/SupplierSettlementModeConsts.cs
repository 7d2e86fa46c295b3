/*
 * Settlement codes need 1 to 30 characters.
 */
namespace Fentavan.Warehouse.SupplierSettlementMode
{
    public static class SupplierSettlementModeConsts
    {
        public const int SettlementCodeMinLength = 1;

        public const int SettlementCodeMaxLength = 30;
    }
}
