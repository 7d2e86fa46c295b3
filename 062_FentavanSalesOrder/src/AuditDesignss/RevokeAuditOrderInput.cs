/*
 * Declares no properties, so an instance carries no data.
 */
namespace Fentavan.SalesOrder.AuditDesignss
{
    public class RevokeAuditOrderInput
  {

  }
}
