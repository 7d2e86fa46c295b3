using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderUnits
{
    /// <summary>
    /// Input for updating a unit; code and name are required, lengths as StandardOrderUnitConsts.
    /// </summary>
    public class StandardOrderUnitUpdateDto
    {
        [Required]
        [StringLength(StandardOrderUnitConsts.UnitCodeMaxLength)]
        public string UnitCode { get; set; }
        [Required]
        public string UnitName { get; set; }
        public UnitType UnitType { get; set; }
        [StringLength(StandardOrderUnitConsts.UnitFormulaMaxLength)]
        public string UnitFormula { get; set; }
    }
}
