/*
 * Holds one template detail for editing: its caption, target entity and property name, required
 * flag, default value, ShowIndex and owning template id, with a Copy method.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.ViewModels
{
    public class IXExcelTemplateDetailView
    {
        public virtual Guid Id { get; set; }
        public virtual Guid? TenantId { get; set; }
        public virtual string Caption { get; set; }
        public virtual string EntityName { get; set; }
        public virtual string PropertyName { get; set; }
        public virtual bool IsRequired { get; set; }
        public virtual string DefaultValue { get; set; }
        public virtual int ShowIndex { get; set; }
        public virtual Guid? IXExcelTemplateId { get; set; }

        /// <summary>
        /// Copies every property into a new instance. All of them are value types or strings, so
        /// later edits to the copy leave the original unchanged.
        /// </summary>
        public IXExcelTemplateDetailView Copy()
        {
            return new IXExcelTemplateDetailView()
            {
                Id = Id,
                TenantId = TenantId,
                Caption = Caption,
                EntityName = EntityName,
                PropertyName = PropertyName,
                IsRequired = IsRequired,
                DefaultValue = DefaultValue,
                ShowIndex = ShowIndex,
                IXExcelTemplateId = IXExcelTemplateId,
            };
        }
    }
}
