using System;
using System.ComponentModel;

namespace DataCutting.Entity.DataModel
{
    public class AddMprHeaderNames
    {
        /// <summary>
        /// 开料长
        /// </summary>
        [DisplayName("开料长")]
        public float boardCutSize_X { get; set; }

        /// <summary>
        /// 开料宽
        /// </summary>
        [DisplayName("开料宽")]
        public float boardCutSize_Y { get; set; }

        /// <summary>
        /// id
        /// </summary>
        [DisplayName("ID")]
        public string HeaderID { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [DisplayName("订单号")]
        public string OrderName { get; set; }
        /// <summary>
        /// 材料
        /// </summary>
        [DisplayName("材料")]
        public string Mat { get; set; }
        /// <summary>
        /// 产品编号
        /// </summary>
        [DisplayName("Article")]
        public string Article { get; set; }
        /// <summary>
        /// 柜号
        /// </summary>
        [DisplayName("BarCode")]
        public string BarCode { get; set; }
        /// <summary>
        /// Info1
        /// </summary>
        [DisplayName("Info1")]
        public string Info1 { get; set; }

        /// <summary>
        /// Info2
        /// </summary>
        [DisplayName("Info2")]
        public string Info2 { get; set; }
        /// <summary>
        /// Info3
        /// </summary>
        [DisplayName("Info3")]
        public string Info3 { get; set; }
        /// <summary>
        /// Info4
        /// </summary>
        [DisplayName("Info4")]
        public string Info4 { get; set; }
        /// <summary>
        /// Info5
        /// </summary>
        [DisplayName("Info5")]
        public string Info5 { get; set; }
        /// <summary>
        /// OrderInfo1
        /// </summary>
        [DisplayName("OrderInfo1")]
        public string OrderInfo1 { get; set; }
        /// <summary>
        /// OrderInfo2
        /// </summary>
        [DisplayName("OrderInfo2")]
        public string OrderInfo2 { get; set; }
        /// <summary>
        /// OrderInfo3
        /// </summary>
        [DisplayName("OrderInfo3")]
        public string OrderInfo3 { get; set; }
        /// <summary>
        /// OrderInfo4
        /// </summary>
        [DisplayName("OrderInfo4")]
        public string OrderInfo4 { get; set; }
        /// <summary>
        /// OrderInfo5
        /// </summary>
        [DisplayName("OrderInfo5")]
        public string OrderInfo5 { get; set; }
        /// <summary>
        /// OrderInfo6
        /// </summary>
        [DisplayName("OrderInfo6")]
        public string OrderInfo6 { get; set; }
        /// <summary>
        /// OrderInfo7
        /// </summary>
        [DisplayName("OrderInfo7")]
        public string OrderInfo7 { get; set; }
        /// <summary>
        /// OrderInfo8
        /// </summary>
        [DisplayName("OrderInfo8")]
        public string OrderInfo8 { get; set; }
        /// <summary>
        /// OrderInfo9
        /// </summary>
        [DisplayName("OrderInfo9")]
        public string OrderInfo9 { get; set; }
        /// <summary>
        /// OrderInfo10
        /// </summary>
        [DisplayName("OrderInfo10")]
        public string OrderInfo10 { get; set; }
        /// <summary>
        /// Edge_1_Prf短1边
        /// </summary>
        [DisplayName("Edge_1_Prf")]
        public string Edge_1_Prf { get; set; }
        /// <summary>
        /// Edge_2_Prf短2边
        /// </summary>
        [DisplayName("Edge_2_Prf")]
        public string Edge_2_Prf { get; set; }
        /// <summary>
        /// Edge_3_Prf长1边
        /// </summary>
        [DisplayName("Edge_3_Prf")]
        public string Edge_3_Prf { get; set; }
        /// <summary>
        /// Edge_4_Prf长2边
        /// </summary>
        [DisplayName("Edge_4_Prf")]
        public string Edge_4_Prf { get; set; }
        /// <summary>
        /// SysOrderName
        /// </summary>
        [DisplayName("SysOrderName")]
        public string SysOrderName { get; set; }
        /// <summary>
        /// 文件全路径
        /// </summary>
        [DisplayName("FullName")]
        public string FullName { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        [DisplayName("FileName")]
        public string FileName { get; set; }
        /// <summary>
        /// 是否旋转
        /// </summary>
        [DisplayName("IsRotate")]
        public bool IsRotate { get; set; }
        /// <summary>
        /// 是否使用
        /// </summary>
        [DisplayName("IsUsed")]
        public bool IsUsed { get; set; }
        /// <summary>
        /// 是否排版
        /// </summary>
        [DisplayName("IsNotPaking")]
        public bool IsNotPaking { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        [DisplayName("W")]
        public float W { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        [DisplayName("H")]
        public float H { get; set; }
        /// <summary>
        /// X坐标
        /// </summary>
        [DisplayName("X")]
        public float X { get; set; }
        /// <summary>
        /// Y坐标
        /// </summary>
        [DisplayName("Y")]
        public float Y { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        [DisplayName("Area")]
        public float Area { get; set; }
        /// <summary>
        /// Sort
        /// </summary>
        [DisplayName("Sort")]
        public int Sort { get; set; }
        /// <summary>
        /// 是否拖动
        /// </summary>
        [DisplayName("IsDrag")]
        public bool IsDrag { get; set; }
        /// <summary>
        /// Index
        /// </summary>
        [DisplayName("Index")]
        public int Index { get; set; }
        /// <summary>
        /// MaxIndex
        /// </summary>
        [DisplayName("MaxIndex")]
        public int MaxIndex { get; set; }
        /// <summary>
        /// 正面槽信息
        /// </summary>
        [DisplayName("正面槽信息")]
        public string MachiningInfo { get; set; }
        /// <summary>
        /// 反面槽信息
        /// </summary>
        [DisplayName("反面槽信息")]
        public string ConsMachiningInfo { get; set; }
        /// <summary>
        /// 反面条码信息
        /// </summary>
        [DisplayName("反面条码信息")]
        public string REVERSEDBARCODE { get; set; }
        /// <summary>
        /// 反面条码2
        /// </summary>
        [DisplayName("反面条码2")]
        public string BACKCODE { get; set; }
        /// <summary>
        /// UPI
        /// </summary>
        [DisplayName("UPI")]
        public string UPI { get; set; }
        /// <summary>
        /// X像素
        /// </summary>
        [DisplayName("X像素")]
        public int XValueRound { get; set; }
        /// <summary>
        /// Y像素
        /// </summary>
        [DisplayName("Y像素")]
        public int YValueRound { get; set; }
        /// <summary>
        /// COLOUR1
        /// </summary>
        [DisplayName("COLOUR1")]
        public string COLOUR1 { get; set; }
        /// <summary>
        /// COLOUR2
        /// </summary>
        [DisplayName("COLOUR2")]
        public string COLOUR2 { get; set; }
        /// <summary>
        /// COLOUR3
        /// </summary>
        [DisplayName("COLOUR3")]
        public string COLOUR3 { get; set; }
        /// <summary>
        /// COLOUR4
        /// </summary>
        [DisplayName("COLOUR4")]
        public string COLOUR4 { get; set; }
        /// <summary>
        /// COLOUR5
        /// </summary>
        [DisplayName("COLOUR5")]
        public string COLOUR5 { get; set; }
        /// <summary>
        /// COMM
        /// </summary>
        [DisplayName("COMM")]
        public string COMM { get; set; }
        /// <summary>
        /// ARTICLENO
        /// </summary>
        [DisplayName("ARTICLENO")]
        public string ARTICLENO { get; set; }
        /// <summary>
        /// EMPLOYEE
        /// </summary>
        [DisplayName("EMPLOYEE")]
        public string EMPLOYEE { get; set; }
        /// <summary>
        /// CUSTOMER
        /// </summary>
        [DisplayName("CUSTOMER")]
        public string CUSTOMER { get; set; }
        /// <summary>
        /// CLIENT
        /// </summary>
        [DisplayName("CLIENT")]
        public string CLIENT { get; set; }
        /// <summary>
        /// PROGRAM
        /// </summary>
        [DisplayName("PROGRAM")]
        public string PROGRAM { get; set; }
        /// <summary>
        /// TEXT_SHORT
        /// </summary>
        [DisplayName("TEXT_SHORT")]
        public string TEXT_SHORT { get; set; }
        /// <summary>
        /// TEXT_LONG
        /// </summary>
        [DisplayName("TEXT_LONG")]
        public string TEXT_LONG { get; set; }
        /// <summary>
        /// DELIVERY_DATE
        /// </summary>
        [DisplayName("DELIVERY_DATE")]
        public string DELIVERY_DATE { get; set; }
        /// <summary>
        /// SHIPPING_DATE
        /// </summary>
        [DisplayName("SHIPPING_DATE")]
        public string SHIPPING_DATE { get; set; }
        /// <summary>
        /// HASBACKSLOT
        /// </summary>
        [DisplayName("反面槽")]
        public string HASBACKSLOT { get; set; }
        /// <summary>
        /// MATNAME
        /// </summary>
        [DisplayName("材料描述1")]
        public string MATNAME { get; set; }
        /// <summary>
        /// MATORDERID
        /// </summary>
        [DisplayName("材料描述2")]
        public string MATORDERID { get; set; }
        /// <summary>
        /// MATBESTELLUNG
        /// </summary>
        [DisplayName("材料外购品项")]
        public string MATBESTELLUNG { get; set; }
        /// <summary>
        /// MATPRODUCER
        /// </summary>
        [DisplayName("材料供应商")]
        public string MATPRODUCER { get; set; }
        /// <summary>
        /// TEXT1
        /// </summary>
        [DisplayName("注释1")]
        public string TEXT1 { get; set; }
        /// <summary>
        /// TEXT2
        /// </summary>
        [DisplayName("注释2")]
        public string TEXT2 { get; set; }
        /// <summary>
        /// MATCOMMENT
        /// </summary>
        [DisplayName("材料注释")]
        public string MATCOMMENT { get; set; }
        /// <summary>
        /// IDBINFO_CPID
        /// </summary>
        [DisplayName("柜体编码")]
        public string IDBINFO_CPID { get; set; }
        /// <summary>
        /// GROUPNAME
        /// </summary>
        [DisplayName("柜体组名")]
        public string GROUPNAME { get; set; }
        /// <summary>
        /// IDBINFO_INFO1
        /// </summary>
        [DisplayName("柜体信息1")]
        public string IDBINFO_INFO1 { get; set; }
        /// <summary>
        /// IDBINFO_INFO2
        /// </summary>
        [DisplayName("柜体信息2")]
        public string IDBINFO_INFO2 { get; set; }
        /// <summary>
        /// IDBINFO_INFO3
        /// </summary>
        [DisplayName("柜体信息3")]
        public string IDBINFO_INFO3 { get; set; }
        /// <summary>
        /// IDBINFO_INFO4
        /// </summary>
        [DisplayName("柜体信息4")]
        public string IDBINFO_INFO4 { get; set; }
        /// <summary>
        /// IDBINFO_INFO5
        /// </summary>
        [DisplayName("柜体信息5")]
        public string IDBINFO_INFO5 { get; set; }
        /// <summary>
        /// IDBINFO_INFO6
        /// </summary>
        [DisplayName("柜体信息6")]
        public string IDBINFO_INFO6 { get; set; }
        /// <summary>
        /// IDBINFO_INFO7
        /// </summary>
        [DisplayName("柜体信息7")]
        public string IDBINFO_INFO7 { get; set; }
        /// <summary>
        /// IDBINFO_INFO8
        /// </summary>
        [DisplayName("柜体信息8")]
        public string IDBINFO_INFO8 { get; set; }
        /// <summary>
        /// IDBINFO_INFO9
        /// </summary>
        [DisplayName("柜体信息9")]
        public string IDBINFO_INFO9 { get; set; }
        /// <summary>
        /// IDBINFO_INFO10
        /// </summary>
        [DisplayName("柜体信息10")]
        public string IDBINFO_INFO10 { get; set; }
        /// <summary>
        /// 分单号
        /// </summary>
        [DisplayName("分单号")]
        public string SingleOrderNumber { get; set; }
        /// <summary>
        /// 分柜号
        /// </summary>
        [DisplayName("分柜号")]
        public string SingleCabinetNumber { get; set; }
        /// <summary>
        /// 封边描述1
        /// </summary>
        [DisplayName("封边描述1")]
        public string PRFNAME1 { get; set; }
        /// <summary>
        /// 封边描述2
        /// </summary>
        [DisplayName("封边描述2")]
        public string PRFNAME2 { get; set; }
        /// <summary>
        /// 封边描述3
        /// </summary>
        [DisplayName("封边描述3")]
        public string PRFNAME3 { get; set; }
        /// <summary>
        /// 封边描述4
        /// </summary>
        [DisplayName("封边描述4")]
        public string PRFNAME4 { get; set; }
        /// <summary>
        /// 封边第二描述1
        /// </summary>
        [DisplayName("封边第二描述1")]
        public string PRFORDERID1 { get; set; }
        /// <summary>
        /// 封边第二描述2
        /// </summary>
        [DisplayName("封边第二描述2")]
        public string PRFORDERID2 { get; set; }
        /// <summary>
        /// 封边第二描述3
        /// </summary>
        [DisplayName("封边第二描述3")]
        public string PRFORDERID3 { get; set; }
        /// <summary>
        /// 封边第二描述4
        /// </summary>
        [DisplayName("封边第二描述4")]
        public string PRFORDERID4 { get; set; }
        /// <summary>
        /// 封边供应商名称1
        /// </summary>
        [DisplayName("封边供应商名称1")]
        public string PRFPRODUCER1 { get; set; }
        /// <summary>
        /// 封边供应商名称2
        /// </summary>
        [DisplayName("封边供应商名称2")]
        public string PRFPRODUCER2 { get; set; }
        /// <summary>
        /// 封边供应商名称3
        /// </summary>
        [DisplayName("封边供应商名称3")]
        public string PRFPRODUCER3 { get; set; }
        /// <summary>
        /// 封边供应商名称4
        /// </summary>
        [DisplayName("封边供应商名称4")]
        public string PRFPRODUCER4 { get; set; }
        /// <summary>
        /// 封边注释1
        /// </summary>
        [DisplayName("封边注释1")]
        public string PRFCOMMENT1 { get; set; }
        /// <summary>
        /// 封边注释2
        /// </summary>
        [DisplayName("封边注释2")]
        public string PRFCOMMENT2 { get; set; }
        /// <summary>
        /// 封边注释3
        /// </summary>
        [DisplayName("封边注释3")]
        public string PRFCOMMENT3 { get; set; }
        /// <summary>
        /// 封边注释4
        /// </summary>
        [DisplayName("封边注释4")]
        public string PRFCOMMENT4 { get; set; }
        /// <summary>
        /// 封边外购品项1
        /// </summary>
        [DisplayName("封边外购品项1")]
        public string PRFBESTELLUNG1 { get; set; }
        /// <summary>
        /// 封边外购品项2
        /// </summary>
        [DisplayName("封边外购品项2")]
        public string PRFBESTELLUNG2 { get; set; }
        /// <summary>
        /// 封边外购品项3
        /// </summary>
        [DisplayName("封边外购品项3")]
        public string PRFBESTELLUNG3 { get; set; }
        /// <summary>
        /// 封边外购品项4
        /// </summary>
        [DisplayName("封边外购品项4")]
        public string PRFBESTELLUNG4 { get; set; }
        /// <summary>
        /// 拉槽信息
        /// </summary>
        [DisplayName("拉槽信息")]
        public string SlottedInformation { get; set; }
        /// <summary>
        /// 是否拉槽
        /// </summary>
        [DisplayName("是否拉槽")]
        public string Slotted { get; set; }
        /// <summary>
        /// 注释
        /// </summary>
        [DisplayName("注释")]
        public string ID_TEXT { get; set; }
    }
}
