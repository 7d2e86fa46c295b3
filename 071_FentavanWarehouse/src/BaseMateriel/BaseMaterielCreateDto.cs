/*
 * Carries the fields a client sends to create a base material record, and inherits Id and the
 * creation and modification audit fields from AuditedEntityDto<Guid>. Only Code and Name are
 * required. Every other field is optional at validation time: nullable decimals, dates and Guids
 * may be left unset, and the int and bool fields fall back to 0 or false when omitted.
 */
using Fentavan.Optimization.Boards;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class BaseMaterielCreateDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and StringLength allows 1 to 80
        /// characters.
        /// </summary>
        [Required]
        [StringLength(80,MinimumLength = 1)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Same rule as Code, with a cap of 150 characters.
        /// </summary>
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string Name { get; set; }

        public virtual Guid? ParentId { get; set; }

        public virtual string NodeIndex { get; set; }

        public virtual string ItemCode { get; set; }

        public virtual string ItemName { get; set; }

        public virtual bool IsLeaf { get; set; }

        public virtual string MappingName { get; set; }

        public virtual byte[] PictureImage { get; set; }

        public virtual string UnitCode { get; set; }

        public virtual string UnitName { get; set; }

        public virtual string SupplierMaterialName { get; set; }

        public virtual string Specifications { get; set; }

        public virtual string Remark { get; set; }
        
        public virtual string Auditor { get; set; }

        public virtual DateTime? AuditDatetime { get; set; }

        public virtual decimal? Length { get; set; }

        public virtual decimal? Width { get; set; }

        public virtual decimal? Thk { get; set; }

        public virtual string EnvironmentalPGrade { get; set; }

        public virtual ComputeType computeType { get; set; }

        public virtual Status status { get; set; }

        public virtual Guid? MaterielSmallKindId { get; set; }

        public virtual Guid? MaterielBigKindId { get; set; }
        
        public virtual OutboundMode OutboundMode { get; set; }

        public int InventoryNumber { get; set; }

        public int SafetyStock { get; set; }

        public int SafetyWarningNumber { get; set; }

        public virtual bool IsStagnantMaterials { get; set; }

        public virtual int DeadDays { get; set; }

        public virtual int ProcurementCycle { get; set; }

        public virtual string ItemTypeDesc { get; set; }

        public virtual string MaterialNumber { get; set; }

        public decimal? MeasurementValue { get; set; }

        public decimal? MeasurementUnit { get; set; }

        public string MeasurementUnits { get; set; }

        /// <summary>
        /// Optional despite the cap of 20 characters, because StringLength lets null through.
        /// </summary>
        [StringLength(20)]
        public string DepartmentCode { get; set; }

        /// <summary>
        /// Optional, capped at 50 characters.
        /// </summary>
        [StringLength(50)]
        public string DepartmentName { get; set; }

        public string PicKingTypeCode { get; set; }

        public BaseMaterielType BaseMaterielType { get; set; }

        public bool IsSubMaterial { get; set; } = false;

        public BoardsGrainType BoardsGrain { get; set; }

        public bool IsTakeDown { get; set; } = false;


    }
}
