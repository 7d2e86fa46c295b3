namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 推送类型
    /// </summary>
    public enum StoreHousePushType
    {
    }
}
