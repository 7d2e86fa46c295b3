/*
 * Output shape of a scrap ledger with a Guid Id and audit fields; ScrapLedgerImportDto and
 * ScrapLedgerWithNavigationPropertiesDto both embed it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.ScrapLedgers
{
    public class ScrapLedgerDto : AuditedEntityDto<Guid>
    {
        public string Code { get; set; }

        public string WoodType { get; set; }

        public string ApplicationComponentType { get; set; }

        public string ApplicationSeries { get; set; }

        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Thk { get; set; }

    }
}
