/*
 * Describes one base material record for the warehouse forms. It carries identity and names, its
 * place in a tree through ParentId, NodeIndex and IsLeaf, units and sizes, stock figures, audit
 * details and several enum settings from other namespaces. It has no behaviour, and values are
 * only read and written through its properties. Code and Name are the only properties with
 * validation attributes.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels
{
    using Fentavan.Optimization.Boards;
    using Fentavan.Warehouse.BaseMateriel;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class BaseMaterielViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Required rejects a null or empty code, and MaxLength(80) fails validation once the
        /// string is 81 characters or longer.
        /// </summary>
        [Required]
        [MaxLength(80)]
        public string Code { get; set; }
        [Required]
        [MaxLength(80)]
        public string Name { get; set; }
        /// <summary>
        /// This Guid is nullable, so a record can carry no parent link at all.
        /// </summary>
        public Guid? ParentId { get; set; }
        public string NodeIndex { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public bool IsLeaf { get; set; }
        public string MappingName { get; set; }
        public byte[] PictureImage { get; set; }
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        public string SupplierMaterialName { get; set; }
        public string Specifications { get; set; }
        public string Remark { get; set; }
        public string Auditor { get; set; }
        public DateTime? AuditDatetime { get; set; }
        /// <summary>
        /// Length, Width and Thk are nullable here, unlike the sizes in ScrapLedgerViewModel, so a
        /// missing size stays null instead of 0.
        /// </summary>
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Thk { get; set; }
        public string EnvironmentalPGrade { get; set; }
        public Guid? MaterielBigKindId { get; set; }
        public Guid? MaterielSmallKindId { get; set; }
        public ComputeType ComputeType { get; set; }
        public Status Status { get; set; }
        public string ItemTypeDesc { get; set; }
        public string MaterialNumber { get; set; }
        public decimal? MeasurementValue { get; set; }
        public decimal? MeasurementUnit { get; set; }
        public OutboundMode OutboundMode { get; set; }
        /// <summary>
        /// These three stock figures are int, while HandInventory, InventoryNum and Num below are
        /// decimal and PurchaseCnt is a nullable decimal.
        /// </summary>
        public int InventoryNumber { get; set; }
        public int SafetyStock { get; set; }
        public int SafetyWarningNumber { get; set; }
        public decimal? PurchaseCnt { get; set; }
        public bool IsBindSupplier { get; set; }
        public string MeasurementUnits { get; set; }
        public decimal HandInventory { get; set; }
        public decimal InventoryNum { get; set; }
        public decimal Num { get; set; }
        /// <summary>
        /// This string is separate from the bool IsLeaf, and nothing in this class keeps the two in
        /// step.
        /// </summary>
        public string StrIsLeaf { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string PicKingTypeCode { get; set; }
        public string PicKingName { get; set; }
        /// <summary>
        /// 基础物料类别（根节点，IsLeaf，基础物料）
        /// </summary>
        public BaseMaterielType BaseMaterielType { get; set; }
        public int compositeMaterialDetailCnt { get; set; }
        /// <summary>
        /// 是否自制件
        /// </summary>
        public bool IsSubMaterial { get; set; }

        /// <summary>
        /// 板件纹理
        /// </summary>
        public BoardsGrainType BoardsGrain { get; set; }
        /// <summary>
        /// 是否拆单
        /// </summary>
        public bool IsTakeDown { get; set; }
    }
}
