/*
 * Update input matching the create input's fields and checks; SequenceNo is a plain int while
 * Length may be null.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Utility.Attributes;

namespace Fentavan.ProductionScheduling.InformationBars
{
    public class InformationBarUpdateDto
    {
        [StringLength(20)]
        public string Code { get; set; }
        [VarcharStringLength(30, ErrorMessage = "说明 字符串长度大于30")]
        public string Name { get; set; }
        public int? Length { get; set; }
        public int SequenceNo { get; set; }
    }
}
