/*
 * Two menu page styles numbered two and three. The value zero has no named member.
 */
namespace Fentavan.iShare.Client.Forms.CustomMenu.ViewModels
{
    public enum MenuPageStyle
    {
        Page = 2,

        MinPage = 3,
    }
}
