/*
 * Two members: mill is 0 and the default, and cut is 1.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    public enum Machining
    {
        mill,
        cut
    }
}
