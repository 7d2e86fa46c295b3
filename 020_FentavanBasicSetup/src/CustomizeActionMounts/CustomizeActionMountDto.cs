/*
 * Returns an action mount with its Id and creation and modification audit fields. It also exposes
 * TenantId, which the create and update inputs do not accept.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    public class CustomizeActionMountDto : AuditedEntityDto<Guid>
    {
        public virtual string ActionKey { get; set; }

        public virtual ActionType ActionType { get; set; }

        public virtual ActionExportFileType? ExportFileType { get; set; }

        public virtual string ReportName { get; set; }

        public virtual string SQLExpression { get; set; }

        public virtual string ParameterName { get; set; }

        public virtual string ExportFilePath { get; set; }

        public virtual string ReportPrinter { get; set; }

        public virtual string ReportOutputName { get; set; }

        public virtual string ReportSplitName { get; set; }

        public Guid? TenantId { get; set; }
               /// <summary>
               /// Unlike the members above, UploadSalesOrderField is not virtual.
               /// </summary>
               public string UploadSalesOrderField { get; set; }
        
    }
}
