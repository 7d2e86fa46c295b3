/*
 * Three registration states, numbered 0 to 2 in the order they are declared.
 */
namespace Fentavan.CustomMenu.LicenseManages
{
    public enum RegisterStatus
    {
        RegisterSucessed,
        UnRegister,
        DueTime
    }
}
