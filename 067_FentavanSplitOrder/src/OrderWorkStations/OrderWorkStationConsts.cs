/*
 * Holds the IPAddress length limit and the default sort text for OrderWorkStation.
 */
namespace Fentavan.SplitOrder.OrderWorkStations;

public static class OrderWorkStationConsts
{
    private const string DefaultSorting = "{0}IPAddress asc";

    public const int IPAddressMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderWorkStation.IPAddress asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderWorkStation." : string.Empty);
    }
}
