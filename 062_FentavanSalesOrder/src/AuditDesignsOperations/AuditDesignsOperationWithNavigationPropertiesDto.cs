/*
 * Wrapper around one operation DTO that has no other properties.
 */
namespace Fentavan.SalesOrder.AuditDesignsOperations
{
  public class AuditDesignsOperationWithNavigationPropertiesDto
  {
    public AuditDesignsOperationDto AuditDesignsOperation { get; set; }
  }
}
