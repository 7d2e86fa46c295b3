using Fentavan.Package.PackageDetails;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels
{
    /// <summary>
    /// 包裹报工明细扫描视图模型
    /// </summary>
    public class PackageDetailViewModel
    {
        /// <summary>
        /// 是否完成扫描
        /// </summary>
        public bool IsScanComplete { get; set; }

        /// <summary>
        /// 包裹明细数量
        /// </summary>
        public float PackageQty { get; set; }

        /// <summary>
        /// 报工日期
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]

        public DateTime? ScanDate { get; set; }

        /// <summary>
        /// 报工人
        /// </summary>
        public string? ScanName { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string? OrderId { get; set; }

        /// <summary>
        /// UPI
        ///<summary>
        public string? Upi { get; set; }

        /// <summary>
        /// 加工类型
        ///<summary>
        public string Discriminator { get; set; }

        /// <summary>
        /// 部件名称
        ///<summary>
        public string? DetailName { get; set; }

        /// <summary>
        /// 长度
        ///<summary>
        public float Length { get; set; }

        /// <summary>
        /// 宽度
        /// <summary>
        public float Width { get; set; }

        /// <summary>
        /// 厚度
        /// <summary>
        public virtual float Thk { get; set; }

        /// <summary>
        /// 重量
        /// <summary>
        public float Weight { get; set; }

        /// <summary>
        /// 包装类型
        /// <summary>
        public virtual string? PACategory { get; set; }

        /// <summary>
        /// 工艺路线
        /// <summary>
        public string? Routing { get; set; }

        /// <summary>
        /// 材料名称
        /// <summary>
        public string Matname { get; set; }

        /// <summary>
        /// 单位
        /// <summary>
        public string Unit { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string? ProductName { get; set; }

        /// <summary>
        /// 方案配置名
        /// </summary>
        public string? SolutionConfigName { get; set; }

        /// <summary>
        /// 方案配置编码
        /// </summary>
        public string? SolutionConfigCode { get; set; }

        /// <summary>
        /// 扫描包裹数量
        /// </summary>
        public int ScanPackageQty { get; set; }

        /// <summary>
        /// 包裹ID
        /// </summary>
        public Guid? PackageId { get; set; }

        /// <summary>
        /// 包裹明细父ID
        /// </summary>
        public Guid? PackageParentId { get; set; }

        /// <summary>
        /// 包裹订单明细ID
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// 包裹ID
        /// </summary>
        public Guid? Id { get; set; }
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// X值
        /// </summary>
        public float? XCenter { get; set; }

        /// <summary>
        /// Y值
        /// </summary>
        public float? YCenter { get; set; }

        /// <summary>
        /// Z值
        /// </summary>
        public float? ZCenter { get; set; }

        /// <summary>
        /// Null means no value was set, which is not the same as a coordinate of 0.
        /// </summary>
        public float? MachineXCenter { get; set; }

        public float? MachineYCenter { get; set; }

        public float? MachineZCenter { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a deviation of 0. Arithmetic with a null operand
        /// yields null, not a number.
        /// </summary>
        public float? XDeviation { get; set; }
        public float? YDeviation { get; set; }

        /// <summary>
        /// 放入高度(物料序号)
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// 层板位置
        /// </summary>
        public int Shelf { get; set; }

        /// <summary>
        /// 角度
        /// </summary>
        public float Rotation { get; set; }
        /// <summary>
        /// 碰撞区域值
        /// </summary>
        public string? Cpid { get; set; }

        /// <summary>
        /// 包裹图片
        /// </summary>
        public byte[]? PackagePicture { get; set; }

        /// <summary>
        /// Plain int, so it is 0 until assigned, and an unset value cannot be told apart from 0.
        /// </summary>
        public int ShelfSequence { get; set; }

        /// <summary>
        /// 组件装配条码 之前用的字段判断组件，这里是把组件三合并出来给装配部件分配对应的层
        /// </summary>
        public string AssembleCode { get; set; }

        /// <summary>
        /// 柜体装配条码
        /// </summary>
        public string CabinetAssembleCode { get; set; }

        /// <summary>
        /// 是否是组件
        /// </summary>
        public bool IsAssemble { get; set; }

        /// <summary>
        /// 方案配置ID
        /// </summary>
        public string? OrderItemId { get; set; }

        /// <summary>
        /// Declared without ?, but nothing here initializes it, so it is null until assigned.
        /// </summary>
        public string Posstr { get; set; }

        /// <summary>
        /// CNC条码1
        /// </summary>
        public string CncBarcode1 { get; set; }

        /// <summary>
        /// CNC条码2
        /// </summary>
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        public ScanType? ScanType { get; set; }
        /// <summary>
        /// 对象行ID
        /// </summary>
        public string RowId { get; set; }

        /// <summary>
        /// 部件SAP上的组件化
        /// </summary>
        public string ComponentAssembly { get; set; }

        /// <summary>
        /// Like the other strings declared without ?, these start as null. The annotation gives no
        /// runtime guarantee.
        /// </summary>
        public string CabinetAssembly { get; set; }
        public string SalesOrderUpi { get; set; }

        public string ArticleID { get; set; }
        public string TextLong { get; set; }

        /// <summary>
        /// Three states: null when never set, otherwise true or false. Compare with == true rather
        /// than treating it as a plain bool.
        /// </summary>
        public bool? IsMissingPartsSubmitted { get; set; }
        public string Matgrid { get; set; }

        public string SpecialProcess { get; set; }

        public string Customer { get; set; }
        public string CabinetName { get; set; }
        /// <summary>
        /// The part's UPI, as the scan matches it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string UPI => Upi;
        /// <summary>
        /// The UPIs of the parts merged with this one (an assembled part or a set), which one scan marks together.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string MergerArr { get; set; }
    }
}
