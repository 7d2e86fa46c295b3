/*
 * Data-only view models for the warehouse stock forms: a material summary, purchase request order
 * headers and their detail rows, stock detail rows, an import row and a full stock record. None of
 * them has methods or validation, so every property keeps whatever the caller assigns, and
 * unassigned ones keep the language defaults (null, 0, false, Guid.Empty, DateTime.MinValue). The
 * classes repeat many of the same field names, but the types differ from class to class, so
 * copying values between them can need a conversion. StockViewModel also holds both nullable ids
 * and nested StorehouseViewModel and RawMaterialViewModel objects, and nothing here keeps each id
 * matched to its object.
 */
using Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules;
using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels
{
    /// <summary>
    /// One material row that joins identity fields with stock amounts and a warehouse code and
    /// name; the inventory figures mix int (InventoryNumber, Preoccupancy) and decimal (the
    /// others), so an int field cannot take a fractional value.
    /// </summary>
    public class StockBaseMaterielViewModel
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string MappingName { get; set; }
        /// <summary>
        /// String here and in the other classes that carry MaterialNumber.
        /// </summary>
        public string MaterialNumber { get; set; }

        #region 新增字段

        #region 库存信息

        /// <summary>
        /// 库存数量
        /// </summary>
        public int InventoryNumber { get; set; }

        /// <summary>
        /// 已分配量
        /// </summary>
        public int Preoccupancy { get; set; }

        /// <summary>
        /// 实物库存
        /// </summary>
        public decimal HandInventory { get; set; }

        /// <summary>
        /// 在途库存
        /// </summary>
        public decimal PurchaseInventory { get; set; }

        /// <summary>
        /// 存货数量
        /// </summary>
        public decimal InventoryNum { get; set; }

        #endregion

        #region 仓库信息

        /// <summary>
        /// These two are the only virtual properties in this class, so a derived type can override
        /// just the warehouse code and name.
        /// </summary>
        public virtual string WHCode { get; set; }
        public virtual string WHName { get; set; }

        #endregion

        #endregion

    }

    /// <summary>
    /// Header fields of a purchase request order; Id is a non-nullable Guid and is Guid.Empty until
    /// set.
    /// </summary>
    public class PurchaseRequestionOrderViewModel
    {
        public Guid Id { get; set; }
        public string PORNumber { get; set; }

        public string Handler { get; set; }

        public string Admiter { get; set; }

        /// <summary>
        /// IsAdmit and AdmitDate are stored separately with no link in code, so a row can be true
        /// with a null date or false with a date; readers must check both.
        /// </summary>
        public bool IsAdmit { get; set; }

        public DateTime? AdmitDate { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, unlike the nullable
        /// CreationTime on the detail row.
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// Nullable; no values are defined in this class, and null means none was assigned.
        /// </summary>
        public int? MaterialType { get; set; }

    }


    /// <summary>
    /// One line of a purchase request order; it carries a nullable PurchaseRequestionOrderId, and
    /// RawMaterialId, which is non-nullable, so an unset value reads as Guid.Empty rather than
    /// null.
    /// </summary>
    public class PurchaseRequestionOrderDetailViewModel
    {
        public Guid Id { get; set; }

        public string ItemType { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string MaterialSpecification { get; set; }

        public Guid RawMaterialId { get; set; }

        /// <summary>
        /// Decimal with no range check, so fractional and negative quantities are accepted as
        /// given.
        /// </summary>
        public decimal PurchaseQty { get; set; }

        public DateTime? ArrivalDate { get; set; }

        public string Remark { get; set; }

        public Guid? PurchaseRequestionOrderId { get; set; }

        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// OrderRequirementsId is a nullable Guid, while SalesOrderId and OrderId that follow are
        /// plain strings.
        /// </summary>
        public Guid? OrderRequirementsId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Fifteen virtual string slots, Info1 to Info15, declared out of numeric order; this class
        /// gives them no meaning.
        /// </summary>
        public virtual string Info14 { get; set; }

        public virtual string Info15 { get; set; }

        public virtual string Info13 { get; set; }

        public virtual string Info12 { get; set; }

        public virtual string Info11 { get; set; }

        public virtual string Info10 { get; set; }

        public virtual string Info9 { get; set; }

        public virtual string Info8 { get; set; }

        public virtual string Info7 { get; set; }

        public virtual string Info6 { get; set; }
        public virtual string Info5 { get; set; }

        public virtual string Info4 { get; set; }

        public virtual string Info3 { get; set; }

        public virtual string Info2 { get; set; }

        public virtual string Info1 { get; set; }
        public virtual string Customer { get; set; }

        public virtual string Address { get; set; }
    }




    /// <summary>
    /// One stock detail line tied to a stock record through the nullable StockId; every property
    /// except Id is virtual.
    /// </summary>
    public class StockDetailViewModel
    {
        public Guid Id { get; set; }

        public virtual string ItemCode { get; set; }

        public virtual string ItemName { get; set; }

        public virtual decimal Price { get; set; }

        /// <summary>
        /// Int here while the three inventory amounts below are decimal.
        /// </summary>
        public virtual int Preoccupancy { get; set; }

        public virtual decimal HandInventory { get; set; }

        public virtual decimal PurchaseInventory { get; set; }

        public virtual decimal InventoryNum { get; set; }

        public virtual string Batch { get; set; }

        /// <summary>
        /// Nullable here but non-nullable in StockImportViewModel and StockViewModel, so copying
        /// into those needs a fallback when this is null.
        /// </summary>
        public virtual DateTime? StoreTime { get; set; }

        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        public virtual bool IsEnable { get; set; }

        public virtual Guid? StockId { get; set; }

        public virtual string SerialNumber { get; set; }

        public virtual string WHCode { get; set; }

        public virtual string WHName { get; set; }

        /// <summary>
        /// Length, Width and Thk are nullable, so a missing dimension stays null rather than
        /// becoming 0.
        /// </summary>
        public virtual decimal? Length { get; set; }

        public virtual decimal? Width { get; set; }

        public virtual decimal? Thk { get; set; }
        public virtual string Specifications { get; set; }
        
        public virtual string ItemTypeDesc { get; set; }
    }



    /// <summary>
    /// Flat import row that merges stock amounts with detail fields; it holds two existence flags
    /// that share one doc text, IsExist as bool and Exist as string, and two unit fields,
    /// MeasurementUnit as decimal? and MeasurementUnits as string.
    /// </summary>
    public class StockImportViewModel
    {
        public string ItemCode { get; set; }

        public decimal InventoryNum { get; set; }

        /// <summary>
        /// Decimal with no default written, so it is 0 until set.
        /// </summary>
        public decimal SafetyStock { get; set; }
        /// <summary>
        /// 实物库存
        /// </summary>
        public decimal HandInventory { get; set; }

        /// <summary>
        /// 在途库存
        /// </summary>
        public decimal PurchaseInventory { get; set; }

        /// <summary>
        /// Non-virtual, while WHName below is virtual.
        /// </summary>
        public string WHCode { get; set; }
        #region 存货详细

        /// <summary>
        /// 存货自编码
        /// </summary>
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public virtual string WHName { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public virtual string Batch { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime StoreTime { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public virtual decimal? Length { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public virtual decimal? Width { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        public virtual decimal? Thk { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public virtual string Specifications { get; set; }

        /// <summary>
        /// 已分配量
        /// </summary>
        public virtual int Preoccupancy { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public virtual decimal Price { get; set; }

        /// <summary>
        /// 预警存量
        /// </summary>
        public virtual int WarningInventory { get; set; }

        /// <summary>
        /// 存货类型描述
        /// </summary>
        public virtual string ItemTypeDesc { get; set; }
        /// <summary>
        /// Present only on this import row among the classes shown.
        /// </summary>
        public virtual string SupplierCode { get; set; }
        public virtual string ItemName { get; set; }
        public virtual string MaterialNumber { get; set; }

        #endregion

        /// <summary>
        /// 计量值
        /// </summary>
        public decimal? MeasurementValue { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public decimal? MeasurementUnit { get; set; }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool IsExist { get; set; }

        /// <summary>
        /// 是否存在
        /// </summary>
        public string Exist { get; set; }
        //计量单位
        public string MeasurementUnits { get; set; }

    }

    /// <summary>
    /// Full stock record covering amounts, links to storehouse and material, batch details and
    /// department.
    /// </summary>
    public class StockViewModel
    {
        public Guid Id { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// The four = 0 initializers give the same value decimal already defaults to, so the
        /// amounts start at 0 either way.
        /// </summary>
        public decimal InventoryNum { get; set; } = 0;

        /// <summary>
        /// 安全库存
        /// </summary>
        public decimal SafetyStock { get; set; } = 0;

        /// <summary>
        /// 实物库存
        /// </summary>
        public decimal HandInventory { get; set; } = 0;

        /// <summary>
        /// 在途库存
        /// </summary>
        public decimal PurchaseInventory { get; set; } = 0;   

        public string WHCode { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Both ids are nullable, so a record can exist with no linked material or storehouse.
        /// </summary>
        public Guid? RawMaterialId { get; set; }
        public Guid? StorehouseId { get; set; }

        /// <summary>
        /// Nested objects set apart from StorehouseId and RawMaterialId; either can be null while
        /// the matching id is set.
        /// </summary>
        public StorehouseViewModel Storehouse { get; set; }
        public RawMaterialViewModel RawMaterial { get; set; }

        #region 批次处理

        /// <summary>
        /// 批次号
        /// </summary>
        public virtual string Batch { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime StoreTime { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public virtual decimal? Length { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public virtual decimal? Width { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        public virtual decimal? Thk { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public virtual string Specifications { get; set; }

        /// <summary>
        /// 已分配量
        /// </summary>
        public virtual int Preoccupancy { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public virtual decimal Price { get; set; }

        /// <summary>
        /// 预警存量
        /// </summary>
        public virtual int WarningInventory { get; set; }

        /// <summary>
        /// 存货类型描述
        /// </summary>
        public virtual string ItemTypeDesc { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public virtual string WHName { get; set; }
        /// <summary>
        /// Virtual string, outside the batch fields' doc comments.
        /// </summary>
        public virtual string MaterialNumber { get; set; }


        /// <summary>
        /// 计量值
        /// </summary>
        public decimal? MeasurementValue { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public decimal? MeasurementUnit { get; set; }

        #endregion
        /// <summary>
        /// DepartmentCode and DepartmentName sit outside the batch region and are plain strings
        /// with no default.
        /// </summary>
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
    }
}
