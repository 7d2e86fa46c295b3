/*
 * Four members numbered 0 to 3; nesting, as 0, is the default.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    public enum MillType
    {
        nesting,
        insideClosed,
        insideOpen,
        format
    }
}
