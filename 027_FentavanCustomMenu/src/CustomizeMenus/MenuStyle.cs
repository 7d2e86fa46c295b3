namespace Fentavan.CustomMenu.CustomizeMenus
{
    /// <summary>
    /// 菜单类型 分组 项目 9以下菜单 8以下菜单
    /// </summary>
    public enum MenuStyle
    {
        /// <summary>
        /// Stored as its ordinal, so adding or reordering members changes the meaning of saved
        /// values.
        /// </summary>
        Group,
        Item,
        Page,
        MinPage,
        Normal,
        LargeIcon,
        Widget,
        表格,
        面板
    }
}
