/*
 * Returns a customer with Id and the creation, modification and deletion audit fields from
 * FullAuditedEntityDto<Guid>. Beyond the shared fields it adds CustomerCode and the dealer's name
 * alongside DealerId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Customers
{
    public class CustomerDto : FullAuditedEntityDto<Guid>
    {
        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string Sex { get; set; }

        public int Age { get; set; }

        public string Salesman { get; set; }

        public string Phone { get; set; }

        public string Address { get; set; }

        public string CustomerType { get; set; }

        public string WoodNetOrderId { get; set; }

        public string Remark { get; set; }

        public bool IsEnable { get; set; }
        public Guid DealerId { get; set; }
        public string DealerName { get; set; }
    }
}
