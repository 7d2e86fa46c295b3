/*
 * Declares two property-only classes that describe the columns of an imported row, with no
 * constructors, methods or shared state. Each class pairs a few named, typed fields with a long
 * run of numbered text slots. Callers fill and read the classes through public auto-properties.
 * The named fields carry DescriptionAttribute labels that reflection or TypeDescriptor can read,
 * while the numbered slots carry no label.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Fentavan.CustomMenu.Localization;
using Fentavan.Optimization.Localization;
using Fentavan.Utility;
using System.ComponentModel;
using System.Windows.Forms;
using Volo.Abp.Localization;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels
{
	/// <summary>
	/// The first eight properties are virtual, so a subclass can override them. Barcode through
	/// Thickness hold text, while Quantity, MatCod and PartCod are float, so a caller must parse a
	/// cell value to a number before assigning it to any of those three.
	/// </summary>
	public class CSVImportFileColumnViewModel
	{
		/// <summary>
		/// 板件条码
		/// </summary>
		[Description("板件条码")]
		public virtual string Barcode { get; set; }
		/// <summary>
		/// 纹理
		/// </summary>
		[Description("纹理")]
		public virtual string Grain { get; set; }
		/// <summary>
		/// 长度
		/// </summary>
		[Description("长度")]
		public virtual string Length { get; set; }
		/// <summary>
		/// 宽度
		/// </summary>
		[Description("宽度")]
		public virtual string Width { get; set; }
		/// <summary>
		/// 厚度
		/// </summary>
		[Description("厚度")]
		public virtual string Thickness { get; set; }
		/// <summary>
		/// 数量
		/// </summary>
		[Description("数量")]
		public virtual float Quantity { get; set; }
		/// <summary>
		/// 材料
		/// </summary>
		[Description("材料")]
		public virtual float MatCod { get; set; }
		/// <summary>
		/// 板件名称
		/// </summary>
		[Description("板件名称")]
		public virtual float PartCod { get; set; }
		/// <summary>
		/// These are ninety-nine unlabelled text slots, each named with a two-digit suffix. Slot 7
		/// is AddInfo07, so a name built from an index needs zero padding (index.ToString("D2")),
		/// while the Info slots in the class below use no padding.
		/// </summary>
		public string AddInfo01 { get; set; }
		public string AddInfo04 { get; set; }
		public string AddInfo05 { get; set; }
		public string AddInfo06 { get; set; }
		public string AddInfo07 { get; set; }
		public string AddInfo08 { get; set; }
		public string AddInfo09 { get; set; }
		public string AddInfo10 { get; set; }
		public string AddInfo11 { get; set; }
		public string AddInfo12 { get; set; }
		public string AddInfo13 { get; set; }
		public string AddInfo14 { get; set; }
		public string AddInfo15 { get; set; }
		public string AddInfo16 { get; set; }
		public string AddInfo17 { get; set; }
		public string AddInfo18 { get; set; }
		public string AddInfo19 { get; set; }
		/// <summary>
		/// The slots are not declared in numeric order: AddInfo02 sits after AddInfo19 and
		/// AddInfo03 after AddInfo29. Code that walks properties in declaration order sees 01,
		/// 04…19, 02, 20…29, 03, 30…99, which is the order Type.GetProperties usually returns,
		/// although it does not promise any order. Look the properties up by name when order
		/// matters.
		/// </summary>
		public string AddInfo02 { get; set; }
		public string AddInfo20 { get; set; }
		public string AddInfo21 { get; set; }
		public string AddInfo22 { get; set; }
		public string AddInfo23 { get; set; }
		public string AddInfo24 { get; set; }
		public string AddInfo25 { get; set; }
		public string AddInfo26 { get; set; }
		public string AddInfo27 { get; set; }
		public string AddInfo28 { get; set; }
		public string AddInfo29 { get; set; }
		/// <summary>
		/// This is the second slot declared out of order; from AddInfo30 through AddInfo99 the
		/// slots run in numeric order.
		/// </summary>
		public string AddInfo03 { get; set; }
		public string AddInfo30 { get; set; }
		public string AddInfo31 { get; set; }
		public string AddInfo32 { get; set; }
		public string AddInfo33 { get; set; }
		public string AddInfo34 { get; set; }
		public string AddInfo35 { get; set; }
		public string AddInfo36 { get; set; }
		public string AddInfo37 { get; set; }
		public string AddInfo38 { get; set; }
		public string AddInfo39 { get; set; }
		public string AddInfo40 { get; set; }
		public string AddInfo41 { get; set; }
		public string AddInfo42 { get; set; }
		public string AddInfo43 { get; set; }
		public string AddInfo44 { get; set; }
		public string AddInfo45 { get; set; }
		public string AddInfo46 { get; set; }
		public string AddInfo47 { get; set; }
		public string AddInfo48 { get; set; }
		public string AddInfo49 { get; set; }
		public string AddInfo50 { get; set; }
		public string AddInfo51 { get; set; }
		public string AddInfo52 { get; set; }
		public string AddInfo53 { get; set; }
		public string AddInfo54 { get; set; }
		public string AddInfo55 { get; set; }
		public string AddInfo56 { get; set; }
		public string AddInfo57 { get; set; }
		public string AddInfo58 { get; set; }
		public string AddInfo59 { get; set; }
		public string AddInfo60 { get; set; }
		public string AddInfo61 { get; set; }
		public string AddInfo62 { get; set; }
		public string AddInfo63 { get; set; }
		public string AddInfo64 { get; set; }
		public string AddInfo65 { get; set; }
		public string AddInfo66 { get; set; }
		public string AddInfo67 { get; set; }
		public string AddInfo68 { get; set; }
		public string AddInfo69 { get; set; }
		public string AddInfo70 { get; set; }
		public string AddInfo71 { get; set; }
		public string AddInfo72 { get; set; }
		public string AddInfo73 { get; set; }
		public string AddInfo74 { get; set; }
		public string AddInfo75 { get; set; }
		public string AddInfo76 { get; set; }
		public string AddInfo77 { get; set; }
		public string AddInfo78 { get; set; }
		public string AddInfo79 { get; set; }
		public string AddInfo80 { get; set; }
		public string AddInfo81 { get; set; }
		public string AddInfo82 { get; set; }
		public string AddInfo83 { get; set; }
		public string AddInfo84 { get; set; }
		public string AddInfo85 { get; set; }
		public string AddInfo86 { get; set; }
		public string AddInfo87 { get; set; }
		public string AddInfo88 { get; set; }
		public string AddInfo89 { get; set; }
		public string AddInfo90 { get; set; }
		public string AddInfo91 { get; set; }
		public string AddInfo92 { get; set; }
		public string AddInfo93 { get; set; }
		public string AddInfo94 { get; set; }
		public string AddInfo95 { get; set; }
		public string AddInfo96 { get; set; }
		public string AddInfo97 { get; set; }
		public string AddInfo98 { get; set; }
		/// <summary>
		/// This is the last slot, and there is no AddInfo00 or AddInfo100, so valid indexes run
		/// from 1 to 99.
		/// </summary>
		public string AddInfo99 { get; set; }
	}



	/// <summary>
	/// This class holds typed fields: length and width are float, quantity, grain, thickness,
	/// IsCBoards and PriorityLevel are int, and the rest are string. A value such as "12.5" fits
	/// length, but it must be rounded or rejected before it can go into thickness. Property names
	/// mix casing (BoardName beside material), so a case-sensitive lookup by name must match each
	/// one exactly.
	/// </summary>
	public class ImportFileColumnViewModel
	{
		/// <summary>
		/// 板件名称
		/// </summary>
		[Description("板件名称")]
		public string BoardName { get; set; }
		/// <summary>
		/// 材料
		/// </summary>
		[Description("材料")]
		public string material { get; set; }
		/// <summary>
		/// 材料描述
		/// </summary>
		[Description("材料描述")]
		public string articleDescription { get; set; }
		/// <summary>
		/// 长
		/// </summary>
		[Description("长")]
		public float length { get; set; }
		/// <summary>
		/// 宽
		/// </summary>
		[Description("宽")]
		public float width { get; set; }
		/// <summary>
		/// 数量
		/// </summary>
		[Description("数量")]
		public int quantity { get; set; }
		/// <summary>
		/// 纹理
		/// </summary>
		[Description("纹理")]
		public int grain { get; set; }
		/// <summary>
		/// 订单号
		/// </summary>
		[Description("订单号")]
		public string OrderId { get; set; }
		/// <summary>
		/// 板件编码
		/// </summary>
		[Description("板件编码")]
		public string BarCode { get; set; }
		/// <summary>
		/// 厚
		/// </summary>
		[Description("厚")]
		public int thickness { get; set; }
		/// <summary>
		/// 是否C板
		/// </summary>
		[Description("是否C板")]
		public int IsCBoards { get; set; }
		/// <summary>
		/// 优先级别
		/// </summary>
		[Description("优先级别")]
		public int PriorityLevel { get; set; }
		/// <summary>
		/// 批次号
		/// </summary>
		[Description("批次号")]
		public string PlanNo { get; set; }
		/// <summary>
		/// These are one hundred text slots with unpadded suffixes, declared in numeric order. Slot
		/// 7 is Info7, not Info07, and the slots run from 1 to 100, one more than the AddInfo set
		/// above.
		/// </summary>
		public string Info1 { get; set; }
		public string Info2 { get; set; }
		public string Info3 { get; set; }
		public string Info4 { get; set; }
		public string Info5 { get; set; }
		public string Info6 { get; set; }
		public string Info7 { get; set; }
		public string Info8 { get; set; }
		public string Info9 { get; set; }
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
		public string Info20 { get; set; }
		public string Info21 { get; set; }
		public string Info22 { get; set; }
		public string Info23 { get; set; }
		public string Info24 { get; set; }
		public string Info25 { get; set; }
		public string Info26 { get; set; }
		public string Info27 { get; set; }
		public string Info28 { get; set; }
		public string Info29 { get; set; }
		public string Info30 { get; set; }
		public string Info31 { get; set; }
		public string Info32 { get; set; }
		public string Info33 { get; set; }
		public string Info34 { get; set; }
		public string Info35 { get; set; }
		public string Info36 { get; set; }
		public string Info37 { get; set; }
		public string Info38 { get; set; }
		public string Info39 { get; set; }
		public string Info40 { get; set; }
		public string Info41 { get; set; }
		public string Info42 { get; set; }
		public string Info43 { get; set; }
		public string Info44 { get; set; }
		public string Info45 { get; set; }
		public string Info46 { get; set; }
		public string Info47 { get; set; }
		public string Info48 { get; set; }
		public string Info49 { get; set; }
		public string Info50 { get; set; }
		public string Info51 { get; set; }
		public string Info52 { get; set; }
		public string Info53 { get; set; }
		public string Info54 { get; set; }
		public string Info55 { get; set; }
		public string Info56 { get; set; }
		public string Info57 { get; set; }
		public string Info58 { get; set; }
		public string Info59 { get; set; }
		public string Info60 { get; set; }
		public string Info61 { get; set; }
		public string Info62 { get; set; }
		public string Info63 { get; set; }
		public string Info64 { get; set; }
		public string Info65 { get; set; }
		public string Info66 { get; set; }
		public string Info67 { get; set; }
		public string Info68 { get; set; }
		public string Info69 { get; set; }
		public string Info70 { get; set; }
		public string Info71 { get; set; }
		public string Info72 { get; set; }
		public string Info73 { get; set; }
		public string Info74 { get; set; }
		public string Info75 { get; set; }
		public string Info76 { get; set; }
		public string Info77 { get; set; }
		public string Info78 { get; set; }
		public string Info79 { get; set; }
		public string Info80 { get; set; }
		public string Info81 { get; set; }
		public string Info82 { get; set; }
		public string Info83 { get; set; }
		public string Info84 { get; set; }
		public string Info85 { get; set; }
		public string Info86 { get; set; }
		public string Info87 { get; set; }
		public string Info88 { get; set; }
		public string Info89 { get; set; }
		public string Info90 { get; set; }
		public string Info91 { get; set; }
		public string Info92 { get; set; }
		public string Info93 { get; set; }
		public string Info94 { get; set; }
		public string Info95 { get; set; }
		public string Info96 { get; set; }
		public string Info97 { get; set; }
		public string Info98 { get; set; }
		public string Info99 { get; set; }
		/// <summary>
		/// This is the highest slot, so an index of 0 or of 101 and above has no matching property.
		/// </summary>
		public string Info100 { get; set; }
	}



}
