/*
 * Values start at 1, so an unset field's 0 matches no member.
 */
namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public enum OperationType
    {
        AddParent = 1,
        AddChlid = 2,
        Edit = 3
    }
}
