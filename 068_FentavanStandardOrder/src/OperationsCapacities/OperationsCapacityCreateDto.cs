using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.OperationsCapacities
{
    /// <summary>
    /// Input for creating the capacity of an operation; OpCode as OperationsCapacityConsts.
    /// </summary>
    public class OperationsCapacityCreateDto
    {
        [StringLength(OperationsCapacityConsts.OpCodeMaxLength)]
        public string OpCode { get; set; }
        public decimal Cnt { get; set; }
    }
}
