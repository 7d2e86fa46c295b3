namespace Fentavan.iShare.Client.Forms.WorkShop.BatchPrints.ViewModels
{
    /// <summary>
    /// 批次打印: a row of the batch print screen, filled from an order, a saw record or a batch
    /// detail by the members whose names match (the screen that lists it names them).
    /// </summary>
    public class BatchPrintModel
    {
    }
}
