/*
 * Shapes for a form field mapping: name, mapping type, remark, enable flag, mapping rules and an
 * optional tenant. Create and update take the rules as a list of name/value pairs. The output
 * holds them as a single string, so the two sides carry the rules in different forms. The query
 * input filters only on values that are set, since each filter is nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.FormFieldMappings
{
    public class FormFieldMappingCreateDto
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public FormFieldMappingModule MappingType { get; set; }
        
        public string Remark { get; set; }

        /// <summary>
        /// [Required] cannot fail on a bool, so an omitted value binds as false.
        /// </summary>
        [Required]
        public bool IsEnable { get; set; }

        /// <summary>
        /// Rejects a null list but accepts an empty one, since [Required] checks only for null
        /// here.
        /// </summary>
        [Required]
        public List<NameValue> MappingRules { get; set; }
        
        public Guid? TenantId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormFieldMappings
{
    public class FormFieldMappingDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public FormFieldMappingModule MappingType { get; set; }

        public string Remark { get; set; }
        
        public bool IsEnable { get; set; }

        /// <summary>
        /// A single string, unlike the list of name/value pairs taken on input.
        /// </summary>
        public string MappingRules { get; set; }
        
        public Guid? TenantId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormFieldMappings
{
    public class FormFieldMappingUpdateDto
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public FormFieldMappingModule MappingType { get; set; }

        public string Remark { get; set; }

        [Required]
        public bool IsEnable { get; set; }

        [Required]
        public List<NameValue> MappingRules { get; set; }

        public Guid? TenantId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormFieldMappings
{
    public class GetFormFieldMappingsInput : PagedAndSortedResultRequestDto
    {
        public string? Filter { get; set; }
        
        public string? Name { get; set; }

        /// <summary>
        /// Nullable so that "no filter" can be told apart from the enum's first member.
        /// </summary>
        public FormFieldMappingModule? MappingType { get; set; }

        /// <summary>
        /// Nullable so that an absent filter differs from filtering on false.
        /// </summary>
        public bool? IsEnable { get; set; }
    }
}
