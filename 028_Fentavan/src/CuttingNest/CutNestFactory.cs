/*
 * Splits parts into per-board blocks, nests each board through NestingEngine, and maps the
 * engine's placed blocks back to the caller's parts, taking away the quantities they use.
 * CutNestFactory hands out the private CutNestService, which has two entry points. CutNestResult
 * nests header data in one engine run. CutNestResultEntities handles boards from smallest to
 * largest area and nests one board at a time. Both refresh the header lists, which the three
 * getters return afterwards, so call the getters only after a nesting call.
 */
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.NestingLibPort;
using Fentavan.DataCutritePartner.RectUtil;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Helpers;
using Nesting.Layout;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CuttingNest
{
	internal abstract class CutNestFactory
	{
		#region 构造
		/// <summary>
		/// Each call gives a new service, so header lists kept from one nesting run are not shared
		/// with other instances.
		/// </summary>
		public static ICutNest CreateCutNest()
		{
			return new CutNestService();
		}
		protected CutNestFactory() { }
		#endregion
		private class CutNestService : Fentavan.DataCutritePartner.NestingLibPort.CuttingNestAbstract
		{
			/// <summary>
			/// 优化排料类。
			/// </summary>
			public override Dictionary<string, List<ResultNestingEntity>> CutNestResult(List<CuttingHeaderInfo> cutHearder, List<BoardEntity> listBoard, SawNestConfig sawNestConfig, decimal ratio = 0, decimal repairSpacing = 0, decimal minDoleSize = 0, decimal minDoleThrowSize = 0)
			{
				_cuttingHeaderInfos = cutHearder;
				// Boards with neither an ID nor a trial name get one new hyphen-free GUID as both,
				// so results can be keyed per board; this changes the caller's boards in place.
				listBoard.ForEach(item => { if (string.IsNullOrEmpty(item.BoardID) && string.IsNullOrEmpty(item.OrderTrialName)) { item.OrderTrialName = item.BoardID = Guid.NewGuid().ToString().Replace("-", ""); } });
				_boardList = listBoard;
				_sawNestConfig = sawNestConfig;

				// A single engine run handles every header and board, and the header lists are
				// then copied from that engine after nestSVG has run.
				var cuttingLibrary = new NestingEngine(_cuttingHeaderInfos, _boardList, _sawNestConfig, ratio, repairSpacing, minDoleSize, minDoleThrowSize);
				cuttingLibrary.nestSVG(false);
				var cuttingNestResultList = cuttingLibrary.GetMaterialResultMap();
				_cuttingHeaderInfos = cuttingLibrary.GetCuttingHeaders();
				_UnUsedCutHeaderInfos = cuttingLibrary.GetUnplacedHeaders();
				_RenanHeaderInfos = cuttingLibrary.GetNestedCuttingHeaders();
				return cuttingNestResultList;
			}

			/// <summary>
			/// Returns the nested headers from the most recent nesting call.
			/// </summary>
			public override List<CuttingHeaderInfo> GetRenamHeaderList()
			{
				return _RenanHeaderInfos;
			}
			public override Dictionary<string, List<ResultNestingEntity>> CutNestResultEntities(List<PartEntity> listPart, List<BoardEntity> listBoard, SawNestConfig sawNestConfig, decimal ratio = 0, decimal repairSpacing = 0, decimal minDoleSize = 0, decimal minDoleThrowSize = 0)
			{
				return CutNestByClass(listPart, listBoard, sawNestConfig, ratio, repairSpacing, minDoleSize, minDoleThrowSize);
			}
			/// <summary>
			/// Used only to order boards from smallest to largest before nesting.
			/// </summary>
			private static float Area(BoardEntity board)
			{
				return board.Length * board.Width;
			}
			/// <summary>
			/// Works one board at a time. Parts that match the board are packed into blocks of
			/// exactly BoardNumber pieces. The engine nests the board with that count, and each
			/// placed block is charged against listPart. Because listPart shrinks, boards handled
			/// later see only the quantity that is left.
			/// </summary>
			private Dictionary<string, List<ResultNestingEntity>> CutNestByClass(List<PartEntity> listPart, List<BoardEntity> listBoard, SawNestConfig sawNestConfig, decimal ratio = 0, decimal repairSpacing = 0, decimal minDoleSize = 0, decimal minDoleThrowSize = 0)
			{
				Dictionary<string, List<ResultNestingEntity>> cutNestResultList = new Dictionary<string, List<ResultNestingEntity>>();
				List<PartEntity> timePartList = new List<PartEntity>();

				foreach (var item in listBoard)
				{
					if (string.IsNullOrEmpty(item.BoardID) && string.IsNullOrEmpty(item.OrderTrialName))
					{
						item.OrderTrialName = item.BoardID = Guid.NewGuid().ToString().Replace("-", "");
					}
				}
				// Boards are deep-cloned after IDs are assigned, so the clones keep the IDs, but
				// later changes to the clones do not reach the caller.
				_boardList = listBoard.DeepClone();
				_sawNestConfig = sawNestConfig;
				_cuttingHeaderInfos = new List<CuttingHeaderInfo>();
				_UnUsedCutHeaderInfos = new List<CuttingHeaderInfo>();
				_RenanHeaderInfos = new List<CuttingHeaderInfo>();
				// Every board starts from a fresh deep clone of listPart, so quantities used up on
				// earlier boards are already gone from it.
				foreach (var board in _boardList.OrderBy(it => Area(it)))
				{
					int count = board.BoardNumber;
					timePartList = new List<PartEntity>();
					_partList = listPart.DeepClone();
					// Lazy query, counted before RemoveAll runs. A part with Qty 7 and count 3
					// gives two blocks of 3; the leftover 1 is removed with the part and is not
					// grouped.
					var shengyuPart = _partList.Where(it => CanSplit(it, board, count));
					foreach (var item in shengyuPart)
					{
						for (int i = 0; i < item.Qty / count; i++)
						{
							var part = item.DeepClone();
							part.Qty = count;
							part.OverLayUID = Guid.NewGuid().ToString().Replace("-", "");
							timePartList.Add(part);
						}
					}
					if ((shengyuPart != null) && shengyuPart.Count() > 0)
					{
						// After this step every part left that fits the board has Qty below count.
						_partList.RemoveAll(it => CanSplit(it, board, count));
					}
					// Parts are grouped only with identical material, size, thickness and grain,
					// so a combined block stands in for pieces that all cut the same.
					var groupedPart = _partList
			.Where(i => CanSplit1(i, board))
			.GroupBy(it => new { it.MatName, it.Cleng, it.CWidth, it.CThk, it.Grain });
					foreach (var item in groupedPart)
					{
						// Since each part here has Qty below count, one part can overflow a block
						// by less than count, so each part closes at most one block.
						if (item.Sum(it => it.Qty) >= count)
						{
							int num = 0;
							List<PartEntity> tempPartList = new List<PartEntity>();
							foreach (var part in item)
							{
								num += part.Qty;
								PartEntity tempPart = part.DeepClone();

								tempPartList.Add(tempPart);
								// A block is emitted once the running Qty reaches count. A part
								// that crosses the boundary gives the block only what fills it, and
								// its overflow starts the next block. Leftover parts after the last
								// full block are dropped.
								if (num >= count)
								{
									// Trims the clone already in tempPartList before it is copied
									// into the block. With count 3 and parts of Qty 2 and 2: num
									// reaches 4, the second clone becomes 1, the block holds 2+1,
									// and 1 carries over.
									tempPart.Qty -= num - count;
									// Placeholder part standing for the grouped pieces.
									// OpPartEntity records which original UIDs it takes from and
									// how many of each.
									timePartList.Add(new PartEntity()
									{
										DetailName = "拼图非实零件",
										Barcode = "拼图非实零件|" + Guid.NewGuid().ToString().Replace("-", ""),
										OrderId = "1",
										MatName = item.Key.MatName,
										Cleng = item.Key.Cleng,
										CWidth = item.Key.CWidth,

										CThk = item.Key.CThk,
										Grain = item.Key.Grain,
										Qty = count,
										prority = 2,
										UID = Guid.NewGuid().ToString().Replace("-", ""),
										OverLayUID = Guid.NewGuid().ToString().Replace("-", ""),
										OpPartEntity = tempPartList.ToList()
									});
									num -= count;
									tempPartList = new List<PartEntity>();
									if (num > 0)
									{
										PartEntity restPart = part.DeepClone();
										restPart.Qty = num;
										tempPartList.Add(restPart);
									}
								}

							}
						}
					}

					if (timePartList != null && timePartList.Count() > 0)
					{
						List<BoardEntity> theBoardList = new List<BoardEntity>() { board };
						// The trailing count is passed to the engine along with this single board.
						NestingEngine cuttingLibrary1 = new NestingEngine(timePartList, theBoardList, _sawNestConfig, ratio, repairSpacing, minDoleSize, minDoleThrowSize, count);
						cuttingLibrary1.nestSVG(false);
						Dictionary<string, List<ResultNestingEntity>> cutNestResultList1 = cuttingLibrary1.GetResultsByMaterial();

						if (cutNestResultList1.FirstOrDefault().Value != null && cutNestResultList1.FirstOrDefault().Value.Count() != 0)
						{
							// Every block must come back as one result for one material; otherwise
							// the block-to-part mapping below would be ambiguous.
							if (cutNestResultList1.Count() != 1|| cutNestResultList1.FirstOrDefault().Value.Count() != 1)
							{
								throw new Exception("模板算法大板排料结果不止一种，或结果列表里还有其他组合小板");
							}
							PartMerge partMerge = cutNestResultList1.FirstOrDefault().Value.FirstOrDefault().partMerge;
							SawTreeBlockResult treeMergeResult = partMerge.treeMergeResult;
							List<BolckSize> bolckSizes = partMerge.bolckSizes;

							List<string> overLayUID = new List<string>();//合并的零件的uid
							List<string> upi = new List<string>();//合并的零件的upi
							foreach (var bolckSize in bolckSizes)
							{
								List<PartEntity> theList = new List<PartEntity>();
								// Each placed block points back to its source through path.upi,
								// which matches the OverLayUID given to each block part above.
								var pz = timePartList.Where(it => it.OverLayUID == bolckSize.path.upi);

								if (pz.Count() > 1)
								{
									throw new Exception("合并时，一个合并标记404，找到两个零件");
								}
								overLayUID.Add(pz.FirstOrDefault().UID);
								upi.Add(pz.FirstOrDefault().OverLayUID);
								if (pz.FirstOrDefault().OpPartEntity != null && pz.FirstOrDefault().OpPartEntity.Count() > 0)
								{
									foreach (var item in pz.FirstOrDefault().OpPartEntity)
									{
										var num = item.Qty;
										var uid = item.UID;
										// Quantities are charged against the caller's listPart by
										// UID. A part is removed once it is used up; otherwise its
										// Qty is reduced by the amount placed.
										var partList = listPart.Where(it => it.UID == uid);
										if (partList != null && partList.Count() > 0)
										{
											PartEntity aaa = partList.FirstOrDefault();
											PartEntity bbb = aaa.DeepClone();
											bbb.Qty = num;
											theList.Add(bbb);
											if (aaa.Qty == num)
											{
												listPart.Remove(aaa);
											}
											aaa.Qty -= num;
										}
										else
										{
											throw new Exception("合并时，根据real UID 找不到零件");
										}
									}
								}
								else
								{
									// A whole-part block takes its quantity from the block part,
									// which equals count.
									int num = pz.FirstOrDefault().Qty;
									var uid = pz.FirstOrDefault().UID;
									var partList = listPart.Where(it => it.UID == uid);
									if (partList != null && partList.Count() > 0)
									{
										PartEntity aaa = partList.FirstOrDefault();
										PartEntity bbb = aaa.DeepClone();
										bbb.Qty = num;
										theList.Add(bbb);
										if (aaa.Qty == num)
										{
											listPart.Remove(aaa);
										}
										aaa.Qty -= num;
									}
									else
									{
										throw new Exception("合并时，根据real UID 找不到零件");
									}
								}

								// The block keeps copies of the originals with the placed
								// quantities, not the placeholders.
								bolckSize.OpPartEntity = theList;
							}


							// Header lists gather every board that was nested successfully, as the
							// results do.
							_cuttingHeaderInfos.AddRange(cuttingLibrary1.GetCuttingHeaders());
							_UnUsedCutHeaderInfos.AddRange(cuttingLibrary1.GetUnplacedHeaders());
							_RenanHeaderInfos.AddRange(cuttingLibrary1.GetNestedCuttingHeaders());

							var key = cutNestResultList1.FirstOrDefault().Key;
							var cutResult = cutNestResultList1.FirstOrDefault().Value;
							// Results from several boards with the same key are appended, so keys
							// collect across boards.
							if (cutNestResultList.ContainsKey(key))
							{
								cutNestResultList[key].AddRange(cutResult);
							}
							else
							{
								cutNestResultList.Add(cutNestResultList1.FirstOrDefault().Key, cutNestResultList1.FirstOrDefault().Value);
							}
						}
					}
				}

				return cutNestResultList;
			}
			/// <summary>
			/// Same as CanSplit1, plus the requirement that one part can fill a whole block of
			/// count pieces.
			/// </summary>
			private static bool CanSplit(PartEntity part, BoardEntity board, int count)
			{

				if (board.MatName == part.MatName && board.Thick == part.CThk && part.Qty >= count && FitsBoard(part, board))
				{
					return true;
				}
				return false;
			}
			private static bool CanSplit1(PartEntity part, BoardEntity board)
			{

				if (board.MatName == part.MatName && board.Thick == part.CThk && FitsBoard(part, board))
				{
					return true;
				}
				return false;
			}
			/// <summary>
			/// Compares only the longer side of each: a 1300×1300 part passes on a 2440×1220 board.
			/// </summary>
			private static bool FitsBoard(PartEntity part, BoardEntity board)
			{
				return Math.Max(board.Length, board.Width) >= Math.Max(part.Cleng, part.CWidth);
			}
			/// <summary>
			/// Returns the unplaced headers from the most recent nesting call.
			/// </summary>
			public override List<CuttingHeaderInfo> GetUnUsdCutHeaderInfoList()
			{
				return _UnUsedCutHeaderInfos;
			}

			/// <summary>
			/// Returns the cutting headers from the most recent nesting call.
			/// </summary>
			public override List<CuttingHeaderInfo> GetCutHeaderInfoList()
			{
				return _cuttingHeaderInfos;
			}

		}
	}
}
