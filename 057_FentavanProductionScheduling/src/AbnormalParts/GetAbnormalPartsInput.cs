/*
 * Query input for listing abnormal parts: inherited paging and sorting fields plus optional text
 * filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public class GetAbnormalPartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string Handler { get; set; }
        public string Description { get; set; }
        public bool? IsGenerate { get; set; }
        public string SupplementNo { get; set; }
        public string Operator { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// Not nullable, so a request that omits it still carries the enum's default value, unlike
        /// the nullable IsGenerate.
        /// </summary>
        public AbnormalPartStatus AbnormalPartStatus { get; set; }
    }
}
