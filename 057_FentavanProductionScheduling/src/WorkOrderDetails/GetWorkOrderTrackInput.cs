/*
 * Paged and sorted query input for work order tracking. Status starts as WonoStatus.Current rather
 * than null, so it is null only when a caller sends null explicitly.
 */
using System;
using System.Collections.Generic;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class GetWorkOrderTrackInput : PagedAndSortedResultRequestDto
    {
        public string OrderId { get; set; }
        public string Upi { get; set; }
        public WonoStatus? Status { get; set; } = WonoStatus.Current;
        /// <summary>
        /// A list filter on operation codes; it stays null when not supplied.
        /// </summary>
        public List<string> Opcodes { get; set; }
        public Guid? MachineId { get; set; }
        public string solutionCode { get; set; }

        public bool? isRework { get; set; }
    }
}
