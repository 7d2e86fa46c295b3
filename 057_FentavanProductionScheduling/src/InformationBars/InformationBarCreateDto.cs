/*
 * Input for creating an information bar; Name uses the project's VarcharStringLength attribute
 * with a limit argument of 30 and its own error message instead of StringLength.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Utility.Attributes;

namespace Fentavan.ProductionScheduling.InformationBars
{
    public class InformationBarCreateDto
    {
        [StringLength(20)]
        public string Code { get; set; }
        [VarcharStringLength(30, ErrorMessage = "说明 字符串长度大于30")]
        public string Name { get; set; }
        public int? Length { get; set; }
        public int SequenceNo { get; set; }
    }
}
