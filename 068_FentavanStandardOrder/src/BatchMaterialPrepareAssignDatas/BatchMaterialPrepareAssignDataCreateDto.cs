/*
 * Input to create a record that ties a material prepare detail to a machine and a card.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.BatchMaterialPrepareAssignDatas
{
    public class BatchMaterialPrepareAssignDataCreateDto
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

        public BatchMaterialPrepareAssignDataCreateDto()
        {
            // Enum.GetValues sorts members by their unsigned value, so [0] picks the lowest, e.g.
            // 0 for members 0, 1 and 2; an empty enum would throw here.
            ProcessStatus = ((ProcessStatus[])Enum.GetValues(typeof(ProcessStatus)))[0];
        }
    }
}
