/*
 * Output shape for a file-transfer detail; EntityDto<Guid> supplies only the Id, without audit
 * fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.FileTransferDetails
{
    public class FileTransferDetailDto : EntityDto<Guid>
    {
        public string TargetPath { get; set; }
        public bool IsEnable { get; set; }
        public Guid? FactoryId { get; set; }
        public Guid? FileTransferId { get; set; }
    }
}
