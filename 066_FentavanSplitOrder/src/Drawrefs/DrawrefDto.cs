using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Drawrefs
{
    /// <summary>
    /// Drawing reference as read back. AssemblyId and ProductId are not returned.
    /// </summary>
    public class DrawrefDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public string DrawName { get; set; }

        public string DrawTyp { get; set; }

        public string PartTyp { get; set; }

        /// <summary>
        /// PartId here is an int, while the create DTO's PartId is a string.
        /// </summary>
        public int PartId { get; set; }

        public Guid? OrderItemDetailId { get; set; }
    }
}
