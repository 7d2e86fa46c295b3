/*
 * Carries the editable fields of one base material for UpdateAsync and Approve, which both take it
 * together with the record's Guid. Validation comes from DataAnnotations, and only Code and Name
 * are required, so null, empty or whitespace-only values for those two are rejected. Every other
 * string may be null. Nullable members such as ParentId, the dimensions and the kind ids let a
 * caller send no value. The int, bool and enum members have no such state, so an omitted one
 * arrives as 0, false or the enum default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Warehouse.DepartmentandUsers;
using Fentavan.Optimization.Boards;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class BaseMaterielUpdateDto
    {
        /// <summary>
        /// Required plus a minimum length of 1 rejects an empty code, and an 81-character code
        /// fails the 80-character limit.
        /// </summary>
        [Required]
        [StringLength(80, MinimumLength = 1)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Same rule as Code with a higher cap: 150 characters pass and 151 fail.
        /// </summary>
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Null leaves the material without a parent; this type does not check that a non-null Guid
        /// exists.
        /// </summary>
        public virtual Guid? ParentId { get; set; }

        public virtual string NodeIndex { get; set; }

        public virtual string ItemCode { get; set; }

        public virtual string ItemName { get; set; }

        public virtual bool IsLeaf { get; set; }

        public virtual string MappingName { get; set; }
        /// <summary>
        /// Raw image bytes with no length attribute, so this type puts no limit on their size.
        /// </summary>
        public virtual byte[] PictureImage { get; set; }
        public virtual string UnitCode { get; set; }

        public virtual string UnitName { get; set; }

        public virtual string SupplierMaterialName { get; set; }

        public virtual string Specifications { get; set; }

        public virtual string Remark { get; set; }

        /// <summary>
        /// Length, Width and Thk are nullable decimals, so an unmeasured dimension can be sent as
        /// null instead of 0.
        /// </summary>
        public virtual decimal? Length { get; set; }

        public virtual decimal? Width { get; set; }

        public virtual decimal? Thk { get; set; }

        public virtual string EnvironmentalPGrade { get; set; }

        /// <summary>
        /// computeType and status are non-nullable enums, so an omitted value arrives as the enum's
        /// default, not as absent.
        /// </summary>
        public virtual ComputeType computeType { get; set; }

        public virtual Status status { get; set; }

        public virtual Guid? MaterielSmallKindId { get; set; }

        public virtual Guid? MaterielBigKindId { get; set; }

        /// <summary>
        /// 物料出库模式
        /// </summary>
        public virtual OutboundMode OutboundMode { get; set; }

        //库存数量
        public int InventoryNumber { get; set; }

        //安全库存
        public int SafetyStock { get; set; }

        //安全预警库存数量
        public int SafetyWarningNumber { get; set; }

        //是否呆滞物料
        public virtual bool IsStagnantMaterials { get; set; }

        //呆滞天数
        public virtual int DeadDays { get; set; }

        //采购周期
        public virtual int ProcurementCycle { get; set; }

        /// <summary>
        /// 物料描述
        /// </summary>
        public virtual string ItemTypeDesc { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public virtual String MaterialNumber { get; set; }

        /// <summary>
        /// 测量值
        /// </summary>
        public decimal? MeasurementValue { get; set; }


        /// <summary>
        /// 测量单位
        /// </summary>
        public decimal? MeasurementUnit { get; set; }

        /// <summary>
        ///  测量单位 米 、公里、米/分钟 KG/小时
        /// </summary>
        public string MeasurementUnits { get; set; }

        //部门编码
        [StringLength(20)]
        public string DepartmentCode { get; set; }

        /// <summary>
        /// Like DepartmentCode, which is capped at 20, this 50-character cap has no minimum, so an
        /// empty or null department passes validation.
        /// </summary>
        [StringLength(50)]
        public string DepartmentName { get; set; }

        //拣选单类型编码
        public string PicKingTypeCode { get; set; }

        /// <summary>
        /// 物料类型枚举 
        /// </summary>
        public BaseMaterielType BaseMaterielType { get; set; }

        //标识底板 和 类型
        public bool IsSubMaterial { get; set; }

        //纹理
        public BoardsGrainType BoardsGrain { get; set; }

        //是否拆分
        public bool IsTakeDown { get; set; }

    }
}
