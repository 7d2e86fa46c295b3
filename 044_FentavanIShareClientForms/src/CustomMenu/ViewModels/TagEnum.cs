/*
 * Three target kinds, Web, Win and App, numbered from zero to two.
 */
namespace Fentavan.iShare.Client.Forms.CustomMenu.ViewModels
{
    public enum TagEnum
    {
        Web = 0,

        Win = 1,

        App = 2,
    }
}
