/*
 * One file within a multi-file upload, holding required bytes, a name, a type and an optional
 * factory order Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderFiles
{
    public class SalesOrderJsonFileDto
    {
        public Guid? FactoryOrderId { get; set; }
        [Required]
        public byte[] Bytes { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
    }
}
