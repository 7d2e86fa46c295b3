/*
 * Request and result types for uploading one XML file to a sales order, where Bytes is required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class UploadVJXmlDto
    {
        public Guid SalesOrderId { get; set; }

        [Required]
        public byte[] Bytes { get; set; }

        public string FileName { get; set; }

        public string OrderId { get; set; }
    }

    public class UploadVJXmlResultDto
    {
        public string FileName { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Defaults to true, so a result reports failure only when this is set to false.
        /// </summary>
        public bool IsSuccess { get; set; } = true;
    }
}
