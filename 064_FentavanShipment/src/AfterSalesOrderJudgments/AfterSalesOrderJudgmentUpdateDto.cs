/*
 * Input for updating a judgment: the read DTO's fields minus Id and audit fields. Text caps count
 * characters, for example 100 for ResponsibleParty and 256 for ResponsiblePeople.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.AfterSalesOrderJudgments
{
    public class AfterSalesOrderJudgmentUpdateDto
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
        /// The five costs carry no range attribute, so negative amounts pass validation.
        /// </summary>
        public decimal MaterialCost { get; set; }

        public decimal AdditionalCost { get; set; }


        public decimal LogisticsCost { get; set; }


        public decimal InstallationCost { get; set; }


        public decimal OtherCost { get; set; }

        public Guid? AfterSalesOrderId { get; set; }
    }
}
