using Fentavan.Optimization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn
{
    #region OrderItemDetail（零件档案库）
    internal class OrderItemDetail
    {

        /// <summary>
        /// 顶贴面外购品项
        /// </summary>
        [DisplayName("顶贴面外购品项 SurfTBestellung")]
        [StringLength(32)]
        public string SurfTBestellung { get; set; }

        /// <summary>
        /// 顶贴面注释
        /// </summary>
        [DisplayName("顶贴面注释 SurfTComment")]
        [StringLength(80)]
        public string SurfTComment { get; set; }

        /// <summary>
        /// 顶贴面厚度
        /// </summary>
        [DisplayName("顶贴面厚度 SurfTthk")]
        public float? SurfTthk { get; set; }

        /// <summary>
        /// 顶贴面宽度
        /// </summary>
        [DisplayName("顶贴面宽度 SurfTwidth")]
        public float? SurfTwidth { get; set; }

        /// <summary>
        /// 顶贴面长度
        /// </summary>
        [DisplayName("顶贴面长度 SurfTlen")]
        public float? SurfTlen { get; set; }

        /// <summary>
        /// 加工类型
        /// </summary>
        public int MPE_TYPE { get; set; }

        /// <summary>
        /// 切割产品ID
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// 切割产品装配ID
        /// </summary>
        public string AssemblyId { get; set; }

        /// <summary>
        /// 零件订单对象
        /// </summary>
        public OrderItem OrderItemCreateDto { get; set; }
        /// <summary>
        /// 零件附加信息
        /// </summary>
        public ItemDetailInformation ItemDetailInformationCreateDto { get; set; }

        /// <summary>
        /// 零件封边
        /// </summary>
        public ItemDetailEdge ItemDetailEdgeCreateDto { get; set; }
        /// <summary>
        /// 装配件
        /// </summary>
        public Assembly AssemblyCreateDto { get; set; }

        /// <summary>
        /// 材料注释
        /// </summary>
        [DisplayName("材料注释 MatComment")]
        [StringLength(80)]
        public string MatComment { get; set; }

        /// <summary>
        /// 材料供应商
        /// </summary>
        [DisplayName("材料供应商 MatProducer")]
        [StringLength(80)]
        public string MatProducer { get; set; }

        /// <summary>
        /// 材料外购品项
        /// </summary>
        [DisplayName("材料外购品项 MatBestellung")]
        [StringLength(32)]
        public string MatBestellung { get; set; }

        /// <summary>
        /// 材料描述2
        /// </summary>
        [DisplayName("材料描述2 MatOrderId")]
        [StringLength(32)]
        public string MatOrderId { get; set; }

        /// <summary>
        /// 部件注释2
        /// </summary>
        [DisplayName("部件注释2 Text2")]
        [StringLength(80)]
        public string Text2 { get; set; }

        /// <summary>
        /// 部件注释1
        /// </summary>
        [DisplayName("部件注释1 Text1")]
        [StringLength(80)]
        public string Text1 { get; set; }

        /// <summary>
        /// Length limit of 64 with no summary and no DisplayName, so a bound grid captions this
        /// column as IdText.
        /// </summary>
        [StringLength(64)]
        public string IdText { get; set; }

        /// <summary>
        /// 反面条码
        /// </summary>
        [DisplayName("反面条码 CncBarcode2")]
        [StringLength(50)]
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// 正面条码
        /// </summary>
        [DisplayName("正面条码 CncBarcode1")]
        [StringLength(50)]
        public string CncBarcode1 { get; set; }

        /// <summary>
        /// 顶贴面描述2
        /// </summary>
        [DisplayName("顶贴面描述2 SurfTOrderid")]
        [StringLength(32)]
        public string SurfTOrderid { get; set; }

        /// <summary>
        /// 顶贴面供应商
        /// </summary>
        [DisplayName("顶贴面供应商 SurfTProducer")]
        [StringLength(80)]
        public string SurfTProducer { get; set; }

        /// <summary>
        /// 顶贴面有无纹理
        /// </summary>
        [DisplayName("顶贴面有无纹理 SurfTGrid")]
        [StringLength(3)]
        public string SurfTGrid { get; set; }

        /// <summary>
        /// 顶贴面纹理方向
        /// </summary>
        [DisplayName("顶贴面纹理方向 SurfTGror")]
        public float? SurfTGror { get; set; }

        /// <summary>
        /// 车间编码
        /// </summary>
        [DisplayName("车间编码 WSCode")]
        public string WSCode { get; set; }

        /// <summary>
        /// 配置的工艺路线
        /// </summary>
        public string SourceRouting { get; set; }

        /// <summary>
        /// RowId父级码 CabinetAssembly
        /// </summary>
        [StringLength(50)]
        public string CabinetAssembly { get; set; }

        /// <summary>
        /// AssId父级码 ComponentAssembly
        /// </summary>
        [StringLength(50)]
        public string ComponentAssembly { get; set; }

        /// <summary>
        /// 层级码
        /// </summary>
        [DisplayName("层级码RowId RowId")]
        [StringLength(50)]
        public string RowId { get; set; }

        /// <summary>
        /// ERP层级码
        /// </summary>
        [StringLength(32)]
        public string RendErpSub { get; set; }

        /// <summary>
        /// ERP层级码
        /// </summary>
        [StringLength(32)]
        public string RendErpSut { get; set; }

        /// <summary>
        /// ERP层级码
        /// </summary>
        [StringLength(32)]
        public string RendErpMat { get; set; }

        /// <summary>
        /// 工厂名称
        /// </summary>
        [DisplayName("工厂名称 FName")]
        [StringLength(150)]
        public string FName { get; set; }

        /// <summary>
        /// 工厂编码 FCode
        /// </summary>
        [DisplayName("工厂编码 FCode")]
        [StringLength(20)]
        public string FCode { get; set; }


        /// <summary>
        /// 是否创建生产方案
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }

        /// <summary>
        /// 生产方案配置
        /// </summary>
        [DisplayName("方案配置编码 SolutionConfigCode")]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 生产方案配置
        /// </summary>
        [DisplayName("方案配置名称 SolutionConfigName")]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }

        /// <summary>
        /// KMS
        /// </summary>
        [StringLength(50)]
        public string Kms { get; set; }

        /// <summary>
        /// 连接情况
        /// </summary>
        [DisplayName("五金碰撞判断 ConnectionStatus")]
        public int ConnectionStatus { get; set; }

        /// <summary>
        /// 材料纹理方向
        /// </summary>
        [DisplayName("材料纹理方向 Matgror")]
        public float Matgror { get; set; }

        /// <summary>
        /// 父节点
        /// </summary>
        [StringLength(16)]
        public string Parent_Id { get; set; }

        /// <summary>
        /// 包装规则
        /// </summary>
        [DisplayName("包装规则 PACategory")]
        [StringLength(64)]
        public string PACategory { get; set; }

        /// <summary>
        /// 分检规则
        /// </summary>
        [DisplayName("分检规则 CICategory")]
        [StringLength(64)]
        public string CICategory { get; set; }

        /// <summary>
        /// 钻孔规则
        /// </summary>
        [StringLength(64)]
        public string DRCategory { get; set; }

        /// <summary>
        /// 封边规则
        /// </summary>
        [DisplayName("封边规则 EBCategory")]
        [StringLength(64)]
        public string EBCategory { get; set; }

        /// <summary>
        /// 开料规则
        /// </summary>
        [DisplayName("开料规则 CUCategory")]
        [StringLength(64)]
        public string CUCategory { get; set; }

        /// <summary>
        /// 底贴面纹理方向
        /// </summary>
        [DisplayName("底贴面纹理方向 SurfBGror")]
        public float? SurfBGror { get; set; }

        /// <summary>
        /// 底贴面有无纹理
        /// </summary>
        [DisplayName("底贴面有无纹理 SurfBGrid")]
        [StringLength(3)]
        public string SurfBGrid { get; set; }

        /// <summary>
        /// 背面供应商
        /// </summary>
        [DisplayName("底贴面供应商 SurfBProducer")]
        [StringLength(80)]
        public string SurfBProducer { get; set; }

        /// <summary>
        /// 背面描述2
        /// </summary>
        [DisplayName("底贴面描述2 SurfBOrderid")]
        [StringLength(32)]
        public string SurfBOrderid { get; set; }

        /// <summary>
        /// 背面外购品项
        /// </summary>
        [DisplayName("底贴面外购品项 SurfBBestellung")]
        [StringLength(32)]
        public string SurfBBestellung { get; set; }

        /// <summary>
        /// 背面注释
        /// </summary>
        [DisplayName("底贴面注释 SurfBComment")]
        [StringLength(80)]
        public string SurfBComment { get; set; }

        /// <summary>
        /// 消息提示
        /// </summary>
        [DisplayName("审单检测 ExceptionMsg")]
        [StringLength(2000)]
        public string ExceptionMsg { get; set; }

        /// <summary>
        /// 零件分类
        /// </summary>
        public int PARTCATEGO { get; set; }

        /// <summary>
        /// 背面材料名称
        /// </summary>
        [StringLength(50)]
        [DisplayName("底贴面材料名称 Surfbnam")]
        public string Surfbnam { get; set; }

        /// <summary>
        /// 正面材料名称
        /// </summary>
        [StringLength(50)]
        [DisplayName("正面材料名称 Surftnam")]
        public string Surftnam { get; set; }

        /// <summary>
        /// 信息9
        /// </summary>
        [DisplayName("信息9 Info9")]
        [StringLength(80)]

        public string Info9 { get; set; }

        /// <summary>
        /// 信息8
        /// </summary>
        [DisplayName("信息8 Info8")]
        [StringLength(80)]

        public string Info8 { get; set; }

        /// <summary>
        /// 信息7
        /// </summary>
        [DisplayName("信息7 Info7")]
        [StringLength(80)]

        public string Info7 { get; set; }

        /// <summary>
        /// 信息6
        /// </summary>
        [DisplayName("信息6 Info6")]
        [StringLength(80)]

        public string Info6 { get; set; }

        /// <summary>
        /// 信息5
        /// </summary>
        [DisplayName("信息5 Info5")]
        [StringLength(80)]

        public string Info5 { get; set; }

        /// <summary>
        /// 信息4
        /// </summary>
        [DisplayName("信息4 Info4")]
        [StringLength(80)]
        public string Info4 { get; set; }

        /// <summary>
        /// 信息3
        /// </summary>
        [DisplayName("信息3 Info3")]
        [StringLength(80)]
        public string Info3 { get; set; }

        /// <summary>
        /// 信息2
        /// </summary>
        [DisplayName("信息2 Info2")]
        [StringLength(80)]
        public string Info2 { get; set; }

        /// <summary>
        /// 信息1
        /// </summary>
        [DisplayName("信息1 Info1")]
        [StringLength(80)]
        public string Info1 { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态 Status")]
        public int Status { get; set; }

        /// <summary>
        /// BOM标志
        /// </summary>
        [DisplayName("Bom清单 BomFlag")]

        public int BomFlag { get; set; }

        /// <summary>
        /// 第二校验
        /// </summary>
        [DisplayName("第二校验 Checksum2")]
        [StringLength(50)]
        public string Checksum2 { get; set; }

        /// <summary>
        /// 第一校验
        /// </summary>
        [DisplayName("第一校验 Checksum1")]
        [StringLength(50)]
        public string Checksum1 { get; set; }

        /// <summary>
        /// 条形码
        /// </summary>
        [DisplayName("条形码 Barcode")]
        [StringLength(32)]
        public string Barcode { get; set; }

        /// <summary>
        /// NC号
        /// </summary>
        [StringLength(12)]
        public string Ncno { get; set; }

        /// <summary>
        /// 柜体数
        /// </summary>
        [DisplayName("柜体数 Cnt")]
        public float Cnt { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [DisplayName("价格 DetailPrice")]
        public float DetailPrice { get; set; }

        /// <summary>
        /// 重
        /// </summary>
        [DisplayName("重 Weight")]
        public float Weight { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        [DisplayName("厚 Thk")]
        public float Thk { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        [DisplayName("宽 Width")]
        public float Width { get; set; }

        /// <summary>
        /// 长
        /// </summary>

        [DisplayName("长 Length")]
        public float Length { get; set; }

        /// <summary>
        /// 五金规格
        /// </summary>
        [DisplayName("五金规格 ArticleID")]
        [StringLength(255)]
        public string ArticleID { get; set; }

        /// <summary>
        /// 部件名称
        /// </summary>
        [DisplayName("部件名称 DetailName")]
        [StringLength(255)]
        public string DetailName { get; set; }

        /// <summary>
        /// 单个部件名称
        /// </summary>
        [Required, StringLength(100)]
        [DisplayName("单个部件名称 Cpid")]
        public string Cpid { get; set; }

        /// <summary>
        /// 系统类型
        /// </summary>
        [DisplayName("系统类型 SysType")]
        public int? SysType { get; set; }

        /// <summary>
        /// WCC类型
        /// </summary>
        [DisplayName("WCC类型 DetailType")]
        public int DetailType { get; set; }

        /// <summary>
        /// 板件订单号
        /// </summary>
        [DisplayName("订单号 OrderId")]
        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// 信息10
        /// </summary>
        [DisplayName("信息10 Info10")]
        [StringLength(80)]

        public string Info10 { get; set; }

        /// <summary>
        /// 信息11
        /// </summary>
        [DisplayName("信息11 Info11")]
        [StringLength(80)]

        public string Info11 { get; set; }

        /// <summary>
        /// 信息12
        /// </summary>
        [DisplayName("信息12 Info12")]
        [StringLength(80)]

        public string Info12 { get; set; }

        /// <summary>
        /// 信息13
        /// </summary>
        [DisplayName("信息13 Info13")]
        [StringLength(80)]

        public string Info13 { get; set; }

        /// <summary>
        /// 正面材料
        /// </summary>
        [DisplayName("正面材质 Surftid")]
        [StringLength(32)]
        public string Surftid { get; set; }

        /// <summary>
        /// 材料价格
        /// </summary>
        [DisplayName("材料价格 MatPrice")]
        public float? MatPrice { get; set; }

        /// <summary>
        /// 纹理
        /// </summary>
        [DisplayName("纹理 Matgrid")]
        [StringLength(50)]
        public string Matgrid { get; set; }

        /// <summary>
        /// 材料名称
        /// </summary>
        [DisplayName("材料描述1 Matname")]
        [StringLength(100)]
        public string Matname { get; set; }

        /// <summary>
        /// 材料
        /// </summary>
        [StringLength(100)]
        [DisplayName("材质 Matid")]
        public string Matid { get; set; }

        /// <summary>
        /// 是否异型
        /// </summary>
        [DisplayName("是否异型 Ispec")]
        [StringLength(3)]
        public string Ispec { get; set; }

        /// <summary>
        /// 切割清单中出现的部件
        /// </summary>
        [DisplayName("切割清单中的部件 CutFlag")]
        public int? CutFlag { get; set; }

        /// <summary>
        /// NC标志
        /// </summary>
        [DisplayName("BOM标志 NCFlag")]
        public int? NCFlag { get; set; }

        /// <summary>
        /// 部件面积
        /// </summary>
        [DisplayName("面积 AssemblyArea")]
        public float? AssemblyArea { get; set; }

        /// <summary>
        /// 芯材厚
        /// </summary>
        [DisplayName("芯材厚 Rthk")]
        public float? Rthk { get; set; }

        /// <summary>
        /// 芯材宽度
        /// </summary>
        [DisplayName("芯材宽 Rwidth")]
        public float? Rwidth { get; set; }

        /// <summary>
        /// 芯材长度
        /// </summary>
        [DisplayName("芯材长 Rleng")]
        public float? Rleng { get; set; }

        /// <summary>
        /// 开料厚度
        /// </summary>
        [DisplayName("开料厚 Cthk")]
        public float? Cthk { get; set; }

        /// <summary>
        /// 背面材料
        /// </summary>
        [DisplayName("背面材质 Surfbid")]
        [StringLength(32)]
        public string Surfbid { get; set; }

        /// <summary>
        /// 开料宽度
        /// </summary>
        [DisplayName("开料宽 Cwidth")]
        public float? Cwidth { get; set; }

        /// <summary>
        /// 完工厚度
        /// </summary>
        [DisplayName("完工厚 Fthk")]
        public float? Fthk { get; set; }

        /// <summary>
        /// 完工宽度
        /// </summary>
        [DisplayName("完工宽 Fwidth")]
        public float? Fwidth { get; set; }

        /// <summary>
        /// 完工长度
        /// </summary>
        [DisplayName("完工长 Fleng")]
        public float? Fleng { get; set; }

        /// <summary>
        /// 五金开料长
        /// </summary>
        [DisplayName("五金开料长 CLength")]
        public float? CLength { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("五金单位 Unit")]
        [StringLength(255)]
        public string Unit { get; set; }

        /// <summary>
        /// text_long
        /// </summary>
        [DisplayName("描述 TextLong")]
        [StringLength(255)]
        public string TextLong { get; set; }

        /// <summary>
        /// 类型标志
        /// </summary>
        [DisplayName("类型标志 Discriminator")]

        [Required, StringLength(128)]
        public string Discriminator { get; set; }

        /// <summary>
        /// 工艺路线
        /// </summary>
        [DisplayName("工艺路线规则 Routing")]
        [StringLength(500)]
        public string Routing { get; set; }

        /// <summary>
        /// IsPackage
        /// </summary>
        [DisplayName("是否包装 IsPackage")]
        public bool? IsPackage { get; set; }

        /// <summary>
        /// 多部件注释
        /// </summary>
        [DisplayName("多部件注释 Partposstr")]
        [StringLength(180)]
        public string Partposstr { get; set; }

        /// <summary>
        /// 是否是标准件
        /// </summary>
        [DisplayName("是否标准件 IsStandardPart")]

        public bool IsStandardPart { get; set; }

        /// <summary>
        /// 信息15
        /// </summary>
        [DisplayName("信息15 Info15")]
        [StringLength(80)]
        public string Info15 { get; set; }

        /// <summary>
        /// 信息14
        /// </summary>
        [DisplayName("信息14 Info14")]
        [StringLength(80)]
        public string Info14 { get; set; }

        /// <summary>
        /// 开料长
        /// </summary>
        [DisplayName("开料长 Cleng")]
        public float? Cleng { get; set; }

        /// <summary>
        /// 加工类型
        /// </summary>
        [DisplayName("加工")]
        public string ID_SERIE { get; set; }

    }
    #endregion

    #region SubObject
    /// <summary>
    /// Holds only a processing count. OptCount is a plain int and starts at 0 until set, so 0
    /// cannot be told apart from "not set". Its label is the bare Chinese caption 加工数量 without the
    /// property name, unlike the labels in OrderItemDetail.
    /// </summary>
    internal class SubObject
    {
        /// <summary>
        /// 加工数量
        /// </summary>
        [DisplayName("加工数量")]
        public int OptCount { get; set; }
    }
    #endregion
}
