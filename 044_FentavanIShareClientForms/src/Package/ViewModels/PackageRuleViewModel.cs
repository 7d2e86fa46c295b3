/*
 * Holds the editable fields of a package rule header: type code and name, optional type field and
 * value, combined height, deviation, box sequencing and workshop type. The profile maps it from
 * PackageRuleDto and onto the create and update DTOs by member name.
 */
using Fentavan.Package.PackageRules;
using Fentavan.SplitOrder.Orders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.ViewModels
{
    public class PackageRuleViewModel
    {
        /// <summary>
        /// Id is hidden from the editor but still maps by name to the update DTO, so a save targets
        /// the existing rule.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }


        /// <summary>
        /// 包装类型编号
        /// </summary>
        [Required]
        [StringLength(20)]
        public string PackageTypeCode { get; set; }

        /// <summary>
        /// 包装类型名称
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PackageTypeName { get; set; }
        /// <summary>
        /// 包装类型字段
        /// </summary>
        [StringLength(255)]
        public string PackageTypeField { get; set; }

        /// <summary>
        /// 包装类型值
        /// </summary>
        [StringLength(255)]
        public string PackageTypeValue { get; set; }

        /// <summary>
        /// 最大组合高度
        /// </summary>

        public decimal MaxCombineHeight { get; set; }


        /// <summary>
        /// 偏离x
        /// </summary>

        public decimal Deviation { get; set; }



        /// <summary>
        /// 排序类型
        /// </summary>
        [Required]
        public BoxSequenceType BoxSequenceType { get; set; }


        /// <summary>
        /// 所属车间类型
        /// </summary>
        public ProductionType ProductionType { get; set; }



    }
}
