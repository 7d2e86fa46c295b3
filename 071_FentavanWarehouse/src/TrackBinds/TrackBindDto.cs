/*
 * Carries a track bind. FullAuditedEntityDto<Guid> adds Id, audit fields and the soft-delete
 * fields IsDeleted, DeleterId and DeletionTime.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.TrackBinds
{
    public class TrackBindDto : FullAuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public Guid? TrackLineId { get; set; }

        public Guid? TrayId { get; set; }

        public string UPI { get; set; }


    }
}
