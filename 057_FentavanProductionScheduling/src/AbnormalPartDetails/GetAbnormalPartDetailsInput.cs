/*
 * Filter and paging input shared by both detail list queries. The base class contributes
 * SkipCount, MaxResultCount and Sorting. The remaining properties are optional filters, and the
 * Min and Max pairs bound the three numeric dimensions.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public class GetAbnormalPartDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string PlanNo { get; set; }
        /// <summary>
        /// SupplementNo has no counterpart on the detail DTOs.
        /// </summary>
        public string SupplementNo { get; set; }
        public string OrderId { get; set; }
        public string DetailName { get; set; }
        public string Barcode { get; set; }
        public string Matid { get; set; }
        public string Matgrid { get; set; }
        public string Matname { get; set; }
        public float? ClengMin { get; set; }
        public float? ClengMax { get; set; }
        public float? CWidthMin { get; set; }
        public float? CWidthMax { get; set; }
        public float? CThkMin { get; set; }
        public float? CThkMax { get; set; }
        public Guid? AbnormalPartId { get; set; }
        public string AbnormalRemark { get; set; }
        public string Responsible { get; set; }
        public string Station { get; set; }
        public string Process { get; set; }
        public string WorkGroup { get; set; }
        public decimal? Cost { get; set; }
        /// <summary>
        /// A nullable bool, so it can be left unset as well as set to true or false.
        /// </summary>
        public bool? IsAbnormalPartIdNull { get; set; }
    }
}
