/*
 * Read model for a customize button. It has the same fields as the create and update inputs but no
 * validation attributes, plus the Id and audit fields inherited from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CustomizeButtons
{
    public class CustomizeButtonDto : AuditedEntityDto<Guid>
    {
        public string ButtonName { get; set; }

        public string ButtonImage { get; set; }

        public ButtonType ButtonType { get; set; }

        /// <summary>
        /// Nullable, as on the inputs, so a button can come back with no export file type.
        /// </summary>
        public ExportFileType? ExportFileType { get; set; }

        public string ReportName { get; set; }

        public string SQLExpression { get; set; }

        public string PermissionName { get; set; }

        public string RolePermission { get; set; }

        public string UserPermission { get; set; }

        public string ParameterName { get; set; }

        public string ExportFilePath { get; set; }

        public string ReportPrinter { get; set; }

        public string ReportOutputName { get; set; }

        public string IPCName { get; set; }

        public string ResultSQLExpression { get; set; }

        public bool IsGroup { get; set; }

        public string UploadSalesOrderField { get; set; }

    }
}
