using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels
{
    /// <summary>
    /// Flat view of one panel or part row of an engineer order item, including material, surface
    /// layer and machining fields.
    /// </summary>
    public class EngineerOrderItemDetailViewModel
    {
        /// <summary>
        /// Nullable link to the owning order item. Id below is the panel's own id.
        /// </summary>
        public Guid? EngineerOrderItemId { get; set; }

        /// <summary>
        /// 板件ID
        /// </summary>
        public Guid Id { get; set; }

        public string ArticleID { get; set; }

        /// <summary>
        /// 组件号
        /// </summary>
        public string Assembly_Id { get; set; }

        public float? AssemblyArea { get; set; }

        /// <summary>
        /// 相对上板坐标
        /// </summary>
        public string BackUPI { get; set; }

        /// <summary>
        /// 条码信息
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 是否包含零件
        /// </summary>
        public int BomFlag { get; set; }

        public string CabinetAssembly { get; set; }

        /// <summary>
        /// Ф30程序名（下板）
        /// </summary>
        public string Checksum1 { get; set; }

        /// <summary>
        /// Г40孔位程序名（下板）
        /// </summary>
        public string Checksum2 { get; set; }

        /// <summary>
        /// 柜体件类别
        /// </summary>
        public string CICategory { get; set; }

        /// <summary>
        /// 柜体零件宽度
        /// </summary>
        public float? Cleng { get; set; }

        /// <summary>
        /// 切割长度
        /// </summary>
        public double? CLength { get; set; }

        public string CncBarcode1 { get; set; }

        /// <summary>
        /// Сondition1CNC条码识别上板
        /// </summary>
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public float Cnt { get; set; }

        /// <summary>
        /// 部件号
        /// </summary>
        public string ComponentAssembly { get; set; }

        public int ConnectionStatus { get; set; }

        /// <summary>
        /// 加工方案名称（上板）
        /// </summary>
        public string Cpid { get; set; }

        /// <summary>
        /// 柜体零件木板
        /// </summary>
        public float? Cthk { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string CUCategory { get; set; }

        /// <summary>
        /// 切割类型
        /// </summary>
        public int? CutFlag { get; set; }
        public float? Cwidth { get; set; }

        /// <summary>
        /// 零件名
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public float DetailPrice { get; set; }

        /// <summary>
        /// 数据类型:1=板件,17=中柜板件
        /// </summary>
        public int DetailType { get; set; }

        /// <summary>
        /// 序列类型名:Eb板件类型
        /// </summary>
        public string Discriminator { get; set; }

        /// <summary>
        /// 孔位件类别
        /// </summary>
        public string DRCategory { get; set; }

        /// <summary>
        /// 贴边类别
        /// </summary>
        public string EBCategory { get; set; }

        /// <summary>
        /// 错误级别
        /// </summary>
        public int ErrorLevel { get; set; }

        /// <summary>
        /// 异常消息
        /// </summary>
        public string ExceptionMsg { get; set; }
        public string FCode { get; set; }

        /// <summary>
        /// 母板在XML中定义的长度
        /// </summary>
        public float? Fleng { get; set; }

        public string FName { get; set; }

        /// <summary>
        /// 母板在XML中定义的厚度
        /// </summary>
        public float? Fthk { get; set; }

        /// <summary>
        /// 母板在XML中定义的宽度
        /// </summary>
        public float? Fwidth { get; set; }

        /// <summary>
        /// 柜体件或孔位件关联编码
        /// </summary>
        public string IdText { get; set; }

        public string Info1 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public string Info16 { get; set; }
        public string Info17 { get; set; }
        public string Info18 { get; set; }
        public string Info19 { get; set; }
        public string Info2 { get; set; }
        public string Info20 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }

        /// <summary>
        /// 拆零件或拆包时标识
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }

        /// <summary>
        /// 母体
        /// </summary>
        public bool? IsPackage { get; set; }

        public string Ispec { get; set; }

        public bool IsStandardPart { get; set; }
        public string Kms { get; set; }
        public float Length { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public string Matgrid { get; set; }
        public float Matgror { get; set; }
        public string Matid { set; get; }

        /// <summary>
        /// 板件材料明细：材料描述+(材料厚度)mm厚+(材料颜色)
        /// </summary>
        public string Matname { get; set; }

        public string MatOrderId { get; set; }

        /// <summary>
        /// 材料进价
        /// </summary>
        public float? MatPrice { get; set; }

        public string MatProducer { get; set; }
        public int MetalError { set; get; }
        public int MetalPass { get; set; }

        /// <summary>
        /// 对料方向
        /// </summary>
        public int? MPE_TYPE { get; set; }

        /// <summary>
        /// NC开启状态
        /// </summary>
        public int? NCFlag { get; set; }

        public string Ncno { get; set; }
        public string OrderId { set; get; }
        public Guid? OrderItemId { get; set; }

        /// <summary>
        /// 部件件类别
        /// </summary>
        public string PACategory { get; set; }

        /// <summary>
        /// 父母ID号:孔位件柜体件ID到对应的中板件ID/中板件ID到母板ID
        /// </summary>
        public string Parent_Id { get; set; }

        public int PARTCATEGO { get; set; }

        /// <summary>
        /// 零件原长金属位数量
        /// </summary>
        public int PartMetalCnts { get; set; }

        /// <summary>
        /// 零件原长金属位置(+左=1000,-右=2000,+上=4000,-下=8000)
        /// </summary>
        public string Partposstr { get; set; }

        public string ProductId { get; set; }

        /// <summary>
        /// 板件原始ERP材料编码:12位ERP材料编码不含材料厚度,以减少下游厚度计算开销
        /// </summary>
        public string RendErpMat { set; get; }

        /// <summary>
        /// 板件原始ERP表面材料编码B面:12位ERP材料编码不含材料厚度,以减少下游厚度计算开销
        /// </summary>
        public string RendErpSub { set; get; }

        /// <summary>
        /// 板件原始ERP表面材料编码T面:12位ERP材料编码不含材料厚度,以减少下游厚度计算开销
        /// </summary>
        public string RendErpSut { set; get; }

        /// <summary>
        /// 原始零件长度
        /// </summary>
        public float? Rleng { get; set; }

        /// <summary>
        /// 路由
        /// </summary>
        public string Routing { get; set; }

        /// <summary>
        /// 条码完整性
        /// </summary>
        public string RowId { get; set; }

        /// <summary>
        /// 原始零件木板
        /// </summary>
        public float? Rthk { get; set; }

        /// <summary>
        /// 原始零件宽度
        /// </summary>
        public float? Rwidth { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public int Status { get; set; }

        /// <summary>
        /// 上板SurfB颜色描述
        /// </summary>
        public string SurfBBestellung { get; set; }

        /// <summary>
        /// 上板SurfT花纹层原ERP描述（上板）
        /// </summary>
        public string SurfBComment { get; set; }

        /// <summary>
        /// 下板料型号
        /// </summary>
        public string SurfBGrid { get; set; }

        /// <summary>
        /// 上板料重量
        /// </summary>
        public float SurfBGror { get; set; }

        /// <summary>
        /// 上板SurfTERP编码(上板)
        /// </summary>
        public string Surfbid { get; set; }

        /// <summary>
        /// 上板料长度
        /// </summary>
        public float SurfBlen { get; set; }

        /// <summary>
        /// 上板SurfBERP描述
        /// </summary>
        public string Surfbnam { get; set; }

        /// <summary>
        /// 上板原始ERP订单号
        /// </summary>
        public string SurfBOrderid { get; set; }

        /// <summary>
        /// 上板产地
        /// </summary>
        public string SurfBProducer { get; set; }

        /// <summary>
        /// 上板料厚度
        /// </summary>
        public float SurfBthk { get; set; }

        /// <summary>
        /// 上板料宽度
        /// </summary>
        public float SurfBwidth { get; set; }

        /// <summary>
        /// SurfT颜色描述
        /// </summary>
        public string SurfTBestellung { get; set; }

        /// <summary>
        /// 上板SurfT花纹层原ERP描述
        /// </summary>
        public string SurfTComment { get; set; }

        /// <summary>
        /// 上板料型号
        /// </summary>
        public string SurfTGrid { get; set; }

        /// <summary>
        /// 上板料重量
        /// </summary>
        public float SurfTGror { get; set; }

        /// <summary>
        /// 上板SurfTERP编码
        /// </summary>
        public string Surftid { get; set; }

        /// <summary>
        /// 上板料长度
        /// </summary>
        public float SurfTlen { get; set; }

        /// <summary>
        /// 上板SurfTERP描述
        /// </summary>
        public string Surftnam { get; set; }

        /// <summary>
        /// 上板材料ERP订单号
        /// </summary>
        public string SurfTOrderid { get; set; }

        /// <summary>
        /// 上板产地
        /// </summary>
        public string SurfTProducer { get; set; }

        /// <summary>
        /// 上板料厚度
        /// </summary>
        public float SurfTthk { get; set; }

        /// <summary>
        /// 上板料宽度
        /// </summary>
        public float SurfTwidth { get; set; }

        /// <summary>
        /// 系统类型:1=生产系统,2=设计系统传入
        /// </summary>
        public int? SysType { get; set; }

        /// <summary>
        /// 印花切割文本1
        /// </summary>
        public string Text1 { get; set; }

        /// <summary>
        /// 印花切割文本2
        /// </summary>
        public string Text2 { get; set; }

        public string TextLong { get; set; }
        public float Thk { get; set; }

        /// <summary>
        /// 相对上板坐标
        /// </summary>
        public string TopUPI { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// 板件重量
        /// </summary>
        public float Weight { get; set; }

        public float Width { get; set; }
    }
}
