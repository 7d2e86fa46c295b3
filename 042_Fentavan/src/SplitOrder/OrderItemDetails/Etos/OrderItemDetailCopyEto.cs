using System;
using Fentavan.SplitOrder.OrderItemDetails;

namespace Fentavan.SplitOrder.OrderItemDetails.Etos
{
    /// <summary>
    /// Copy message built on IOrderItemDetail. It holds the same part fields as
    /// OrderItemDetailBatchEto except Id, so a field added to one class has to be added to the
    /// other or it is lost when data moves between the two messages.
    /// </summary>
    public class OrderItemDetailCopyEto : IOrderItemDetail
    {
        /// <summary>
        /// 订单号，预处理赋值。需要只需和OrderId组合，完成与ERP订单的关联
        /// </summary>
        //消息队列发送，必须公共类，所以需要编辑公共类，以及API数据模型中的定义，需要重新生成API文件

        public string OrderId { get; set; }

        /// <summary>
        /// MPR配方中：845是Part官方件; 815是Batch板件; 814是MPR板件
        /// 默认只推送845，OrderItemDetailBatchEto
        /// 官方件845只有第一次下订单后才会存在，重新下单是不会重新更新845的数据。默认只推送部件数据
        /// </summary>
        public int DetailType { get; set; }

        /// <summary>
        /// 系统类型,9000是hops,65535是xxl
        /// </summary>
        public int? SysType { get; set; }

        /// <summary>
        /// HPP程序id
        /// </summary>
        public string Cpid { get; set; }

        /// <summary>
        /// 部件名称
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 物料编码
        /// cut -> jitcui1
        /// cam -> jitcui2
        /// painting -> jitcui3
        /// packing -> jitcui4
        /// </summary>
        public string ArticleID { get; set; }

        /// <summary>
        /// 外轮廓长度
        /// </summary>
        public float Length { get; set; }

        /// <summary>
        /// As in the batch message, non-nullable floats such as Width and Thk arrive as 0 when the
        /// sender did not set them.
        /// </summary>
        public float Width { get; set; }

        public float Thk { get; set; }

        public float Weight { get; set; }

        public float DetailPrice { get; set; }

        /// <summary>
        /// Cnt is a float, so a quantity can be fractional.
        /// </summary>
        public float Cnt { get; set; }

        //来自程序，CAM部件不能放，不能用JB来自ERP成nccode
        public string Ncno { get; set; }

        public string Barcode { get; set; }

        public string Checksum1 { get; set; }

        public string Checksum2 { get; set; }

        /// <summary>
        /// 0,表示不需要推送至部件，外销部件不需要打包推送至jitcui3;1，需要推送至jitcui3
        /// </summary>
        public int BomFlag { get; set; }

        /// <summary>
        /// Status defaults to 0 when it is not set.
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Info1 to Info20 are free text slots with no format enforced here.
        /// </summary>
        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        /// <summary>
        /// 表示两个字符串的校验结果是否一致
        /// </summary>
        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public string Info10 { get; set; }

        /// <summary>
        /// mpr里边的编号，测试用
        /// </summary>
        public string Info11 { get; set; }

        /// <summary>
        /// 测试用
        /// </summary>
        public string Info12 { get; set; }

        /// <summary>
        /// 测试用
        /// </summary>
        public string Info13 { get; set; }

        /// <summary>
        /// 测试用
        /// </summary>
        public string Info14 { get; set; }

        public string Info15 { get; set; }

        public string Info16 { get; set; }

        public string Info17 { get; set; }

        public string Info18 { get; set; }

        /// <summary>
        /// 官方件分配的采购编号
        /// </summary>
        public string Info19 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string Info20 { get; set; }

        /// <summary>
        ///0：部件属性不为官方件，即052> "全部类型的部件(包括官方件、板件、拼接件)",1: 部件属性为官方件,即052> "全部类型的部件(包括官方件、板件、拼接件)"
        /// </summary>
        public bool IsStandardPart { get; set; }

        /// <summary>
        /// 对于主数据不定尺的部件，需要读取其加工数据比如位置、大小来计算外轮廓长度，所以需这个字段 Partposstr，xa赋值
        /// </summary>
        public string Partposstr { get; set; }

        /// <summary>
        /// 01Update，用于区分拼接件的父子件，暂时不用
        /// </summary>
        public bool? IsPackage { get; set; }

        /// <summary>
        /// 路由，机器名 UND编辑器
        /// </summary>
        public string Routing { get; set; }

        /// <summary>
        /// 标记
        /// </summary>
        public string Discriminator { get; set; }

        /// <summary>
        /// CAD文本字段1 转换规则  2017-09-13 abs­chneide
        /// </summary>
        public string TextLong { get; set; }

        /// <summary>
        /// CAD文本字段2 转换规则  FL Profilieren/Fasen ebkt RU Tapes/Topes
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 加工后的长度
        /// </summary>
        public float? CLength { get; set; }

        /// <summary>
        /// 订单信息中产生的长度
        /// </summary>
        public float? Fleng { get; set; }

        /// <summary>
        /// 订单信息中产生的宽度
        /// </summary>
        public float? Fwidth { get; set; }

        /// <summary>
        /// 订单信息中产生的厚度
        /// </summary>
        public float? Fthk { get; set; }

        /// <summary>
        /// CNC_EHG.jobdata_prt.CLENG
        /// </summary>
        public float? Cleng { get; set; }

        /// <summary>
        /// CNC_EHG.jobdata_prt.CWIDTH
        /// </summary>
        public float? Cwidth { get; set; }

        /// <summary>
        /// CNC_EHG.jobdata_prt.CTHK
        /// </summary>
        public float? Cthk { get; set; }

        /// <summary>
        /// 原生长度
        /// </summary>
        public float? Rleng { get; set; }

        /// <summary>
        /// 原坯宽度
        /// </summary>
        public float? Rwidth { get; set; }

        /// <summary>
        /// 原胚厚度
        /// </summary>
        public float? Rthk { get; set; }

        //--01Update
        /// <summary>
        /// 装配面积
        /// </summary>
        public float? AssemblyArea { get; set; }

        /// <summary>
        /// 0是自己并加工,1是自己并不加工,2表示要分离成两个NC程序
        /// </summary>
        public int? NCFlag { get; set; }

        /// <summary>
        /// O，不开槽，1开槽
        /// </summary>
        public int? CutFlag { get; set; }

        /// <summary>
        /// 部件说明
        /// </summary>
        public string Ispec { get; set; }

        /// <summary>
        /// 常用材料号
        /// </summary>
        public string Matid { get; set; }

        /// <summary>
        /// 材料号名称
        /// </summary>
        public string Matname { get; set; }

        /// <summary>
        /// 材料号等级
        /// </summary>
        public string Matgrid { get; set; }

        /// <summary>
        /// 材料号价格（建议精确小数点后2位）
        /// </summary>
        public float? MatPrice { get; set; }

        /// <summary>
        /// 常用Top面砂光号
        /// </summary>
        public string Surftid { get; set; }

        /// <summary>
        /// Top面砂光号名称
        /// </summary>
        public string Surftnam { get; set; }

        /// <summary>
        /// 常用Back面砂光号
        /// </summary>
        public string Surfbid { get; set; }

        /// <summary>
        /// Back面砂光号名称
        /// </summary>
        public string Surfbnam { get; set; }

        /// <summary>
        /// CPU&HPP程序数据库SystemName，NC编排数据库ModuleCode
        /// </summary>
        public string Kms { get; set; }

        /// <summary>
        /// CNC BarCode1 TOP面
        /// </summary>
        public string CncBarcode1 { get; set; }

        /// <summary>
        /// CNC BarCode2 BACK面
        /// </summary>
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// 部件唯一标识
        /// </summary>
        public string IdText { get; set; }

        /// <summary>
        /// CNC_EHG.jobdata_prt.PARTNAME
        /// </summary>
        public string Text1 { get; set; }

        /// <summary>
        /// CNC_EHG.jobdata_prt.PARTDESC
        /// </summary>
        public string Text2 { get; set; }

        /// <summary>
        /// 通过webservice传送的订单号
        /// </summary>
        public string MatOrderId { get; set; }

        /// <summary>
        /// 采购订单的号码
        /// </summary>
        public string MatBestellung { get; set; }

        /// <summary>
        /// 制造商
        /// </summary>
        public string MatProducer { get; set; }

        /// <summary>
        /// 备用备注栏文本框
        /// </summary>
        public string MatComment { get; set; }

        /// <summary>
        /// 订单详细表ID，标识
        /// </summary>
        public Guid? OrderItemId { get; set; }

        // mpr对应的机床ID
        public int MPE_TYPE { get; set; }

        /// <summary>
        /// SolutionConfig目录里对应的解决方案
        /// </summary>
        public string SolutionConfigName { get; set; }

        /// <summary>
        /// 解决方案代码
        /// </summary>
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 01Top面砂光所用砂光纸的长度，abrasp_b.abrlen
        /// </summary>
        public float? SurfTlen { get; set; }

        /// <summary>
        /// 常用Top面砂光号宽度
        /// </summary>
        public float? SurfTwidth { get; set; }

        /// <summary>
        /// 常用Top面砂光号厚度
        /// </summary>
        public float? SurfTthk { get; set; }

        /// <summary>
        /// abrasp_b.Surft_comment不
        /// </summary>
        public string SurfTComment { get; set; }

        /// <summary>
        /// Top面砂光采购订单的号码
        /// </summary>
        public string SurfTBestellung { get; set; }

        /// <summary>
        /// 通过webservice传送的订单号
        /// </summary>
        public string SurfTOrderid { get; set; }

        /// <summary>
        /// 制造商
        /// </summary>
        public string SurfTProducer { get; set; }

        /// <summary>
        /// 砂光等级
        /// </summary>
        public string SurfTGrid { get; set; }

        /// <summary>
        /// 常用Top面砂光号价格 (建议精确小数点后2位)
        /// </summary>
        public float? SurfTGror { get; set; }

        /// <summary>
        /// 备用备注栏文本框
        /// </summary>
        public string SurfBComment { get; set; }

        /// <summary>
        /// 采购订单的号码
        /// </summary>
        public string SurfBBestellung { get; set; }

        /// <summary>
        /// 通过webservice传送的订单号
        /// </summary>
        public string SurfBOrderid { get; set; }

        /// <summary>
        /// 制造商
        /// </summary>
        public string SurfBProducer { get; set; }

        /// <summary>
        /// 砂光等级
        /// </summary>
        public string SurfBGrid { get; set; }

        /// <summary>
        /// 常用Back面砂光号价格 (建议精确小数点后2位)
        /// </summary>
        public float? SurfBGror { get; set; }

        /// <summary>
        /// 封边图库使用
        /// </summary>
        public string CUCategory { get; set; }

        /// <summary>
        /// 封边图库使用
        /// </summary>
        public string EBCategory { get; set; }

        /// <summary>
        /// 封边图库使用
        /// </summary>
        public string DRCategory { get; set; }

        /// <summary>
        /// 封边图库使用
        /// </summary>
        public string CICategory { get; set; }

        /// <summary>
        /// 封边图库使用
        /// </summary>
        public string PACategory { get; set; }

        /// <summary>
        /// 00Default表示无父件
        /// </summary>
        public string Parent_Id { get; set; }

        /// <summary>
        /// 开根号后,保留两位小数,部件总价
        /// </summary>
        public float Matgror { get; set; }

        /// <summary>
        ///1是创建解决方案成功,0是创建失败，等待下次开启编排后自动生成解决方案
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }

        /// <summary>
        /// 异常信息
        /// </summary>
        public string ExceptionMsg { get; set; }

        /// <summary>
        /// 每一个次新建的条目为00 Default
        /// </summary>
        public int ConnectionStatus { get; set; }

        /// <summary>
        /// 有几个API未赋值时，订单预处理参考cabinetId赋值成功，首先需传递CabinetId
        /// </summary>
        public string RowId { get; set; }

        /// <summary>
        /// 部件号
        /// </summary>
        public string ComponentAssembly { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string CabinetAssembly { get; set; }

        /// <summary>
        /// 用来标记默认部件Part，内部规程使用，改成int类型，0：default，1：在原始部件无法获取XX类型时，按默认标记成XX类型
        /// </summary>
        public int PARTCATEGO { get; set; }

        /// <summary>
        /// MetalPass and MetalError default to 0 when they are not set.
        /// </summary>
        public int MetalPass { get; set; }

        public int MetalError { get; set; }

        /// <summary>
        /// degreeOfProtectionOptionsId 产品类型ID
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// 分配的柜体ID
        /// </summary>
        public string Assembly_Id { get; set; }

        /// <summary>
        /// xxlcontext  m_vVariables  m_xVariables  298   UPDATE [pps].[PPS_MPR_PARTS] SET PARTCNT=XXX WHERE Orderitem_idnr =X   
        /// </summary>
        public int PartMetalCnts { get; set; }

        /// <summary>
        /// 返工件的获取可以按照订单号+机器名称+ncname筛选CamMaximizerOrderData能够正常11的数据，且之前没有封面块的，则判定为一个返工件
        /// </summary>
        public bool IsReworkWorkpiece { get; set; }

        /// <summary>
        /// 封边的厚度，XX_工具单如果有这个信息优先取工具单里的
        /// </summary>
        public string EdgeInfo { get; set; }

        /// <summary>
        /// 折弯部件的展开长度
        /// </summary>
        public float PFLeng { get; set; }

        /// <summary>
        /// 折弯部件的展开宽度
        /// </summary>
        public float PFWidth { get; set; }

        /// <summary>
        /// 用来拼ncname
        /// </summary>
        public string ID_SERIE { get; set; }

        /// <summary>
        /// Top UPI
        /// </summary>
        public string TopUPI { get; set; }

        /// <summary>
        /// Back UPI
        /// </summary>
        public string BackUPI { get; set; }

        public string StandardPartCode { get; set; }

        /// <summary>
        /// Drawer dimensions are non-nullable floats and are 0 for parts that do not set them.
        /// </summary>
        public float DrawerWidth { get; set; }

        public float DrawerDepth { get; set; }

        public float DrawerHeight { get; set; }

        public bool IsUploadPictures { get; set; }


        /// <summary>
        /// 如果是false走ERP计算逻辑
        /// </summary>
        public string RendErp { get; set; }

        /// <summary>
        /// 成本
        /// </summary>
        public decimal Cost2 { get; set; }

        /// <summary>
        /// 预处理fact处理数据
        /// 解决XXL条码重复的问题
        /// </summary>
        public int PartSequenceNo { get; set; }

        /// <summary>
        /// BACK面实际长度
        /// </summary>
        public float SurfBlen { get; set; }

        /// <summary>
        /// BACK面实际宽度
        /// </summary>
        public float SurfBwidth { get; set; }

        /// <summary>
        /// BACK面实际厚度
        /// </summary>
        public float SurfBthk { get; set; }

        /// <summary>
        /// 需要获取erp单价的字段
        /// </summary>
        public string RendErpMat { get; set; }

        /// <summary>
        /// 需要获取erp单价的字段
        /// </summary>
        public string RendErpSut { get; set; }

        /// <summary>
        /// 需要获取erp单价的字段
        /// </summary>
        public string RendErpSub { get; set; }

        /// <summary>
        /// 部件空间代码
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 部件空间名称
        /// </summary>
        public string FName { get; set; }

        /// <summary>
        /// 订单原始路由
        /// </summary>
        public string SourceRouting { get; set; }

        public string WSCode { get; set; }

        /// <summary>
        /// 部件错误等级
        /// </summary>
        public int ErrorLevel { get; set; }

        public string MATCOL1 { get; set; }

        public string MATCOL2 { get; set; }

        public string SURFTCOL1 { get; set; }

        public string SURFTCOL2 { get; set; }

        public string SURFBCOL1 { get; set; }

        public string SURFBCOL2 { get; set; }

        /// <summary>
        /// 部件的产品代码
        /// </summary>
        public string PRODCODE { get; set; }

        /// <summary>
        /// ComponentTask测试的时候，回滚了一版代码该字段丢失，需添加
        /// </summary>
        public string IdNcno { get; set; }

        public Guid? ProductionLineId { get; set; }

        public string ProductionLine { get; set; }

        /// <summary>
        /// CAMMAX_FLAG defaults to 0 when it is not set.
        /// </summary>
        public int CAMMAX_FLAG { get; set; }

        public string IXMappingName { get; set; }

        public string PackageCode { get; set; }

        /// <summary>
        /// SURFBCPU and SURFTCPU are nullable, so a missing value is kept apart from 0.
        /// </summary>
        public float? SURFBCPU { get; set; }

        public float? SURFTCPU { get; set; }
    }
}
