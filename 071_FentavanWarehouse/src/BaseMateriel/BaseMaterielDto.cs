/*
 * Returns a base material record to callers, with every field of BaseMaterielCreateDto plus
 * IsBindSupplier. It carries no validation attributes, so the length limits on Code, Name and the
 * department fields are checked on the create input, not here. Enum fields such as BoardsGrain
 * hold the enum's zero value when nothing assigns them.
 */
using Fentavan.Optimization.Boards;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.BaseMateriel
{
    /// <summary>
    /// Id, CreationTime, CreatorId, LastModificationTime and LastModifierId come from the base
    /// class.
    /// </summary>
    public class BaseMaterielDto : AuditedEntityDto<Guid>
    {
        public virtual string Code { get; set; }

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

        public virtual Guid? MaterielBigKindId { get; set; }

        public virtual Guid? MaterielSmallKindId { get; set; }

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

        /// <summary>
        /// Present only on this output type, so a client cannot set it through
        /// BaseMaterielCreateDto.
        /// </summary>
        public bool IsBindSupplier { get; set; }

        public string MeasurementUnits { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public string PicKingTypeCode { get; set; }

        public BaseMaterielType BaseMaterielType { get; set; }

        /// <summary>
        /// The initializers set IsSubMaterial and IsTakeDown to false, which is also the bool
        /// default.
        /// </summary>
        public bool IsSubMaterial { get; set; } = false;

        public BoardsGrainType BoardsGrain { get; set; }

        public bool IsTakeDown { get; set; } = false;

    }
}
