using System;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailParts
{
    /// <summary>
    /// 生产方案明细过程件接口
    /// </summary>
    public interface IProductionDetailPart
    {
        /// <summary>
        /// 订单号
        /// </summary>
        string OrderId { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        string ProductName { get; set; }
        /// <summary>
        /// 产品图片名称
        /// </summary>
        string ArtDescript1 { get; set; }
        /// <summary>
        /// 产品颜色
        /// </summary>
        string Groupname { get; set; }
        /// <summary>
        /// 产品的深度
        /// </summary>
        float ProductDepth { get; set; }
        /// <summary>
        /// 产品宽度
        /// </summary>
        float ProductWidth { get; set; }
        /// <summary>
        /// 产品的高度
        /// </summary>
        float ProductHeight { get; set; }
        /// <summary>
        /// 产品数量
        /// </summary>
        int ProductCnt { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        string DetailName { get; set; }
        /// <summary>
        /// 材料图片名称
        /// </summary>
        string Matgrid { get; set; }
        /// <summary>
        /// 材料编码
        /// </summary>
        string Matid { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        string Matname { get; set; }
        
        /// <summary>
        /// 材料颜色
        /// </summary>
        string Ispec { get; set; }
        /// <summary>
        /// 组件长
        /// </summary>
        float? CLeng { get; set; }
        /// <summary>
        /// 组件宽
        /// </summary>
        float? Cwidth { get; set; }
        /// <summary>
        /// 组件高
        /// </summary>
        float? Cthk { get; set; }
        /// <summary>
        /// 组件面积
        /// </summary>
        float? AssemblyArea { get; set; }
        /// <summary>
        /// 开料的长
        /// </summary>
        float? Fleng { get; set; }
        /// <summary>
        /// 开料的宽
        /// </summary>
        float? Fwidth { get; set; }
        /// <summary>
        /// 开料的高
        /// </summary>
        float? Fthk { get; set; }
        /// <summary>
        /// 散件条码
        /// </summary>
        string Barcode { get; set; }
        /// <summary>
        /// NC条码1
        /// </summary>
        string CncBarcode1 { get; set; }
        /// <summary>
        /// NC条码2
        /// </summary>
        string CncBarcode2 { get; set; }

        /// <summary>
        /// UPI码
        /// </summary>
        string UPI { get; set; }
        /// <summary>
        /// 路线
        /// </summary>
        string Routing { get; set; }
        /// <summary>
        /// 产品序号
        /// </summary>
        int SetNo { get; set; }
        /// <summary>
        /// 明细序号
        /// </summary>
        int DetailNumber { get;set; }
        /// <summary>
        /// 件数 / 数量
        /// </summary>
        float? Cnt { get; set; }
        /// <summary>
        /// 封边数
        /// </summary>
        int EdgeCnt  { get; set; }
        /// <summary>
        /// 封边编码1
        /// </summary>
        string Prfid1 { get; set; }
        /// <summary>
        /// 封边编码2
        /// </summary>
        string Prfid2  { get; set; }
        /// <summary>
        /// 封边编码3
        /// </summary>
        string Prfid3  { get; set; }
        /// <summary>
        /// 封边编码4
        /// </summary>
        string Prfid4  { get; set; }
        /// <summary>
        /// 封边名称1
        /// </summary>
        string Prfname1 { get; set; }
        /// <summary>
        /// 封边名称2
        /// </summary>
        string Prfname2 { get; set; }
        /// <summary>
        /// 封边名称3
        /// </summary>
        string Prfname3 { get; set; }
        /// <summary>
        /// 封边名称4
        /// </summary>
        string Prfname4 { get; set; }
        /// <summary>
        /// 封边米数
        /// </summary>
        [System.ComponentModel.Description("封边米数")]
        float  EdgeLength { get; set; }
        /// <summary>
        /// wcc类型
        /// </summary>
        [System.ComponentModel.Description("WCC类型")]
        int DetailType { get; set; }
        /// <summary>
        /// 系统类型
        /// </summary>
        [System.ComponentModel.Description("系统类型")]
        int? SysType { get; set; }
        /// <summary>
        /// 名称1
        /// </summary>
        [System.ComponentModel.Description("名称1")]
        string Cpid { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        [System.ComponentModel.Description("规格")]
        string  ArticleID { get; set; }
        /// <summary>
        /// 描述1
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info1 { get; set; }
        /// <summary>
        /// 描述2
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info2 { get; set; }
        /// <summary>
        /// 描述3
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info3 { get; set; }
        /// <summary>
        /// 描述4
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info4 { get; set; }
        /// <summary>
        /// 描述5
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info5 { get; set; }
        /// <summary>
        /// 描述6
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info6 { get; set; }
        /// <summary>
        /// 描述7
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info7 { get; set; }
        /// <summary>
        /// 描述8
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string  Info8 { get; set; }
        /// <summary>
        /// 描述9
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info9 { get; set; }
        /// <summary>
        /// 描述10
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info10 { get; set; }
        /// <summary>
        /// 描述11
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info11 { get; set; }
        /// <summary>
        /// 描述12
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info12 { get; set; }
        /// <summary>
        /// 描述13
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info13 { get; set; }
        /// <summary>
        /// 描述14
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info14 { get; set; }
        /// <summary>
        /// 描述15
        /// </summary>
        [System.ComponentModel.Description("信息")]
        string Info15 { get; set; }
        /// <summary>
        /// NC标志
        /// </summary>
        [System.ComponentModel.Description("BOM标志")]
        int NCFlag { get; set; }
        /// <summary>
        /// 开料标志
        /// </summary>
        [System.ComponentModel.Description("开料标志")]
        int CutFlag { get; set; }
        /// <summary>
        /// 类型标志
        /// </summary>
        [System.ComponentModel.Description("类型标志")]
        string IdText { get; set; }
        /// <summary>
        /// 描述1
        /// </summary>
        [System.ComponentModel.Description("类型标志")]
        string Text1 { get; set; }
        /// <summary>
        /// 描述2
        /// </summary>
        [System.ComponentModel.Description("描述2")]
        string Text2 { get; set; }
        /// <summary>
        /// 材料描述2
        /// </summary>
        [System.ComponentModel.Description("材料描述2")]
        string MatOrderId  { get; set; }
        /// <summary>
        /// 材料外购品项
        /// </summary>
        [System.ComponentModel.Description("材料外购品项")]
        string MatBestellung { get; set; }
        /// <summary>
        /// 材料供应商
        /// </summary>
        [System.ComponentModel.Description("材料供应商")]
        string MatProducer { get; set; }
        /// <summary>
        /// 材料注释
        /// </summary>
        [System.ComponentModel.Description("材料注释")]
        string  MatComment { get; set; }
        /// <summary>
        /// WCC中的序号
        /// </summary>
        [System.ComponentModel.Description("WCC中的序号")]
        string Posstr  { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        string FCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        string FName { get; set; }
        /// <summary>
        /// 是否加工钻孔 0-无，1-横向，2-竖向，3-横向、竖向
        /// </summary>
        int DrillCnt { get; set; }
        /// <summary>
        /// 开槽信息
        /// </summary>
        string SlotInfo { get; set; }
        /// <summary>
        /// 四边封边信息
        /// </summary>
        string EdgeInfo { get; set; }
        /// <summary>
        /// 是否上传图片
        /// </summary>
        bool IsUploadPictures { get; set; }
        /// <summary>
        /// 组织架构代码编码
        /// </summary>
        string WSCode { get; set; }
        /// <summary>
        /// 生产计划排程开始日期
        /// </summary>
        DateTime? SolutionDate { get; set; }
    }
}
