/*
 * Holds the customer fields shared by create and update requests. Only CustomerName is required,
 * and most text fields carry length caps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Customers
{
    public class CustomerCreateOrUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string CustomerName { get; set; }

        [StringLength(50)]
        public string Phone { get; set; }

        [StringLength(50)]
        public string Sex { get; set; }

        /// <summary>
        /// Age is a plain int, so an age the caller leaves out stays 0.
        /// </summary>
        public int Age { get; set; }

        [StringLength(50)]
        public string Salesman { get; set; }

        [StringLength(150)]
        public string Address { get; set; }

        [StringLength(150)]
        public string CustomerType { get; set; }

        [StringLength(150)]
        public string WoodNetOrderId { get; set; }

        /// <summary>
        /// Remark has no length limit, unlike the other text fields.
        /// </summary>
        public string Remark { get; set; }
        public bool IsEnable { get; set; }

        public Guid DealerId { get; set; }
    }
}
