/*
 * Carries replacement values for a prepare-detail-to-machine record; unlike the create input, it
 * sets no default ProcessStatus, so an unset value stays at the enum's zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.BatchMaterialPrepareAssignDatas
{
    public class BatchMaterialPrepareAssignDataUpdateDto
    {
        public Guid BatchMaterialPrepareDetailId { get; set; }
        [StringLength(50)]
        public string CardNumber { get; set; }
        public Guid MachineId { get; set; }
        [StringLength(20)]
        public string MachineCode { get; set; }
        public decimal Quantity { get; set; }

        public ProcessStatus ProcessStatus { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
