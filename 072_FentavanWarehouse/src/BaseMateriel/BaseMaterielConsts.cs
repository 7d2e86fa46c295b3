/*
 * Holds length bounds for material, unit, item and department text fields, plus five enums used
 * with materials. The constants are public const, so their values are compiled into each
 * referencing assembly, and a change needs those assemblies rebuilt.
 */
namespace Fentavan.Warehouse.BaseMateriel
{
    public static class BaseMaterielConsts
    {
        /// <summary>
        /// A minimum of 1 and a maximum of 80 mean a code needs 1 to 80 characters, so an empty
        /// code is out of range.
        /// </summary>
        public const int BaseMaterielCodeMinLength = 1;
        public const int BaseMaterielCodeMaxLength = 80;

        public const int BaseMaterielNameMinLength = 1;
        public const int BaseMaterielNameMaxlength = 150;

        public const int SupplierMaterialNameMinLength = 1;
        public const int SupplierMaterialNameMaxLength = 150;

        public const int UnitCodeMinLength = 1;
        public const int UnitCodeMaxLength = 30;

        public const int UnitNameMinLength = 1;
        public const int UnitNameMaxLength = 150;

        public const int ItemCodeMinLength = 1;
        public const int ItemCodeMaxLength = 30;

        public const int ItemNameMinLength = 1;
        public const int ItemNameMaxlength = 150;

        /// <summary>
        /// Uses the same 20 and 50 as DepartmentConsts, but these are separate constants, so
        /// changing one leaves the other unchanged.
        /// </summary>
        public const int DepartmentCodeMaxLength = 20;

        public const int DepartmentNameMaxLength = 50;
    }

    public enum BaseMaterielType
    {
        /// <summary>
        /// These members have no explicit values, so NormalMaterial is 0, which is the default of
        /// an unset field.
        /// </summary>
        NormalMaterial,
        CompositeMaterial
    }


    public enum ComputeType
    {
        周长 = 1,
        面积 = 2,
        数量 = 3,
    }

    /// <summary>
    /// 状态 1.未审核  2.已审核 3.失效
    /// </summary>
    public enum Status
    {
        未审核 = 1,
        已审核 = 2,
        失效 = 3,
        专用 = 4,
    }

    /// <summary>
    /// 备货方式 值为0 ODOO，值为1 FIFO，值为2 LIFO, 值为3 BatchPicking
    /// </summary>
    public enum OutboundMode
    {
        ODOO,
        FIFO,
        LIFO,
        BatchPicking
    }

    /// <summary>
    /// 拣货类型 1.打包领料拣货 2.加工领料拣货 3.优化领料拣货 4.收货入库 5.现场收货 
    /// 领料类型 1.打包领料（人工） 2.加工领料（人工） 3.优化领料（系统） 4.项目领料 5.现场收货
    /// </summary>
    public enum PicKingType
    {
        PickingforPackaging = 0,
        PickingforProcessing = 1,
        OptimizeforProcessing = 2,
        ReceiveandStore = 3,
        OnSiteReception = 4
    }
}
