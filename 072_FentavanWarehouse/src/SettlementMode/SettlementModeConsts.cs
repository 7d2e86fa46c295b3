/*
 * Length bounds for settlement codes (1 to 30) and names (1 to 150), plus a settlement enum
 * numbered 1 to 4.
 */
namespace Fentavan.Warehouse.SettlementMode
{
    public static class SettlementModeConsts
    {
        public const int CodeMinLength = 1;

        public const int CodeMaxLength = 30;

        public const int NameMinLength = 1;

        public const int NameMaxLength = 150;
    }

    public enum SettlementType
    {
        月结=1, 定金=2, 款到发货=3, 货到付款=4
    }
}
