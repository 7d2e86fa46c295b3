/*
 * Maximum lengths for the TrackLine code and name, and a default sort by IsEnable. The sort is
 * qualified with "TrackLine." on request.
 */
namespace Fentavan.Warehouse.TrackLines;

public static class TrackLineConsts
{
    private const string DefaultSorting = "{0}IsEnable asc";

    public const int TrackCodeMaxLength = 20;

    public const int TrackNameMaxLength = 100;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "TrackLine." : string.Empty);
    }
}
