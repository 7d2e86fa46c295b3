/*
 * Output shape of a file-transfer setting, with Id and audit fields from AuditedEntityDto<Guid>
 * and a nullable FactoryId that may be unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderFileTransfers
{
    public class CatalogProductOrderFileTransferDto : AuditedEntityDto<Guid>
    {
        public Guid? FactoryId { get; set; }
        public bool IsEnable { get; set; }
        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
    }
}
