/*
 * Order work station data returned to callers: the ABP audited-entity fields (Guid Id, creation
 * and last-modification time and user) plus IP address, enabled flag and running status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderWorkStations
{
    public class OrderWorkStationDto : AuditedEntityDto<Guid>
    {
        public string IPAddress { get; set; }

        
        public bool IsEnable { get; set; }

        public RunningStatusType RunningStatus { get; set; }

    }
}
