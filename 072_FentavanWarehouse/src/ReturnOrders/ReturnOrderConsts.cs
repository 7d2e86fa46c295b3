/*
 * Maximum lengths for return-order fields, and a default sort by AuditDate. True gives
 * "ReturnOrder.AuditDate asc", and false gives "AuditDate asc".
 */
namespace Fentavan.Warehouse.ReturnOrders;

public static class ReturnOrderConsts
{
    private const string DefaultSorting = "{0}AuditDate asc";

    public const int AuditorMaxLength = 256;

    public const int CreatorMaxLength = 256;

    public const int PONumberMaxLength = 30;

    public const int RemarkMaxLength = 500;

    public const int ReturnOrderNoMaxLength = 30;

    /// <summary>
    /// This is 20, as in PurchaseOrderConsts, which is below the 30 in SupplierConsts.
    /// </summary>
    public const int SupplierCodeMaxLength = 20;

    public const int SupplierNameMaxLength = 150;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "ReturnOrder." : string.Empty);
    }
}
