/*
 * Returns one stored check log entry with the same fields as the create and update inputs, plus a
 * Guid Id and the creation and modification audit fields inherited from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.AuditOrderCheckLogs
{
    public class AuditOrderCheckLogDto : AuditedEntityDto<Guid>
    {
        public Guid OrderId { get; set; }
        public string OrderNo { get; set; }
        public string Barcode { get; set; }
        public CheckOrderType CheckOrderType { get; set; }
        public Guid ModuleId { get; set; }
        public string ModuleName { get; set; }
        public string ModuleAlias { get; set; }
        public Guid ParentModuleId { get; set; }
        public string ParentModuleName { get; set; }
        public string ParentModuleAlias { get; set; }
        public string ErrorMessage { get; set; }
        public int ErrorLevel { get; set; }
        public Guid ItemDetailId { get; set; }
    }
}
