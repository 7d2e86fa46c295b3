/*
 * Returns one import-order log entry with its Id and audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductImportOrderLogs
{
    public class CatalogProductImportOrderLogDto : AuditedEntityDto<Guid>
    {
        public string Handler { get; set; }
        public string OrderId { get; set; }
    }
}
