using Fentavan.SplitOrder.Catalogs;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels
{
    /// <summary>
    /// Id is not hidden from generated layouts, so it appears as a column wherever this type is
    /// auto-bound.
    /// </summary>
    public class CatalogProductOrderInfoHistoryViewModel
    {
        public Guid Id { get; set; }
        public string Barcode { get; set; }
        public string Creator { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable, so history rows without an order item detail are allowed.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        public string NewValue { get; set; }
    }
    public class SendFilePath
    {
        public string SourcePath { get; set; }
        public string Targetpath { get; set; }
    }
    /// <summary>
    /// IsSuccess defaults to false, so a result that is never filled in reads as a failure. ErrMsg
    /// stays null unless it is set.
    /// </summary>
    public class FileCopyResult
    {
        public bool IsSuccess { get; set; }
        public string ErrMsg { get; set; }
    }

    public class TrayViewModel
    {

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string TrayName { get; set; }

        public string TrayCode { get; set; }
    }


    /// <summary>
    /// 目录产品/ 目录案例
    /// </summary>
    public class CatalogProductViewModel
    {
        /// <summary>
        /// Hidden from generated editors like the other identity fields; ParentOrderId below is
        /// hidden the same way.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 批组
        /// </summary>
        public int BatchSize { get; set; }

        public string Creator { get; set; }

        /// <summary>
        /// 产品颜色
        /// </summary>
        public string DoorMaterial { get; set; }

        /// <summary>
        /// 启用 
        /// </summary>
        public bool IsEnable { get; set; }

        public string LastModifier { get; set; }

        /// <summary>
        /// 目录产品/目录案例
        /// </summary>
        public string LevelName { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [Required]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品深度
        /// </summary>
        public double ProductDepth { get; set; }

        /// <summary>
        /// 产品高度
        /// </summary>
        public double ProductHeight { get; set; }

        /// <summary>
        /// 产品图片路径
        /// </summary>
        public string ProductImage { get; set; }

        /// <summary>
        /// 橱柜材质
        /// </summary>
        public string ProductMaterial { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品款式
        /// </summary>
        public string ProductStyle { get; set; }

        /// <summary>
        /// 产品款式版本
        /// </summary>
        public decimal ProductVersion { get; set; }

        /// <summary>
        /// 产品宽度
        /// </summary>
        public double ProductWidth { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 特殊工艺
        /// </summary>
        public string SpecialRouting { get; set; }

        /// <summary>
        /// 父级ID
        /// </summary>
        public Guid? CatalogId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? LastModificationTime { get; set; }

        /// <summary>
        /// 产品尺寸
        /// </summary>
        public string ProductSize { get; set; }


        /// <summary>
        /// 产品Fcode
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// 展示图片
        /// </summary>
        public string Images { get; set; }

        public string ProductVersionName { get; set; }
        public string DoorColour { get; set; }

        public string CabinetColour { get; set; }

        public string DoorType { get; set; }

        /// <summary>
        /// Kept out of generated layouts, but it is still a settable, bindable property.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ParentOrderId { get; set; }

    }
    /// <summary>
    /// Cnt, Length, Thk and Width are double here, while the package detail and order item detail
    /// models hold such measures as float. Moving a value into those types narrows it to about
    /// seven significant digits, so 1234.5678 becomes roughly 1234.568.
    /// </summary>
    public class CatalogProductMaterialStatisticViewModel
    {
        /// <summary>
        /// Hidden from generated layouts; OrderId on this type is hidden the same way.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Cnt { get; set; }

        /// <summary>
        /// 订单内生成 订单拆分以后  装配件编码 零件编码
        /// 目录产品中  零件编码
        /// </summary>
        public string DetailCode { get; set; }

        /// <summary>
        /// 名称 零件名称
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public double Length { get; set; }

        /// <summary>
        /// 材质ID
        /// </summary>
        public string MatId { get; set; }

        /// <summary>
        /// 材质名称
        /// </summary>
        public string MatName { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public double Thk { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 目录产品Code
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 工艺顺序
        /// </summary>
        public string Routing { get; set; }

        /// <summary>
        /// 目录产品ID
        /// </summary>
        public Guid? CatalogProductId { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 订单占位符   并且标志
        /// 目录作业清单相同零件 合计数据
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string OrderId { get; set; }

        public string MaterialStatisticType { get; set; }

        /// <summary>
        /// 目录产品或方案中,手动添加时, 报价
        /// 订单中 零件型号的assemcode
        /// </summary>
        public string Info1 { get; set; }

        /// <summary>
        /// 订单中 零件型号的zz 特殊加工工艺
        /// </summary>
        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }
    }


    public class CatalogProductPackageDetailViewModel
    {

        /// <summary>
        /// Hidden from generated layouts; Guid defaults to Guid.Empty until it is assigned.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string SourcePackageCode { get; set; }

        public string PackageCode { get; set; }

        public string Posstr { get; set; }

        public string ProductName { get; set; }

        /// <summary>
        /// This is float, like the other size and weight fields on this type.
        /// </summary>
        public float Rotation { get; set; }

        public string Routing { get; set; }

        public string RowId { get; set; }

        public string SalesOrderUpi { get; set; }

        /// <summary>
        /// Nullable, so a missing scan time stays null instead of defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? ScanDate { get; set; }

        public string ScanName { get; set; }

        public int ScanPackageQty { get; set; }

        /// <summary>
        /// Nullable, unlike the int counters beside it, so "no scan type" is distinguishable from
        /// 0.
        /// </summary>
        public int? ScanType { get; set; }

        public int Sequence { get; set; }

        public int Shelf { get; set; }

        public int ShelfSequence { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }


        /// <summary>
        /// 雕刻标志
        /// </summary>
        public string SpecialProcess { get; set; }

        /// <summary>
        /// Under ABP's multi-tenancy convention, a null TenantId denotes the host side rather than
        /// any tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 超长文字
        /// </summary>
        public string TextLong { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public float Thk { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 零件LPC编码
        /// </summary>
        public string Upi { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public float Weight { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// 零件中心X
        /// </summary>
        public float? XCenter { get; set; }

        /// <summary>
        /// 零件中心X偏差
        /// </summary>
        public float? XDeviation { get; set; }

        /// <summary>
        /// 零件中心Y
        /// </summary>
        public float? YCenter { get; set; }

        /// <summary>
        /// 零件中心Y偏差
        /// </summary>
        public float? YDeviation { get; set; }

        /// <summary>
        /// 零件类别
        /// </summary>
        public int PARTCATEGO { get; set; }

        /// <summary>
        /// 零件中心Z
        /// </summary>
        public float? ZCenter { get; set; }

        /// <summary>
        /// 装包数量
        /// </summary>
        public float PackageQty { get; set; }

        /// <summary>
        /// SourcePackageID 关联SourcePackageCode 
        /// </summary>
        public Guid? PackageId { get; set; }

        /// <summary>
        /// 零件Navision 编码
        /// </summary>
        public string ArticleID { get; set; }

        /// <summary>
        /// Assembly编码, 零件标签用到
        /// </summary>
        public string AssembleCode { get; set; }

        public string CabinetAssembleCode { get; set; }

        public string CabinetAssembly { get; set; }

        public string CabinetName { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public string ComponentAssembly { get; set; }

        /// <summary>
        /// Required is a DataAnnotations rule only. Validators and data-layout editors can flag an
        /// empty value, but nothing stops code from assigning null.
        /// </summary>
        [Required]
        public string Cpid { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string Customer { get; set; }

        /// <summary>
        /// Same Required rule as Cpid: it is checked by validation, not enforced on assignment.
        /// </summary>
        [Required]
        public string DetailName { get; set; }

        public string Discriminator { get; set; }

        public string GroupKey { get; set; }

        public string GroupName { get; set; }

        public bool IsAssemble { get; set; }

        /// <summary>
        /// This is three-state, so null is distinct from false. A check written as "== false" skips
        /// rows where the value was never set.
        /// </summary>
        public bool? IsMissingPartsSubmitted { get; set; }

        /// <summary>
        /// 标识此标签已备 此零件已上包
        /// </summary>
        public bool IsScanComplete { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public float Length { get; set; }

        /// <summary>
        /// 用于计算机床加工报价 function
        /// </summary>
        public float? MachineXCenter { get; set; }

        /// <summary>
        /// 用于计算机床加工报价 function
        /// </summary>
        public float? MachineYCenter { get; set; }

        /// <summary>
        /// 用于计算机床加工报价 function
        /// </summary>
        public float? MachineZCenter { get; set; }

        /// <summary>
        /// 板材和贴面材质ID
        /// </summary>
        public string Matgrid { get; set; }

        /// <summary>
        /// 板材和贴面材质描述
        /// </summary>
        public string Matname { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Nullable link. A detail row may exist without an order item detail, so consumers must
        /// handle null.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }

        public string OrderItemId { get; set; }

        public string PACategory { get; set; }

        /// <summary>
        /// 上层零件的ID, 作业文件临时表初始数据使用
        /// </summary>
        public Guid? PackageParentId { get; set; }

        /// <summary>
        /// 目录产品包ID
        /// </summary>
        public Guid? CatalogProductPackageId { get; set; }

        /// <summary>
        /// Defaults to false, so rows built in code count as not manually added unless this is set.
        /// </summary>
        public bool IsManualAdd { get; set; }

        /// <summary>
        /// 包装计算使用
        /// </summary>
        public int TrayCnt { get; set; }

        /// <summary>
        /// 包装计算使用
        /// </summary>
        public int StackCnt { get; set; }

        /// <summary>
        /// 包装计算使用
        /// </summary>
        public int LayersCnt { get; set; }

        /// <summary>
        /// 尺寸验算合格数
        /// </summary>
        public float PartCnt { get; set; }
    }

    public class CatalogProductPackageViewModel
    {
        /// <summary>
        /// Id has no Display(AutoGenerateField = false) here, so generated grids and layouts show
        /// it, unlike the hidden Id on most models in this file.
        /// </summary>
        public Guid Id { get; set; }

        public int LevelType { get; set; }
        /// <summary>
        /// WhetherSplit 为0时 存入母单UPI
        /// 为1时 存入拆分后新生成的订单的UPI;
        /// 
        /// 
        /// 目录单据中存储OPID
        /// </summary>
        public string OrderId { get; set; }


        public string PACategory { get; set; }

        /// <summary>
        /// 一个零件面积
        /// </summary>
        public float PackageArea { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public int PackageCnt { get; set; }
        /// <summary>
        /// 标签码 PackageCode
        /// </summary>
        public string PackageCode { get; set; }
        public string PackageCodePrefix { get; set; }
        public string PackageCodeSuffix { get; set; }

        /// <summary>
        /// 上级的ID 
        /// </summary>
        public Guid? ParentId { get; set; }

        public string ParentOrderId { get; set; }
        /// <summary>
        /// 符合条件包装流水 
        /// </summary>
        public int SequenceNo { get; set; }
        /// <summary>
        /// 方案配置ID SolutionConfiguration
        /// 订单号
        /// 开始装包
        /// </summary>
        public int SetNo { get; set; }

        /// <summary>
        /// 方案配置编码为1位字符串 例A|B|C|........
        /// 可以自定义
        /// </summary>
        public string SolutionConfigCode { get; set; }

        public string TypeName { get; set; }
    }

    public class FileViewModel
    {
        public string Name { get; set; }

        public Guid Id { get; set; }
    }

    public class RoutingViewModel
    {
        public string OPCode { get; set; }
        public string OPName { get; set; }
        public string TypeName { get; set; }

        /// <summary>
        /// Used wherever a consumer honours DisplayFormat. The pattern uses a 24-hour clock with
        /// seconds, so three in the afternoon shows as 15:00:00.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// Same display pattern as CreationTime, so the two columns line up when compared.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? LastModificationTime { get; set; }

        /// <summary>
        /// Hidden from generated columns; the value is still carried and bound.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int Number { get; set; }

    }

    public class OrderItemDetailViewModel
    {

        /// <summary>
        /// Hidden from generated layouts, matching the other detail models.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 方案配置编码为1位字符串 例A|B|C|........
        /// 可以自定义
        /// </summary>
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 方案配置编码名称 例A|B|C|........
        /// 可以自定义
        /// </summary>
        public string SolutionConfigName { get; set; }

        /// <summary>
        /// Assembly代码流水号（采购员维护）
        /// </summary>
        public string Routing { get; set; }

        /// <summary>
        /// F码 
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// F码内容
        /// </summary>
        public string FName { get; set; }

        /// <summary>
        /// 是否绑定
        /// </summary>
        public int ConnectionStatus { get; set; }

        /// <summary>
        /// Assembly名称（采购员维护）
        /// </summary>
        public string PACategory { get; set; }

        /// <summary>
        /// EA异常
        /// </summary>
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// 明细类型
        /// </summary>
        public int DetailType { get; set; }

        /// <summary>
        /// odf 条码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 设置joiney
        /// </summary>
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// 机种
        /// </summary>
        public int? SysType { get; set; }

        /// <summary>
        /// Cpid carries no Required attribute here, though CatalogProductPackageDetailViewModel
        /// requires it. A null Cpid copied from here into that type would fail its validation.
        /// </summary>
        public string Cpid { get; set; }

        /// <summary>
        /// 1.零件，2.配件，3.装配件，4.柜体
        /// </summary>
        public string DetailName { get; set; }


        /// <summary>
        /// 板材和贴面材质ID
        /// </summary>
        public string Matid { get; set; }

        /// <summary>
        /// 板材和贴面材质描述
        /// </summary>
        public string Matname { get; set; }

        /// <summary>
        /// 板材和贴面材质ID
        /// </summary>
        public string Matgrid { get; set; }

        /// <summary>
        /// 材质&厚度（通过lpc返回进行处理）
        /// </summary>
        public string ArticleID { get; set; }

        /// <summary>
        /// 正面材料的长度
        /// </summary>
        public float? Fleng { get; set; }

        /// <summary>
        /// 正面材料的宽度
        /// </summary>
        public float? Fwidth { get; set; }

        /// <summary>
        /// 正面材料的厚度
        /// </summary>
        public float? Fthk { get; set; }

        /// <summary>
        /// 正面材料的长度
        /// </summary>
        public float? Cleng { get; set; } = null;

        /// <summary>
        /// 正面材料的宽度
        /// </summary>
        public float? Cwidth { get; set; } = null;

        /// <summary>
        /// 正面材料的厚度
        /// </summary>
        public float? Cthk { get; set; } = null;

        /// <summary>
        /// 长度
        /// </summary>
        public float Length { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public float Thk { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public float Weight { get; set; }

        /// <summary>
        /// 零件\材料价格
        /// </summary>
        public float DetailPrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public float Cnt { get; set; }

        public string Ncno { get; set; }

        /// <summary>
        /// 打标的重叠识别码
        /// </summary>
        public string Checksum1 { get; set; }
        /// <summary>
        /// check码
        /// </summary>
        public string Checksum2 { get; set; }

        /// <summary>
        /// 是否生成BOM表:\r\n-1 不存BOM，不计算报价\r\n0 存BOM，计算报价\r\n1 产出自制件BOM表，与2同时选，另存自制件BOM表\r\n2 存BOM，不计算报价，产出bom
        /// </summary>
        public int BomFlag { get; set; }

        /// <summary>
        /// 0正常 
        /// 1禁用 客户禁用该零件组
        /// 2移除
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 预留1 对应vb INFO1用于接收IpcParameter,或是用在以产品价目表出报价时配件中传递hinge no用
        /// </summary>
        public string Info1 { get; set; }

        /// <summary>
        ///预留2 对应vb INFO2用于接收IpcHandle,或是用在以产品价目表出报价时配件中传递lock1 no用
        /// </summary>
        public string Info2 { get; set; }

        /// <summary>
        /// 预留3 对应vb INFO3用于接收LayoutDetail, 或是用在以产品价目表出报价时配件中传递drawer no用
        /// </summary>
        public string Info3 { get; set; }

        /// <summary>
        /// 预留4
        /// </summary>
        public string Info4 { get; set; }

        /// <summary>
        /// 预留5
        /// </summary>
        public string Info5 { get; set; }

        /// <summary>
        /// 预留6
        /// </summary>
        public string Info6 { get; set; }

        /// <summary>
        /// 预留7
        /// </summary>
        public string Info7 { get; set; }
        /// <summary>
        /// 预留8
        /// </summary>
        public string Info8 { get; set; }
        /// <summary>
        /// 预留9
        /// </summary>
        public string Info9 { get; set; }
        /// <summary>
        /// 预留10 用在以产品价目表出报价时配件中存入配件(IpcParameter;hinge no)
        /// </summary>
        public string Info10 { get; set; }
        /// <summary>
        /// 预留11  用在以产品价目表出报价时配件中存入配件(IpcHandle;;lock1 no)
        /// </summary>
        public string Info11 { get; set; }
        /// <summary>
        /// 预留12
        /// </summary>
        public string Info12 { get; set; }
        /// <summary>
        /// 预留13 用在以产品价目表出报价时配件中存入配件(LayoutDetail;drawer no)
        /// </summary>
        public string Info13 { get; set; }
        /// <summary>
        /// 预留14
        /// </summary>
        public string Info14 { get; set; }
        /// <summary>
        /// 预留15
        /// </summary>
        public string Info15 { get; set; }

        /// <summary>
        /// 标准件/非标准的 1.标准件，0.非标准
        /// </summary>
        public bool IsStandardPart { get; set; }

        /// <summary>
        /// 坐标
        /// </summary>
        public string Partposstr { get; set; }

        /// <summary>
        /// Nullable like IsMissingPartsSubmitted, so unset and false are different states.
        /// </summary>
        public bool? IsPackage { get; set; }


        /// <summary>
        /// 超长文字
        /// </summary>
        public string TextLong { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 长边余料
        /// </summary>
        public float? Rleng { get; set; }

        /// <summary>
        /// 短边余料
        /// </summary>
        public float? Rwidth { get; set; }

        /// <summary>
        /// 厚度余料
        /// </summary>
        public float? Rthk { get; set; }

        /// <summary>
        /// 加工总面积  用做同批报价的Key 长X宽X厚X磨砂X加工数量,所有相同的为同批
        /// </summary>
        public float? AssemblyArea { get; set; }

        /// <summary>
        /// 自报价零件是否自制
        /// 0自制, 1跟价
        /// </summary>
        public int? NCFlag { get; set; }
        /// <summary>
        /// 加工类型
        /// 0-无加工,1-铣刨.2-锯切,3-调锯,4- 冲裁, 5- 装配 ,6-钻孔,7-封边
        /// 多个加工用'|'合并
        /// </summary>
        public int? CutFlag { get; set; }
        /// <summary>
        /// 开料规格
        /// </summary>
        public string Ispec { get; set; }

        /// <summary>
        /// 材料的价格
        /// </summary>
        public float? MatPrice { get; set; }



        public string Surftid { get; set; }
        /// <summary>
        /// 分贴面材质描述1
        /// </summary>
        public string Surftnam { get; set; }

        /// <summary>
        /// 反贴面材质代码1
        /// </summary>
        public string Surfbid { get; set; }

        /// <summary>
        /// 反贴面材质描述1
        /// </summary>
        public string Surfbnam { get; set; }

        /// <summary>
        /// 款号生成KMS
        /// </summary>
        public string Kms { get; set; }

        public string MatOrderId { get; set; }

        public string MatBestellung { get; set; }
        public string MatProducer { get; set; }
        public string MatComment { get; set; }
        public string MaterialStatisticType { get; set; }
        /// <summary>
        /// Unlike the nullable CreationTime on the catalog product and routing models, this one is
        /// not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreationTime { get; set; }
    }

    /// <summary>
    /// 目录
    /// </summary>
    public class CatalogViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string CatalogName { get; set; }

        /// <summary>
        /// 目录类型
        /// </summary>
        public NodeType NodeType { get; set; }

     
        /// <summary>
        /// 产品数量
        /// </summary>
        public int ProductCnts { get; set; } = 0;

        public string TreeNode { get; set; }

        /// <summary>
        /// Nullable, so a catalog may carry no parent; anything walking the tree must stop on null.
        /// </summary>
        public Guid? ParentId { get; set; }

        public string PreviousTreeNode { get; set; }

    }
}
