/*
 * Carries the input for one judgment record of an after-sales order: who is responsible, why, the
 * outcome, and five separate cost amounts, with an optional link to an after-sales order id. Lists
 * of it travel inside AfterSalesOrderUpdateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.AfterSalesOrderJudgments
{
    public class AfterSalesOrderJudgmentCreateDto
    {
        
        [StringLength(100)]
        public string ResponsibleParty { get; set; }
        
        [StringLength(100)]
        public string ResponsibleDepartment { get; set; }
        
        [StringLength(256)]
        public string ResponsiblePeople { get; set; }
        
        [StringLength(500)]
        public string AfterSalesReasons { get; set; }
        
        [StringLength(100)]
        public string ProcessingResult { get; set; }
        /// <summary>
        /// The costs are decimal, so sums of them stay exact in base ten.
        /// </summary>
        public decimal MaterialCost { get; set; }
        public decimal AdditionalCost { get; set; }
        public decimal LogisticsCost { get; set; }
        public decimal InstallationCost { get; set; }
        public decimal OtherCost { get; set; }
        public Guid? AfterSalesOrderId { get; set; }

    }
}
