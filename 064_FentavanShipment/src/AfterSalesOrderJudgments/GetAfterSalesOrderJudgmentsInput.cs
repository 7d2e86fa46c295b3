/*
 * Query input for listing judgments. It has paging and sorting from the ABP base class, text
 * filters, FilterText and an optional AfterSalesOrderId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderJudgments
{
    public class GetAfterSalesOrderJudgmentsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ResponsibleParty { get; set; }
        public string ResponsibleDepartment { get; set; }
        public string ResponsiblePeople { get; set; }
        public string AfterSalesReasons { get; set; }
        public string ProcessingResult { get; set; }
        /// <summary>
        /// Each cost has a nullable Min and Max, so a caller can bound a cost on one side only. For
        /// example, MaterialCostMin = 100 with MaterialCostMax left null.
        /// </summary>
        public decimal? MaterialCostMin { get; set; }
        public decimal? MaterialCostMax { get; set; }

        public decimal? AdditionalCostMin { get; set; }
        public decimal? AdditionalCostMax { get; set; }


        public decimal? LogisticsCostMin { get; set; }
        public decimal? LogisticsCostMax { get; set; }


        public decimal? InstallationCostMin { get; set; }
        public decimal? InstallationCostMax { get; set; }


        public decimal? OtherCostMin { get; set; }
        public decimal? OtherCostMax { get; set; }

        public Guid? AfterSalesOrderId { get; set; }
    }
}
