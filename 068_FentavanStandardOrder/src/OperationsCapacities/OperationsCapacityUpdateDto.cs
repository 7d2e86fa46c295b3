using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.OperationsCapacities
{
    /// <summary>
    /// Input for updating the capacity of an operation; OpCode as OperationsCapacityConsts.
    /// </summary>
    public class OperationsCapacityUpdateDto
    {
        [StringLength(OperationsCapacityConsts.OpCodeMaxLength)]
        public string OpCode { get; set; }
        public decimal Cnt { get; set; }
    }
}
