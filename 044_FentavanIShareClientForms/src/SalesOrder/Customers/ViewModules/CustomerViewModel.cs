/*
 * A plain customer row whose DealerId and DealerName tie it to one dealer.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Customers.ViewModules
{
    /// <summary>
    /// A customer row of the customer screen, as the server's customer record.
    /// </summary>
    public class CustomerViewModel
    {
        public Guid Id { get; set; }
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
        /// <summary>
        /// Not nullable, so a customer with no dealer holds Guid.Empty here.
        /// </summary>
        public Guid DealerId { get; set; }
        public string DealerName { get; set; }
    }
}
