/*
 * Two input shapes for the EngineCsvInformation record, one for creating and one for updating,
 * each with the same fields and the same data-annotation limits. The limits apply only where a
 * DataAnnotations validator runs over the object, and there a request that breaks one fails
 * validation. The two classes repeat each other field for field, so a limit changed in one must
 * also be changed in the other to keep create and update in step.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineCsvInformations
{
    public class EngineCsvInformationCreateDto
    {
        /// <summary>
        /// StringLength only caps the length, so null passes and the field stays optional.
        /// </summary>
        [StringLength(100)]
        public string CuttingRule { get; set; }
        [StringLength(4000)]
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only values, and
        /// StringLength(255) rejects anything longer: a 256-character name fails, a 255-character
        /// one passes.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }
        [StringLength(50)]
        public string ImportPartOptParams { get; set; }
        [StringLength(50)]
        public string ImportPartSawParams { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        [Required]
        public int OptimizationType { get; set; }
        [Required]
        public int OptimizeStatus { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(100)]
        public string ParentPlanNo { get; set; }
        public DateTime? StartTime { get; set; }
        [StringLength(20)]
        public string UpdateStatus { get; set; }
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// Nullable, unlike the other int fields, so a request can leave it without a value.
        /// </summary>
        public int? priority { get; set; }
        [StringLength(100)]
        public string Params { get; set; }
        [StringLength(200)]
        public string ZipName { get; set; }
        public bool IsHasBDX { get; set; }
        public DateTime? AllocationTime { get; set; }
        public virtual Guid? ParentId { get; set; }
        /// <summary>
        /// StringLength(42) caps the allocation number at 42 characters; null is still accepted
        /// because the field is not Required.
        /// </summary>
        [StringLength(42)]
        public virtual string AllocationNo { get; set; }
        public virtual int Information { get; set; }
        public int Sequence { get; set; }
        [StringLength(50)]
        public string ImportPartOptParamList { get; set; }
        [StringLength(50)]
        public string TaskNo { get; set; }
    }

    /// <summary>
    /// Mirrors the create DTO field for field, with the same Required and StringLength limits.
    /// </summary>
    public class EngineCsvInformationUpdateDto
    {
        [StringLength(100)]
        public string CuttingRule { get; set; }
        [StringLength(4000)]
        public string ExceptionMsg { get; set; }
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }
        [StringLength(50)]
        public string ImportPartOptParams { get; set; }
        [StringLength(50)]
        public string ImportPartSawParams { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        [Required]
        public int OptimizationType { get; set; }
        [Required]
        public int OptimizeStatus { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(100)]
        public string ParentPlanNo { get; set; }
        public DateTime? StartTime { get; set; }
        [StringLength(20)]
        public string UpdateStatus { get; set; }
        public DateTime? UpdateTime { get; set; }
        public int? priority { get; set; }
        [StringLength(100)]
        public string Params { get; set; }
        [StringLength(200)]
        public string ZipName { get; set; }
        public bool IsHasBDX { get; set; }
        public DateTime? AllocationTime { get; set; }
        public virtual Guid? ParentId { get; set; }
        [StringLength(42)]
        public virtual string AllocationNo { get; set; }
        public virtual int Information { get; set; }
        public int Sequence { get; set; }
        [StringLength(50)]
        public string ImportPartOptParamList { get; set; }
        [StringLength(50)]
        public string TaskNo { get; set; }
    }
}
