/*
 * Carries the paging, sorting and filter values for listing package rules. Callers can narrow the
 * list by free text or package-type fields, by nullable decimal ranges on combined height and
 * deviation, and by two optional enum values.
 */
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageRules
{
    public class GetPackageRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PackageTypeCode { get; set; }

        public string PackageTypeName { get; set; }

        public string PackageTypeField { get; set; }

        public string PackageTypeValue { get; set; }

        public decimal? MaxCombineHeightMin { get; set; }
        public decimal? MaxCombineHeightMax { get; set; }

        public decimal? DeviationMin { get; set; }
        public decimal? DeviationMax { get; set; }

        public BoxSequenceType? BoxSequenceType { get; set; }

        public ProductionType? ProductionType { get; set; }
    }
}
