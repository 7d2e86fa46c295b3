namespace Fentavan.SplitOrder.ProductionSolutionOrders.Eto
{
   /// <summary>
   /// One order and solution code pair inside a batch status change.
   /// </summary>
   public class CreateBatchEto
    {
       /// <summary>
       /// 方案编码
       /// </summary>
       public string SolutionCode { get; set; }
       /// <summary>
       /// 订单Id
       /// </summary>
       public string Ordeid { get; set; }
    }
}
