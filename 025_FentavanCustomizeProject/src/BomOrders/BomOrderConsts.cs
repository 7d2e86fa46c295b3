/*
 * Holds the maximum field lengths for BomOrder, a bulk-copy timeout value and the default sort
 * clause, which orders by FilePath ascending.
 */
namespace Fentavan.CustomizeProject.BomOrders;

public static class BomOrderConsts
{
    private const string DefaultSorting = "{0}FilePath asc";

    public const int FilePathMaxLength = 500;
    public const int FolderFullPathMaxLength = 50;
    public const int OrderIdMaxLength = 30;
    public const int UserMaxLength = 50;
    public const int VersionMaxLength = 5;

    /// <summary>
    /// The only public constant in this class that is not a length limit.
    /// </summary>
    public const int BulkCopyTimeout = 300;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "BomOrder." : string.Empty);
    }
}
