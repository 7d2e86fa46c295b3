/*
 * Wrapper around one audit-design DTO that has no other properties.
 */
namespace Fentavan.SalesOrder.AuditDesignss
{
  public class AuditDesignsWithNavigationPropertiesDto
  {
    public AuditDesignsDto AuditDesigns { get; set; }
  }
}
