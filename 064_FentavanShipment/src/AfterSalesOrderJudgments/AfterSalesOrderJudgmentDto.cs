/*
 * Read model for an after-sales judgment. It holds the Guid Id and audit fields from the ABP base
 * class, the responsibility text fields, five decimal cost components and an optional parent
 * after-sales order id.
 */
using System;
using Fentavan.Shipment.AfterSalesOrders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderJudgments
{
    public class AfterSalesOrderJudgmentDto : AuditedEntityDto<Guid>
    {
        public string ResponsibleParty { get; set; }
        public string ResponsibleDepartment { get; set; }
        public string ResponsiblePeople { get; set; }
        public string AfterSalesReasons { get; set; }
        public string ProcessingResult { get; set; }

        public decimal MaterialCost { get; set; }

        public decimal AdditionalCost { get; set; }


        public decimal LogisticsCost { get; set; }


        public decimal InstallationCost { get; set; }


        public decimal OtherCost { get; set; }

        public Guid? AfterSalesOrderId { get; set; }
    }
}
