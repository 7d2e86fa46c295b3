/*
 * Holds the ImportFileDir and DatabaseName length limits for OrderQueueImportSetting and its
 * default sort text.
 */
namespace Fentavan.SplitOrder.OrderQueueImportSettings;

public static class OrderQueueImportSettingConsts
{
    private const string DefaultSorting = "{0}ImportFileDir asc";

    public const int ImportFileDirMaxLength = 255;

    public const int DatabaseNameMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderQueueImportSetting.ImportFileDir asc"; false yields "ImportFileDir
        // asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderQueueImportSetting." : string.Empty);
    }
}
