/*
 * Request and reply for UpdateSplitOrderStatusAsync. The request gives a factory number, a status
 * as a plain int and an error message; the reply returns the factory number with a success flag
 * and message.
 */
namespace Fentavan.SalesOrder.AuditDesignss
{
  public class SplitOrderStatusUpdateDto
  {
    public string FactoryNo { get; set; }
    public int SplitOrderStatus { get; set; }
    public string ErrorMsg { get; set; }
  }
  public class SplitOrderStatusUpdateResultDto
  {
    public bool Status { get; set; }
    public string Msg { get; set; }
    public string FactoryNo { get; set; }
  }
}
