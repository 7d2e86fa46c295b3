/*
 * Carries an area record as flat properties: a Guid Id, optional tenant and parent ids, a
 * LevelType number, a LevelTree string, a name and a remark.
 */
using System;
namespace Fentavan.Intergration.Domain.Shared.BasicSetups.Areas
{
	public class AreaEto
	{
		public Guid Id { get; set; }
		public virtual Guid? TenantId { get; set; }
		public virtual Guid? ParentId { get; set; }
		public virtual int LevelType { get; set; }
		public virtual string LevelTree { get; set; }
		public virtual string Name { get; set; }
		public virtual string Remark { get; set; }
	}
}
