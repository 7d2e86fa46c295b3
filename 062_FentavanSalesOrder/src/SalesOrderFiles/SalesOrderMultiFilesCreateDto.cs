/*
 * Bundles a nullable list of JSON file entries under one required sales order Guid.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace Fentavan.SalesOrder.SalesOrderFiles
{
    public class SalesOrderMultiFilesCreateDto
    {
        public List<SalesOrderJsonFileDto>? JsonFiles { get; set; }
        [Required]
        public Guid SalesOrderId { get; set; }

    }
}
