/*
 * Logged package operations: Unpack is 0 and Movepackage is 1.
 */
namespace Fentavan.EngineeringOrder.StandardOrderPackageDetailLogs
{
    public enum OperationModeType
    {
        Unpack,//拆包
        Movepackage//移包
    }
}
