/*
 * Output shape for a file-transfer rule with Id and audit fields from AuditedEntityDto; it carries
 * no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.FileTransfers
{
    public class FileTransferDto : AuditedEntityDto<Guid>
    {
        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
        public bool IsEnable { get; set; }
        public Guid? FactoryId { get; set; }
        public bool IsEngineerOrder { get; set; }
        public string TypeName { get; set; }



    }
}
