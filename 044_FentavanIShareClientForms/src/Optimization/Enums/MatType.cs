/*
 * Six members: NAME is fixed at 0 and the rest count up from it, so COMMENT is 5.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    public enum MatType
    {
        NAME=0,
        TEXT,
        THK,
        BESTELLUNG,
        ORDERID,
        COMMENT
    }
}
