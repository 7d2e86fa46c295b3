/*
 * Output shape of a stored optimize setting. It carries every create field plus SettingStatus, and
 * inherits the Guid Id and the creation and modification audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public class OptimizeSettingDto : AuditedEntityDto<Guid>
    {
        public string IpAddress { get; set; }

        public string OptimizePath { get; set; }

        public string UserNamePath { get; set; }

        public string OptimizeImportParameter { get; set; }

        public string SawPath { get; set; }

        /// <summary>
        /// Unlike the query input, these flags are non-nullable and always hold a value.
        /// </summary>
        public bool ExportMdb { get; set; }

        public bool ExportXls { get; set; }

        public bool ExportXlsx { get; set; }

        public bool IsDockMaterial { get; set; }

        public bool SplitSawFile { get; set; }

        public bool IsRemainMaterial { get; set; }

        public bool IsGenerateSawByOperationCode { get; set; }

        public bool IsDeleteMdbFile { get; set; }

        public string SawFileName { get; set; }

        public SawType SawType { get; set; }

        /// <summary>
        /// SettingStatus is absent from the create input, so a client cannot supply it through that
        /// DTO at creation.
        /// </summary>
        public SettingStatus SettingStatus { get; set; }

        public bool IsEnable { get; set; }

        public string CuttingRule { get; set; }

        public OptimizedSawFolder OptimizedSawFolder { get; set; }

        public virtual bool IsSaveSawFile { get; set; }

        public virtual bool IsStandarPart { get; set; }

        public virtual string FCodes { get; set; }


        public virtual string FNames { get; set; }


    }
}
