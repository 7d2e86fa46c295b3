/*
 * Reply to QueryAuditDesignsStatusAsync: a success flag and message, the factory number queried,
 * and the record's status.
 */
namespace Fentavan.SalesOrder.AuditDesignss
{
  public class AuditDesignsStatusDto
  {
    public bool Status { get; set; }
    public string Msg { get; set; }
    public string FactoryNo { get; set; }

    public AuditDesignsStatus AuditDesignsStatus { get; set; }
  }
}
