/*
 * Turns part and board lists into inputs for nesting rectangular pieces onto boards, and exposes
 * the placed, leftover and per-material results of a run. Either constructor stores the parts as
 * one CuttingHeaderInfo per piece, keeps the boards plus a deep copy, builds polygons per material
 * and size through an SVG document, and derives a NestingLibPortConfig and RenderSettings from the
 * saw settings. The saw settings sit in a static field, so the latest constructed instance decides
 * the margins and saw radius for every instance. Optimise is the entry point after construction
 * and hands the run to CreateItemsList.
 */
using HjnCGQkWR24XCgj44mL;
using HKjoW4krm6ArEvFAZLA;
using Newtonsoft.Json;
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DataCutting.OptimiseMain
{
	internal partial class NestingOptimizer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal NestingOptimizer(List<CuttingHeaderInfo> parts, List<BoardEntity> boards, SawNestConfig config, decimal renCLValue, decimal renCBValue, decimal renArea, decimal smallStripValue)
		{
			// Runs before any field is assigned, in both constructors.
			dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
			this.cuttingParts = parts;
			this.BuildPartPolygons(boards);
			this.boards = boards;
			// A deep copy, so later changes to the objects in boards do not reach boardsCopy.
			this.boardsCopy = ObjectCopyHelper.DeepCopy<List<BoardEntity>>(this.boards);
			// The field is static: this assignment replaces the settings seen by every other
			// NestingOptimizer, including the margins read later by CreatePlacementConfig.
			NestingOptimizer.sawConfig = config;
			// Saw radius and margin are converted from decimal to double; the other numeric and
			// boolean arguments are fixed for every run, and the last four decimals are
			// overwritten just below with the caller's values.
			this.nestConfig = new NestingLibPortConfig((double)NestingOptimizer.sawConfig.sawRadius, (double)NestingOptimizer.sawConfig.Margin, 1000, 0.03, 10, 25, 1, false, false, 0m, 0m, 0m, 0m);
			this.placementConfig = this.CreatePlacementConfig();
			this.nestConfig.RenCLValue = renCLValue;
			this.nestConfig.RenCBValue = renCBValue;
			this.nestConfig.RenArea = renArea;
			this.nestConfig.SmallStripValue = smallStripValue;
			// Only this overload checks the parts; the PartEntity overload never calls
			// ValidateParts.
			this.ValidateParts();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ValidateParts()
		{
			bool result = true;
			if (this.cuttingParts.Exists(this.HasNoMatchingBoard))
			{
				throw new Exception(ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16384));
			}
			return result;
		}

		/// <summary>
		/// Returns the live list, not a copy, so changes by a caller show up inside the optimiser.
		/// </summary>
		internal List<CuttingHeaderInfo> PlacedParts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.placedParts;
			}
		}

		internal List<CuttingHeaderInfo> CuttingParts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.cuttingParts;
			}
		}

		internal List<CuttingHeaderInfo> LeftoverParts
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.leftoverParts;
			}
		}

		internal Dictionary<string, List<ResultNestLyObjectEntity>> LayoutObjectsByMaterial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.layoutObjectsByMaterial;
			}
		}

		/// <summary>
		/// Builds a new dictionary on every read, so two reads return different dictionary objects
		/// over the same stored results.
		/// </summary>
		internal Dictionary<string, List<ResultNestingPacks>> NestingPacksByMaterial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ToPacksByMaterial(this.nestingResultsByMaterial);
			}
		}

		internal Dictionary<string, List<ResultNestingEntity>> NestingResultsByMaterial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.nestingResultsByMaterial;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Dictionary<string, List<ResultNestingPacks>> ToPacksByMaterial(Dictionary<string, List<ResultNestingEntity>> results)
		{
			Dictionary<string, List<ResultNestingPacks>> dictionary = new Dictionary<string, List<ResultNestingPacks>>();
			foreach (KeyValuePair<string, List<ResultNestingEntity>> keyValuePair in results)
			{
				List<ResultNestingPacks> value = this.ToPacks(keyValuePair.Value);
				dictionary.Add(keyValuePair.Key, value);
			}
			return dictionary;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<ResultNestingPacks> ToPacks(List<ResultNestingEntity> results)
		{
			List<ResultNestingPacks> list = new List<ResultNestingPacks>();
			foreach (ResultNestingPacks item in results)
			{
				list.Add(item);
			}
			return list;
		}

		/// <summary>
		/// The same dictionary instance as NestingResultsByMaterial.
		/// </summary>
		internal Dictionary<string, List<ResultNestingEntity>> NestingResults
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.nestingResultsByMaterial;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal NestingOptimizer(List<PartEntity> parts, List<BoardEntity> boards, SawNestConfig config, decimal renCLValue, decimal renCBValue, decimal renArea, decimal smallStripValue)
		{
			dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
			this.partEntities = parts;
			this.boards = boards;
			this.boardsCopy = ObjectCopyHelper.DeepCopy<List<BoardEntity>>(this.boards);
			// Expands each PartEntity into one header per unit of Qty, numbered from 1, before
			// BuildPartPolygons groups them. BuildPartPolygons reads cuttingParts, so this order
			// is needed.
			this.cuttingParts = NestingOptimizer.CreateCuttingParts(this.partEntities);
			this.BuildPartPolygons(boards);
			NestingOptimizer.sawConfig = config;
			this.nestConfig = new NestingLibPortConfig((double)NestingOptimizer.sawConfig.sawRadius, (double)NestingOptimizer.sawConfig.Margin, 1000, 0.03, 10, 25, 1, false, false, 0m, 0m, 0m, 0m);
			this.nestConfig.RenCLValue = renCLValue;
			this.nestConfig.RenCBValue = renCBValue;
			this.nestConfig.RenArea = renArea;
			this.nestConfig.SmallStripValue = smallStripValue;
			// Unlike the other overload, the placement settings are built after the Ren values are
			// set; both overloads assign sawConfig before calling CreatePlacementConfig.
			this.placementConfig = this.CreatePlacementConfig();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildPartPolygons(List<BoardEntity> boardList)
		{
			int polygonIndex = 0;
			foreach (IGrouping<string, CuttingHeaderInfo> materialGroup in this.cuttingParts.GroupBy((CuttingHeaderInfo o) => o.Mat))
			{
				materialGroup.Max((CuttingHeaderInfo o) => o.Size_X);
				materialGroup.Max((CuttingHeaderInfo o) => o.Size_Y);
				// Limits the boards to those whose MatName equals the group's material; a material
				// with no board gets an empty list.
				List<BoardEntity> list = boardList.Where((BoardEntity o) => o.MatName == materialGroup.Key).ToList<BoardEntity>();
				// Tuple equality compares values, so two 600 x 400 parts share a group while a 400
				// x 600 part forms its own.
				foreach (IGrouping<Tuple<float, float>, CuttingHeaderInfo> sizeGroup in materialGroup.GroupBy((CuttingHeaderInfo o) => new Tuple<float, float>(o.Size_X, o.Size_Y)))
				{
					int num = 1;
					DrawingZeroSvg drawingZeroSvg = new DrawingZeroSvg();
					foreach (CuttingHeaderInfo part in sizeGroup)
					{
						// Passes the group size and a 1-based ordinal; for a group of 3 parts, num
						// runs 1, 2, 3.
						drawingZeroSvg.AddRectContour(part, list, this.nestConfig, sizeGroup.Count<CuttingHeaderInfo>(), num);
						num++;
					}
					this.partPolygons.AddRange(SvgNestingUtil.svgTransferIntoPolygons(drawingZeroSvg.svgDoc, polygonIndex));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<CuttingHeaderInfo> CreateCuttingParts(List<PartEntity> parts)
		{
			// Passed by ref, so numbering runs across all parts: Qty 2 then Qty 3 gives SawIndex
			// 1, 2 and then 3, 4, 5.
			int num = 1;
			List<CuttingHeaderInfo> list = new List<CuttingHeaderInfo>();
			foreach (PartEntity part in parts)
			{
				list.AddRange(NestingOptimizer.CreateCuttingHeaders(part, ref num, null, false));
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<ContourInfo> CreateRectContours(PartEntity part)
		{
			List<ContourInfo> list = new List<ContourInfo>();
			float cWidth = (float)part.CWidth;
			float length = (float)part.Cleng;
			PointF[][] array = new PointF[][]{
				new PointF[]{ new PointF(0f, 0f), new PointF(0f, cWidth) },
				new PointF[]{ new PointF(0f, cWidth), new PointF(length, cWidth) },
				new PointF[]{ new PointF(length, cWidth), new PointF(length, 0f) },
				new PointF[]{ new PointF(length, 0f), new PointF(0f, 0f) }
			};
			foreach (PointF[] array2 in array)
			{
				ContourInfo contourInfo = new ContourInfo();
				// Each edge gets a fresh 32-character hexadecimal id, since the hyphens are
				// removed from the GUID text.
				contourInfo.ID = Guid.NewGuid().ToString().Replace("-", "");
				NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
				numberFormatInfo.NumberDecimalDigits = 2;
				NumberFormatInfo numberFormatInfo2 = new NumberFormatInfo();
				numberFormatInfo.NumberDecimalDigits = 3;
				ContourInfo obj = contourInfo;
				float value = array2[0].X;
				// A new NumberFormatInfo uses invariant defaults, so the ToString/Parse round
				// trips use '.' as the decimal separator whatever the machine culture.
				value = float.Parse(value.ToString(numberFormatInfo2), numberFormatInfo2);
				obj.PointStart_X = float.Parse(value.ToString(numberFormatInfo), numberFormatInfo);
				ContourInfo obj2 = contourInfo;
				value = array2[0].Y;
				value = float.Parse(value.ToString(numberFormatInfo2), numberFormatInfo2);
				obj2.PointStart_Y = float.Parse(value.ToString(numberFormatInfo), numberFormatInfo);
				ContourInfo obj3 = contourInfo;
				value = array2[1].X;
				value = float.Parse(value.ToString(numberFormatInfo2), numberFormatInfo2);
				obj3.PointEnd_X = float.Parse(value.ToString(numberFormatInfo), numberFormatInfo);
				ContourInfo obj4 = contourInfo;
				value = array2[1].Y;
				value = float.Parse(value.ToString(numberFormatInfo2), numberFormatInfo2);
				obj4.PointEnd_Y = float.Parse(value.ToString(numberFormatInfo), numberFormatInfo);
				list.Add(contourInfo);
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static PartEntity CreateRemnantPart(RectangleF rect, float thickness, int index, string grain)
		{
			return new PartEntity
			{
				Barcode = "NTB-" + DateTime.Now.ToString("yyyy-MM-ddHH:mm:ss:fff"),
				CWidth = rect.Height,
				Cleng = rect.Width,
				CThk = thickness,
				DetailName = "余量",
				Grain = grain,
				MatName = "",
				OrderId = "",
				Qty = 1
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<CuttingHeaderInfo> CreateCuttingHeaders(PartEntity part, ref int sawIndex, BoardEntity board = null, bool isRemnant = false)
		{
			List<CuttingHeaderInfo> list = new List<CuttingHeaderInfo>();
			for (int i = 1; i <= part.Qty; i++)
			{
				PartEntity partEntity = JsonConvert.DeserializeObject<PartEntity>(JsonConvert.SerializeObject(part));
				CuttingHeaderInfo cuttingHeaderInfo = new CuttingHeaderInfo();
				cuttingHeaderInfo.BarCode = partEntity.Barcode;
				cuttingHeaderInfo.HeaderName = partEntity.DetailName;
				cuttingHeaderInfo.OrderName = partEntity.OrderId;
				cuttingHeaderInfo.X = 0f;
				cuttingHeaderInfo.Y = 0f;
				cuttingHeaderInfo.Grain = partEntity.Grain;
				// Only a non-remnant part whose Grain equals this value is rotated: width and
				// length swap and IsRotate is set. With Cleng 800 and CWidth 300 the header gets W
				// 300 and H 800.
				if (cuttingHeaderInfo.Grain == ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2060) && !isRemnant)
				{
					float cWidth = partEntity.CWidth;
					partEntity.CWidth = partEntity.Cleng;
					partEntity.Cleng = cWidth;
					cuttingHeaderInfo.IsRotate = true;
				}
				cuttingHeaderInfo.W = (float)partEntity.Cleng;
				cuttingHeaderInfo.H = (float)partEntity.CWidth;
				cuttingHeaderInfo.Size_X = cuttingHeaderInfo.W;
				cuttingHeaderInfo.Size_Y = cuttingHeaderInfo.H;
				// For remnants, material and thickness come from board, so board must be non-null
				// whenever isRemnant is true.
				if (isRemnant)
				{
					cuttingHeaderInfo.Mat = board.MatName;
					cuttingHeaderInfo.Size_Z = (float)board.Thick;
				}
				else
				{
					cuttingHeaderInfo.Mat = partEntity.MatName;
					cuttingHeaderInfo.Size_Z = (float)partEntity.CThk;
				}
				cuttingHeaderInfo.boardCutSize_X = cuttingHeaderInfo.Size_X;
				cuttingHeaderInfo.boardCutSize_Y = cuttingHeaderInfo.Size_Y;
				cuttingHeaderInfo.HeaderID = Guid.NewGuid().ToString().Replace("-", "");
				cuttingHeaderInfo.UPI = Guid.NewGuid().ToString().Replace("-", "");
				// Enum.Parse throws if Grain is null or not a name or number of GrainType, so bad
				// grain data stops the whole list.
				cuttingHeaderInfo.GrainType = (GrainType)Enum.Parse(typeof(GrainType), partEntity.Grain);
				cuttingHeaderInfo.isRenamant = isRemnant;
				// Built from the possibly swapped clone, so the contour edges match W and H rather
				// than the original orientation.
				cuttingHeaderInfo.ContourList = NestingOptimizer.CreateRectContours(partEntity);
				// Remnants take no SawIndex and leave the counter unchanged, so the numbering of
				// real parts stays continuous.
				if (!isRemnant)
				{
					cuttingHeaderInfo.SawIndex = sawIndex;
					sawIndex++;
				}
				cuttingHeaderInfo.leftBordSharpCut = partEntity.leftBordSharpCut;
				cuttingHeaderInfo.buttonBordSharpCut = partEntity.buttonBordSharpCut;
				cuttingHeaderInfo.rightBordSharpCut = partEntity.rightBordSharpCut;
				cuttingHeaderInfo.topBordSharpCut = partEntity.topBordSharpCut;
				cuttingHeaderInfo.Article = partEntity.Article;
				cuttingHeaderInfo.SawInfoCount = partEntity.SawInfoCount;
				cuttingHeaderInfo.Info1 = partEntity.Info1;
				cuttingHeaderInfo.Info2 = partEntity.Info2;
				cuttingHeaderInfo.Info3 = partEntity.Info3;
				cuttingHeaderInfo.Info4 = partEntity.Info4;
				cuttingHeaderInfo.Info5 = partEntity.Info5;
				cuttingHeaderInfo.Info6 = partEntity.Info6;
				cuttingHeaderInfo.Info7 = partEntity.Info7;
				cuttingHeaderInfo.Info8 = partEntity.Info8;
				cuttingHeaderInfo.Info9 = partEntity.Info9;
				cuttingHeaderInfo.Info10 = partEntity.Info10;
				cuttingHeaderInfo.Info11 = partEntity.Info11;
				cuttingHeaderInfo.Info12 = partEntity.Info12;
				cuttingHeaderInfo.Info13 = partEntity.Info13;
				cuttingHeaderInfo.Info14 = partEntity.Info14;
				cuttingHeaderInfo.Info15 = partEntity.Info15;
				cuttingHeaderInfo.Info16 = partEntity.Info16;
				cuttingHeaderInfo.Info17 = partEntity.Info17;
				cuttingHeaderInfo.Info18 = partEntity.Info18;
				cuttingHeaderInfo.Info19 = partEntity.Info19;
				cuttingHeaderInfo.Info20 = partEntity.Info20;
				cuttingHeaderInfo.Info21 = partEntity.Info21;
				cuttingHeaderInfo.Info22 = partEntity.Info22;
				cuttingHeaderInfo.Info23 = partEntity.Info23;
				cuttingHeaderInfo.Info24 = partEntity.Info24;
				cuttingHeaderInfo.Info25 = partEntity.Info25;
				cuttingHeaderInfo.Info26 = partEntity.Info26;
				cuttingHeaderInfo.Info27 = partEntity.Info27;
				cuttingHeaderInfo.Info28 = partEntity.Info28;
				cuttingHeaderInfo.Info29 = partEntity.Info29;
				cuttingHeaderInfo.Info30 = partEntity.Info30;
				cuttingHeaderInfo.Info31 = partEntity.Info31;
				cuttingHeaderInfo.Info32 = partEntity.Info32;
				cuttingHeaderInfo.Info33 = partEntity.Info33;
				cuttingHeaderInfo.Info34 = partEntity.Info34;
				cuttingHeaderInfo.Info35 = partEntity.Info35;
				cuttingHeaderInfo.Info36 = partEntity.Info36;
				cuttingHeaderInfo.Info37 = partEntity.Info37;
				cuttingHeaderInfo.Info38 = partEntity.Info38;
				cuttingHeaderInfo.Info39 = partEntity.Info39;
				cuttingHeaderInfo.Info40 = partEntity.Info40;
				cuttingHeaderInfo.Info41 = partEntity.Info41;
				cuttingHeaderInfo.Info42 = partEntity.Info42;
				cuttingHeaderInfo.Info43 = partEntity.Info43;
				cuttingHeaderInfo.Info44 = partEntity.Info44;
				cuttingHeaderInfo.Info45 = partEntity.Info45;
				cuttingHeaderInfo.Info46 = partEntity.Info46;
				cuttingHeaderInfo.Info47 = partEntity.Info47;
				cuttingHeaderInfo.Info48 = partEntity.Info48;
				cuttingHeaderInfo.Info49 = partEntity.Info49;
				cuttingHeaderInfo.Info50 = partEntity.Info50;
				cuttingHeaderInfo.Info51 = partEntity.Info51;
				cuttingHeaderInfo.Info52 = partEntity.Info52;
				cuttingHeaderInfo.Info53 = partEntity.Info53;
				cuttingHeaderInfo.Info54 = partEntity.Info54;
				cuttingHeaderInfo.Info55 = partEntity.Info55;
				cuttingHeaderInfo.Info56 = partEntity.Info56;
				cuttingHeaderInfo.Info57 = partEntity.Info57;
				cuttingHeaderInfo.Info58 = partEntity.Info58;
				cuttingHeaderInfo.Info59 = partEntity.Info59;
				cuttingHeaderInfo.Info60 = partEntity.Info60;
				cuttingHeaderInfo.Info61 = partEntity.Info61;
				cuttingHeaderInfo.Info62 = partEntity.Info62;
				cuttingHeaderInfo.Info63 = partEntity.Info63;
				cuttingHeaderInfo.Info64 = partEntity.Info64;
				cuttingHeaderInfo.Info65 = partEntity.Info65;
				cuttingHeaderInfo.Info66 = partEntity.Info66;
				cuttingHeaderInfo.Info67 = partEntity.Info67;
				cuttingHeaderInfo.Info68 = partEntity.Info68;
				cuttingHeaderInfo.Info69 = partEntity.Info69;
				cuttingHeaderInfo.Info70 = partEntity.Info70;
				cuttingHeaderInfo.Info71 = partEntity.Info71;
				cuttingHeaderInfo.Info72 = partEntity.Info72;
				cuttingHeaderInfo.Info73 = partEntity.Info73;
				cuttingHeaderInfo.Info74 = partEntity.Info74;
				cuttingHeaderInfo.Info75 = partEntity.Info75;
				cuttingHeaderInfo.Info76 = partEntity.Info76;
				cuttingHeaderInfo.Info77 = partEntity.Info77;
				cuttingHeaderInfo.Info78 = partEntity.Info78;
				cuttingHeaderInfo.Info79 = partEntity.Info79;
				cuttingHeaderInfo.Info80 = partEntity.Info80;
				cuttingHeaderInfo.Info81 = partEntity.Info81;
				cuttingHeaderInfo.Info82 = partEntity.Info82;
				cuttingHeaderInfo.Info83 = partEntity.Info83;
				cuttingHeaderInfo.Info84 = partEntity.Info84;
				cuttingHeaderInfo.Info85 = partEntity.Info85;
				cuttingHeaderInfo.Info86 = partEntity.Info86;
				cuttingHeaderInfo.Info87 = partEntity.Info87;
				cuttingHeaderInfo.Info88 = partEntity.Info88;
				cuttingHeaderInfo.Info89 = partEntity.Info89;
				cuttingHeaderInfo.Info90 = partEntity.Info90;
				cuttingHeaderInfo.Info91 = partEntity.Info91;
				cuttingHeaderInfo.Info92 = partEntity.Info92;
				cuttingHeaderInfo.Info93 = partEntity.Info93;
				cuttingHeaderInfo.Info94 = partEntity.Info94;
				cuttingHeaderInfo.Info95 = partEntity.Info95;
				cuttingHeaderInfo.Info96 = partEntity.Info96;
				cuttingHeaderInfo.Info97 = partEntity.Info97;
				cuttingHeaderInfo.Info98 = partEntity.Info98;
				cuttingHeaderInfo.Info99 = partEntity.Info99;
				cuttingHeaderInfo.Info100 = partEntity.Info100;
				list.Add(cuttingHeaderInfo);
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RenderSettings CreatePlacementConfig()
		{
			RenderSettings settings = new RenderSettings();
			settings.SetEnabled(true);
			RenderMargins margins = new RenderMargins();
			margins.SetLeft((double)NestingOptimizer.sawConfig.Margin);
			margins.SetTop((double)NestingOptimizer.sawConfig.Margin);
			margins.SetRight((double)NestingOptimizer.sawConfig.Margin);
			margins.SetBottom((double)NestingOptimizer.sawConfig.Margin);
			RenderMargins marginSettings = margins;
			settings.SetMargins(marginSettings);
			return settings;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Optimise(bool isNxValue = false)
		{
			this.CreateItemsList();
		}

		/// <summary>
		/// Built in the constructors from the saw radius and margin plus the caller's Ren and
		/// small-strip values.
		/// </summary>
		private NestingLibPortConfig nestConfig;

		private RenderSettings placementConfig;

		private NestPath binPath = new NestPath();

		/// <summary>
		/// Shared by all instances; see the assignment in the constructors.
		/// </summary>
		private static SawNestConfig sawConfig;

		/// <summary>
		/// Holds one entry per physical piece, not per part line, because quantities are expanded
		/// by CreateCuttingHeaders.
		/// </summary>
		private List<CuttingHeaderInfo> cuttingParts = new List<CuttingHeaderInfo>();

		private List<List<CuttingHeaderInfo>> partGroups = new List<List<CuttingHeaderInfo>>();

		private List<CuttingHeaderInfo> leftoverParts = new List<CuttingHeaderInfo>();

		/// <summary>
		/// Filled by BuildPartPolygons in material-group, then size-group order.
		/// </summary>
		private List<NestPath> partPolygons = new List<NestPath>();

		private List<ResultNestingEntity> nestingResults = new List<ResultNestingEntity>();

		private List<ResultNestLyObjectEntity> layoutObjects = new List<ResultNestLyObjectEntity>();

		private Dictionary<string, List<ResultNestLyObjectEntity>> layoutObjectsByMaterial = new Dictionary<string, List<ResultNestLyObjectEntity>>();

		private Dictionary<string, List<ResultNestingEntity>> nestingResultsByMaterial = new Dictionary<string, List<ResultNestingEntity>>();

		private BoardEntity currentBoard = new BoardEntity();

		private List<CuttingHeaderInfo> placedParts = new List<CuttingHeaderInfo>();

		private List<BoardEntity> boards = new List<BoardEntity>();

		/// <summary>
		/// Deep copy of boards taken at construction.
		/// </summary>
		private List<BoardEntity> boardsCopy = new List<BoardEntity>();

		/// <summary>
		/// Only the PartEntity constructor fills this; the CuttingHeaderInfo constructor leaves it
		/// as an empty list.
		/// </summary>
		private List<PartEntity> partEntities = new List<PartEntity>();

		/// <summary>
		/// Allowance added to each part side when testing whether a part fits a board. Nothing in
		/// the optimiser assigns it, so the fit tests run with 0.
		/// </summary>
		private float sizeAllowance;
	}
}
