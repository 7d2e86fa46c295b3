namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    /// <summary>
    /// Kind of a file-transfer queue entry or log; Production is the one the transfer service
    /// sends by default.
    /// </summary>
    public enum FileTransferQueueType
    {
        Production = 0
    }
}
