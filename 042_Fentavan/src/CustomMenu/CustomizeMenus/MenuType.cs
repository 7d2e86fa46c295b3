/*
 * Four menu kinds, System through Forms, numbered 0 to 3 implicitly.
 */
namespace Fentavan.CustomMenu.CustomizeMenus
{
    /// <summary>
    /// 0 纯粹的菜单栏，没有权限key，可以多选。 1 自定义菜单栏，有权限key，可以多选。
    /// </summary>
    public enum MenuType
    {
        System,
        User,
        Page,
        Forms
    }
}
