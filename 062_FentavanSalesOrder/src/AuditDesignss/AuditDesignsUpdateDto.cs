/*
 * Update input whose only editable field is SeparatePallet, capped at 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.AuditDesignss
{
  public class AuditDesignsUpdateDto
  {
    [StringLength(50)]
    public virtual string SeparatePallet { get; set; }

  }
}
