/*
 * Carries a log entry's text fields (display name, order id as a string, parameter, remark,
 * handler) plus an optional tenant id, with no Id of its own.
 */
using System;
namespace Fentavan.Intergration.Domain.Shared.BasicSetups.SystemLogs.Etos
{
	public class SystemLogEto
	{
		public Guid? TenantId { get; set; }
		public virtual string DisplayName { get; set; }
		public virtual string OrderId { get; set; }
		public virtual string Parameter { get; set; }
		public virtual string Remark { get; set; }
		public virtual string Handler { get; set; }
	}
}
