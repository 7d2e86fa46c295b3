namespace Fentavan.SalesOrder.UserKuJiaLes
{
    /// <summary>
    /// 经销商授权使用橱柜量房角色常量
    /// </summary>
    public static class UserKuJiaLeConsts
    {
        /// <summary>
        /// AppUidMaxLength
        /// </summary>
        public const int AppUidMaxLength = 128;
    }
}
