using System;
using Fentavan.DataCutting.Application.Shared;
namespace Fentavan.DataCutting.Application.Contracts
{
    //导入数据--数据信息
    public class ImportFileDetailDto
    {
        //文件名称
        [System.ComponentModel.DisplayName("文件名称")]
        public virtual string FileName { get; set; }
        //类型
        [System.ComponentModel.DisplayName("类型")]
        public virtual string Type { get; set; }
        //板件编码
        [System.ComponentModel.DisplayName("板件编码")]
        public virtual string Barcode { get; set; }
        //订单项号码
        [System.ComponentModel.DisplayName("订单项号码")]
        public virtual string OrderItemNumber { get; set; }
        //物料编号
        [System.ComponentModel.DisplayName("物料编号")]
        public virtual string ArticleNumber { get; set; }
        //物料描述
        [System.ComponentModel.DisplayName("物料描述")]
        public virtual string ArticleDescription { get; set; }
        //物料组
        [System.ComponentModel.DisplayName("物料组")]
        public virtual string ArticleGroup { get; set; }
        //计划开始日期
        [System.ComponentModel.DisplayName("计划开始日期")]
        public virtual DateTime StartDatePlanned { get; set; }
        //数量
        [System.ComponentModel.DisplayName("数量")]
        public virtual float Quantity { get; set; }
        //数量单位
        [System.ComponentModel.DisplayName("数量单位")]
        public virtual string QuantityUnit { get; set; }
        //最大数量
        [System.ComponentModel.DisplayName("最大数量")]
        public virtual decimal MaximumQuantity { get; set; }
        //转折点
        [System.ComponentModel.DisplayName("转折点")]
        public virtual string Hinge { get; set; }
        //长
        [System.ComponentModel.DisplayName("长")]
        public virtual decimal Length { get; set; }
        //宽
        [System.ComponentModel.DisplayName("宽")]
        public virtual decimal Width { get; set; }
        //厚
        [System.ComponentModel.DisplayName("厚")]
        public virtual decimal Thickness { get; set; }
        //颗粒类型
        [System.ComponentModel.DisplayName("颗粒类型")]
        public virtual BoardsGrainType Grain { get; set; }
        //材料
        [System.ComponentModel.DisplayName("材料")]
        public virtual string Material { get; set; }
        //切割长度
        [System.ComponentModel.DisplayName("切割长度")]
        public virtual decimal CuttingLength { get; set; }
        //切割宽度
        [System.ComponentModel.DisplayName("切割宽度")]
        public virtual decimal CuttingWidth { get; set; }
        //完工长
        [System.ComponentModel.DisplayName("完工长")]
        public virtual decimal? FinishLength { get; set; }
        //完工宽
        [System.ComponentModel.DisplayName("完工宽")]
        public virtual decimal? FinishWidth { get; set; }
        //采购类型
        [System.ComponentModel.DisplayName("采购类型")]
        public virtual string ProcurementType { get; set; }
        //生产路线
        [System.ComponentModel.DisplayName("生产路线")]
        public virtual string ProductionRoute { get; set; }
        //边缘图
        [System.ComponentModel.DisplayName("边缘图")]
        public virtual string EdgeDiagram { get; set; }
        //边缘前沿
        [System.ComponentModel.DisplayName("边缘前沿")]
        public virtual string EdgeFront { get; set; }
        //边缘右端
        [System.ComponentModel.DisplayName("边缘右端")]
        public virtual string EdgeRight { get; set; }
        //边缘后端
        [System.ComponentModel.DisplayName("边缘后端")]
        public virtual string EdgeBack { get; set; }
        //边缘左端
        [System.ComponentModel.DisplayName("边缘左端")]
        public virtual string EdgeLeft { get; set; }
        //补充意见
        [System.ComponentModel.DisplayName("补充意见")]
        public virtual string AdditionalDisplayNames { get; set; }
        //前层压板
        [System.ComponentModel.DisplayName("前层压板")]
        public virtual string FrontLaminate { get; set; }
        //背层压板
        [System.ComponentModel.DisplayName("背层压板")]
        public virtual string BackLaminate { get; set; }
        //CNC程序名称
        [System.ComponentModel.DisplayName("CNC程序名称")]
        public virtual string CncProgramName { get; set; }
        //CNC程序名称1
        [System.ComponentModel.DisplayName("CNC程序名称1")]
        public virtual string CncProgramName1 { get; set; }
        //CNC程序名称2
        [System.ComponentModel.DisplayName("CNC程序名称2")]
        public virtual string CncProgramName2 { get; set; }
        //外联ID
        [System.ComponentModel.DisplayName("外联ID")]
        public virtual string ExternalId { get; set; }
        //部件名称
        [System.ComponentModel.DisplayName("部件名称")]
        public virtual string PartFamily { get; set; }
        //标签名称
        [System.ComponentModel.DisplayName("标签名称")]
        public virtual string LabelLayoutName { get; set; }
        //标签需求
        [System.ComponentModel.DisplayName("标签需求")]
        public virtual int LabelDemand { get; set; }
        //旋转角度
        [System.ComponentModel.DisplayName("旋转角度")]
        public virtual double? RotationAngle { get; set; }
        //信息1
        [System.ComponentModel.DisplayName("信息1")]
        public virtual string ADDINFO1 { get; set; }
        //信息2
        [System.ComponentModel.DisplayName("信息2")]
        public virtual string ADDINFO2 { get; set; }
        //信息3
        [System.ComponentModel.DisplayName("信息3")]
        public virtual string ADDINFO3 { get; set; }
        //信息4
        [System.ComponentModel.DisplayName("信息4")]
        public virtual string ADDINFO4 { get; set; }
        //信息5
        [System.ComponentModel.DisplayName("信息5")]
        public virtual string ADDINFO5 { get; set; }
        //信息6
        [System.ComponentModel.DisplayName("信息6")]
        public virtual string ADDINFO6 { get; set; }
        //信息7
        [System.ComponentModel.DisplayName("信息7")]
        public virtual string ADDINFO7 { get; set; }
        //信息8
        [System.ComponentModel.DisplayName("信息8")]
        public virtual string ADDINFO8 { get; set; }
        //信息9
        [System.ComponentModel.DisplayName("信息9")]
        public virtual string ADDINFO9 { get; set; }
        //信息10
        [System.ComponentModel.DisplayName("信息10")]
        public virtual string ADDINFO10 { get; set; }
        //信息11
        [System.ComponentModel.DisplayName("信息11")]
        public virtual string ADDINFO11 { get; set; }
        //信息12
        [System.ComponentModel.DisplayName("信息12")]
        public virtual string ADDINFO12 { get; set; }
        //信息13
        [System.ComponentModel.DisplayName("信息13")]
        public virtual string ADDINFO13 { get; set; }
        //信息14
        [System.ComponentModel.DisplayName("信息14")]
        public virtual string ADDINFO14 { get; set; }
        //信息15
        [System.ComponentModel.DisplayName("信息15")]
        public virtual string ADDINFO15 { get; set; }
        //信息16
        [System.ComponentModel.DisplayName("信息16")]
        public virtual string ADDINFO16 { get; set; }
        //信息17
        [System.ComponentModel.DisplayName("信息17")]
        public virtual string ADDINFO17 { get; set; }
        //信息18
        [System.ComponentModel.DisplayName("信息18")]
        public virtual string ADDINFO18 { get; set; }
        //信息19
        [System.ComponentModel.DisplayName("信息19")]
        public virtual string ADDINFO19 { get; set; }
        //信息20
        [System.ComponentModel.DisplayName("信息20")]
        public virtual string ADDINFO20 { get; set; }
        //信息21
        [System.ComponentModel.DisplayName("信息21")]
        public virtual string ADDINFO21 { get; set; }
        //信息22
        [System.ComponentModel.DisplayName("信息22")]
        public virtual string ADDINFO22 { get; set; }
        //信息23
        [System.ComponentModel.DisplayName("信息23")]
        public virtual string ADDINFO23 { get; set; }
        //信息24
        [System.ComponentModel.DisplayName("信息24")]
        public virtual string ADDINFO24 { get; set; }
        //信息25
        [System.ComponentModel.DisplayName("信息25")]
        public virtual string ADDINFO25 { get; set; }
        //信息26
        [System.ComponentModel.DisplayName("信息26")]
        public virtual string ADDINFO26 { get; set; }
        //信息27
        [System.ComponentModel.DisplayName("信息27")]
        public virtual string ADDINFO27 { get; set; }
        //信息28
        [System.ComponentModel.DisplayName("信息28")]
        public virtual string ADDINFO28 { get; set; }
        //信息29
        [System.ComponentModel.DisplayName("信息29")]
        public virtual string ADDINFO29 { get; set; }
        //信息30
        [System.ComponentModel.DisplayName("信息30")]
        public virtual string ADDINFO30 { get; set; }
    }
}
