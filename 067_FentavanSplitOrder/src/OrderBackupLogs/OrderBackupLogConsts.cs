/*
 * Holds length limits and the default sort text for OrderBackupLog records.
 */
namespace Fentavan.SplitOrder.OrderBackupLogs;

public static class OrderBackupLogConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    public const int HandlerMaxLength = 255;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // Passing true prefixes the entity name, giving "OrderBackupLog.OrderId asc"; false gives
        // "OrderId asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderBackupLog." : string.Empty);
    }
}
