/*
 * Maximum lengths for TrackBind fields, and a default sort by OrderId. The sort is prefixed
 * "TrackBind." when withEntityName is true.
 */
namespace Fentavan.Warehouse.TrackBinds;

public static class TrackBindConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    public const int UPIMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "TrackBind." : string.Empty);
    }
}
