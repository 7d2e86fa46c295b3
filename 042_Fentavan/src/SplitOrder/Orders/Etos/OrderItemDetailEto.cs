using Fentavan.Intergration.Domain.Shared.SplitOrders.ItemDetailInformations.Etos;
using System;

namespace Fentavan.SplitOrder.Orders.Etos
{
    /// <summary>
    /// One part line of an order as used for packing; the constructor always creates the nested
    /// edit record, so a new instance never has it null.
    /// </summary>
    [Serializable]
    public class OrderItemDetailEto
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 部件编码
        /// </summary>
        public string Cpid { get; set; }
        /// <summary>
        /// 部件名称
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        public float Width { get; set; }
        /// <summary>
        /// 厚
        /// </summary>
        public float Thk { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public float Weight { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// 材料纹理
        /// </summary>
        public string Matgrid { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 生产方案名称
        /// </summary>
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 生产方案编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 身份识别码与其他生产方案的识别字段 
        /// </summary>
        public string Discriminator { get; set; }
        /// <summary>
        /// 条码，其他销售明细吗
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public float Cnt { get; set; }
        /// <summary>
        /// 工艺信息
        /// </summary>
        public string Routing { get; set; }
        /// <summary>
        /// 打包明细特征
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 销售订单明细id
        /// </summary>
        public Guid? OrderItemId { get; set; }
        /// <summary>
        /// 排序系列号
        /// </summary>
        public string Posstr { get; set; }
        /// <summary>
        /// 销售订单Row Id 
        /// </summary>
        public string RowId { get; set; }
        /// <summary>
        /// 扫描码1
        /// </summary>
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 扫描码2  排版xml的id
        /// </summary>
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// 部件组件名
        /// </summary>
        public string ComponentAssembly { get; set; }

        /// <summary>
        /// 橱柜装配器
        /// </summary>
        public string CabinetAssembly { get; set; }
        /// <summary>
        /// 物料code
        /// </summary>
        public string ArticleID { get; set; }
        /// <summary>
        /// 详细零件描述
        /// </summary>
        public string TextLong { get; set; }
        /// <summary>
        /// 表序号
        /// </summary>
        public Guid? Id { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Text2 { get; set; }
        /// <summary>
        /// 工件生产信息
        /// </summary>
        public string Text1 { get; set; }
        /// <summary>
        /// 信息1
        /// </summary>
        public string Info1 { get; set; }
        /// <summary>
        /// 信息2
        /// </summary>
        public string Info2 { get; set; }
        /// <summary>
        /// 信息3
        /// </summary>
        public string Info3 { get; set; }
        /// <summary>
        /// 信息4
        /// </summary>
        public string Info4 { get; set; }
        /// <summary>
        /// 信息5
        /// </summary>
        public string Info5 { get; set; }
        /// <summary>
        /// 信息6
        /// </summary>
        public string Info6 { get; set; }
        /// <summary>
        /// 信息7
        /// </summary>
        public string Info7 { get; set; }
        /// <summary>
        /// 信息8
        /// </summary>
        public string Info8 { get; set; }
        /// <summary>
        /// 信息9
        /// </summary>
        public string Info9 { get; set; }
        /// <summary>
        /// 信息10
        /// </summary>
        public string Info10 { get; set; }
        /// <summary>
        /// 信息11
        /// </summary>
        public string Info11 { get; set; }
        /// <summary>
        /// 信息12
        /// </summary>
        public string Info12 { get; set; }
        /// <summary>
        /// 信息13
        /// </summary>
        public string Info13 { get; set; }
        /// <summary>
        /// 信息14
        /// </summary>
        public string Info14 { get; set; }
        /// <summary>
        /// 信息15
        /// </summary>
        public string Info15 { get; set; }
        /// <summary>
        /// 信息16
        /// </summary>
        public string Info16 { get; set; }
        /// <summary>
        /// 信息17
        /// </summary>
        public string Info17 { get; set; }
        /// <summary>
        /// 信息18
        /// </summary>
        public string Info18 { get; set; }
        /// <summary>
        /// 信息19
        /// </summary>
        public string Info19 { get; set; }
        /// <summary>
        /// 信息20
        /// </summary>
        public string Info20 { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        public float? Fleng { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        public float? Fwidth { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Ispec { get; set; }
        /// <summary>
        /// 1、成品2、配件(型材)
        /// </summary>
        public int DetailType { get; set; }
        /// <summary>
        /// 门板包装特征
        /// </summary>
        public int PARTCATEGO { get; set; }
        /// <summary>
        /// 0-未计算 显示blank 1-普通工件 2-差异工件 3-改尺寸工件
        /// </summary>
        public int? NCFlag { get; set; }
        /// <summary>
        /// 验单规格全字段对应
        /// 打包长度
        /// </summary>
        public float? PackageFLeng { get; set; }
        /// <summary>
        /// 打包宽度
        /// </summary>
        public float? PackageFWidth { get; set; }
        /// <summary>
        /// 打包厚度
        /// </summary>
        public float? PackageFThk { get; set; }
        /// <summary>
        /// 数控用 加工坐标
        /// </summary>
        public string Partposstr { get; set; }
        /// <summary>
        /// 数控用 订单产品编码
        /// </summary>
        public string Ncno { get; set; }
        /// <summary>
        /// 订单总平方米数
        /// </summary>
        public decimal? TotalOrderArea { get; set; }
        /// <summary>
        /// 销售总平方米数
        /// </summary>
        public decimal? TotalSaleOrderArea { get; set; }
        /// <summary>
        /// 安装包组名
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 组装包平方米（组装包分墙柜）
        /// </summary>
        public float? AssemblyArea { get; set; }
        /// <summary>
        /// 服务联系电话
        /// </summary>
        public string Contact { get; set; }
        /// <summary>
        /// 审单人姓名（原审单人）
        /// </summary>
        public string AuditName { get; set; }
        /// <summary>
        /// 基材生产厂家
        /// </summary>
        public string MatProducer { get; set; }
        /// <summary>
        /// 返工工件标识
        /// </summary>
        public bool IsReworkWorkpiece { get; set; }
        /// <summary>
        /// 是否单独码垛（是/否）
        /// </summary>
        public string SeparatePallet { get; set; }
        /// <summary>
        /// 工件类型
        /// </summary>
        public string DesignName { get; set; }
        /// <summary>
        /// 物料明细编辑
        /// </summary>
        public ItemDetailInformationEto itemDetailInformationEto { get; set; }

        /// <summary>
        /// Creates itemDetailInformationEto up front so callers can set fields on it without a null
        /// check.
        /// </summary>
        public OrderItemDetailEto()
        {
            // A deserializer that writes an explicit null can still overwrite this, so readers of
            // incoming data cannot rely on it being set.
            itemDetailInformationEto = new ItemDetailInformationEto();
        }
    }
}
