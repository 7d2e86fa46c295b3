/*
 * File transfer outcome, with both codes pinned explicitly.
 */
namespace Fentavan.ProductionScheduling.FileTransferLogs
{
    public enum TransferStatus
    {
        Successed = 0,                  //0 : 成功
        Failed = 1                      //1 : 失败
    }
}
