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
        /// The part id as the create DTO takes it (text of up to 80 characters); PARTS_ID is the
        /// integer part key kept beside it.
        /// </summary>
        public string PartId { get; set; }

        public int PARTS_ID { get; set; }

        public Guid? OrderItemDetailId { get; set; }
    }
}
