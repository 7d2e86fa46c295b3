/*
 * Four members numbered 0 to 3; Disable, as 0, is the value of an unset field.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    public enum RestPriority
    {
        Disable,
        Priority,
        Equal,
        Discard,
    }
}
