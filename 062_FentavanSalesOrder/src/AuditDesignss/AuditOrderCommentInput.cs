/*
 * Batch input for Reject, SendBack and Pass: a list of record ids that all share one Comment, plus
 * the ModelChanged flag.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.AuditDesignss
{
  public class AuditOrderCommentInput
  {
    public List<Guid> AuditIds { get; set; }
    public string Comment { get; set; }
    /// <summary>
    /// 审图批注改变： true， 审图批注未改变： false
    /// </summary>
    public bool ModelChanged { get; set; }
  }
}
