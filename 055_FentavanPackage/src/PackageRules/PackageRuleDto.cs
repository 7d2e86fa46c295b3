/*
 * Output shape of a package rule; AuditedEntityDto<Guid> supplies the Id and audit fields, and the
 * rest mirrors the create input without validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageRules
{
    public class PackageRuleDto : AuditedEntityDto<Guid>
    {
        public string PackageTypeCode { get; set; }
        public string PackageTypeName { get; set; }
        public string PackageTypeField { get; set; }
        public string PackageTypeValue { get; set; }
        /// <summary>
        /// Both decimals are passed through as they are, with no bounds set here.
        /// </summary>
        public decimal MaxCombineHeight { get; set; }
        public decimal Deviation { get; set; }
        
        public BoxSequenceType BoxSequenceType { get; set; }
        public ProductionType ProductionType { get; set; }
    }
}
