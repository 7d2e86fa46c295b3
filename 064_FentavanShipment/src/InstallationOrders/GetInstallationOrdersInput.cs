/*
 * Query for listing installation orders: ABP paging and sorting plus optional text, customer,
 * status and id values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.InstallationOrders
{
    public class GetInstallationOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string InstallationOrderNo { get; set; }

        public string SalesOrderId { get;set; }

        public string OrderId { get; set; }

        public string CustomerName { get; set; }
        
        public string CustomerCode { get; set; }

        public string CustomerAddress { get; set; }

        public string CustomerPhone { get; set; }

        public string Remark { get; set; }

        public string InstallerName { get; set; }

        public InstallationStatus? InstallationStatus { get; set; }

        public string DealerShipName { get; set; }

        /// <summary>
        /// Not nullable, so an unset value reads as 0 and cannot be told apart from an explicit 0;
        /// Status below behaves the same.
        /// </summary>
        public decimal ProjectedArea { get; set; }

        public Guid? CustomerId { get; set; }

        public int Status { get; set; }

    }

   

}
