/*
 * Tray kinds, numbered implicitly from CI at 0 to Tray_InWarehouse at 3.
 */
namespace Fentavan.Warehouse.Tray
{
    /// <summary>
    /// 托盘类型
    /// </summary>
    public enum TrayType
    {
        CI,
        Package,
        InBound,
        Tray_InWarehouse,
    }
}
