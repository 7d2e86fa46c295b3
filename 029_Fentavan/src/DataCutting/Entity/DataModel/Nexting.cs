using NestingLibPort.Data;
using NestingLibPort.Model;
using System.Collections.Generic;

namespace DataCutting.Entity.DataModel
{
	public class PlacementBlockInfo
	{
		/// <summary>
		/// Each header is looked up by the Placement it belongs to, so a placement with no entry
		/// here has no header to show.
		/// </summary>
		public Dictionary<Placement, CuttingHeaderInfo> ResultHeaders { get; set; }

		public List<NestPath> nestPaths { get; set; }

		public string BlackInfoText { get; set; }

		/// <summary>
		/// W and H are held as float while the blade margins are decimal, so mixing them needs an
		/// explicit conversion.
		/// </summary>
		public float W { get; set; }

		public float H { get; set; }

		public float W1 { get; set; }

		public float H1 { get; set; }

		public float W2 { get; set; }

		public float H2 { get; set; }

		public bool IsUsed { get; set; }

		public bool IsSplit { get; set; }

		public bool IsOp { get; set; }

		public string PngFilePath { get; set; }

		public string NcFilePath { get; set; }

		public string MprFilePath { get; set; }

		public int PakingIndex { get; set; }

		/// <summary>
		/// The area figures are held as text, so any arithmetic on them has to parse them first and
		/// deal with text that will not parse.
		/// </summary>
		public string UsdAreaSum { get; set; }

		public string Waste { get; set; }

		public string AreaRation { get; set; }

		public string PakingArea { get; set; }

		public int HeaderCount { get; set; }
	}

	/// <summary>
	/// One entry per material and thickness; HeaderDatas and NodeData hold the headers and sheet
	/// blocks for that group.
	/// </summary>
	public class PlacementtBlockInfoData
	{
		/// <summary>
		/// 材料
		/// </summary>
		public string Mat { get; set; }

		/// <summary>
		/// 厚度
		/// </summary>
		public float Size_Z { get; set; }

		/// <summary>
		/// 材料类型
		/// </summary>
		public string MatType { get; set; }

		public List<CuttingHeaderInfo> HeaderDatas { get; set; }

		public List<PlacementBlockInfo> NodeData { get; set; }
	}
}

namespace DataCutting.Entity.DataModel.Setting
{
	/// <summary>
	/// Bom板件板材批量时数据源
	/// </summary>
	public class BoardMaterialBatchSource
	{
		/// <summary>
		/// 系统Id
		/// </summary>
		public string ID { get; set; }

		/// <summary>
		/// 材料编码
		/// </summary>
		public string MaterialCode { get; set; }

		/// <summary>
		/// 板材厚度
		/// </summary>
		public string Thick { get; set; }

		/// <summary>
		/// 板材Id
		/// </summary>
		public string BoardPlateID { get; set; }

		/// <summary>
		/// 板材名称
		/// </summary>
		public string BoardPlateName { get; set; }

		/// <summary>
		/// 板材宽
		/// </summary>
		public string BoardPlateWidth { get; set; }

		/// <summary>
		/// 板材长
		/// </summary>
		public string BoardPlateHeight { get; set; }

		/// <summary>
		/// 单色板
		/// </summary>
		public string Monovalent { get; set; }

		/// <summary>
		/// 描述
		/// </summary>
		public string Describe { get; set; }
	}

	/// <summary>
	/// The four blade overrun margins, one for each side of a cut.
	/// </summary>
	public class CutBorderSharp
	{
		/// <summary>
		/// 左出刀
		/// </summary>
		public decimal CutLeftBorder { get; set; }

		/// <summary>
		/// 右出刀
		/// </summary>
		public decimal CutRightBorder { get; set; }

		/// <summary>
		/// 上出刀
		/// </summary>
		public decimal CutTopBorder { get; set; }

		/// <summary>
		/// 下出刀
		/// </summary>
		public decimal CutButtonBorder { get; set; }
	}
}
