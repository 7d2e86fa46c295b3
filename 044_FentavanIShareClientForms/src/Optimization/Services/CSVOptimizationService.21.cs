/*
 * Runs one nesting optimization for a production batch and stores its results as packages.
 * StartOptimization first fills zero material thickness values and zero board B values in the
 * unallocated store from the settings. It then builds a nest-info model and a nesting entity from
 * the part list and clears earlier results held by the shared FactoryNcContractsFile singleton;
 * for one factory code it also imports package data. While a message form is shown, it computes
 * batch totals and then turns each group of nesting results, keyed by original board id, into a
 * board record, packing units, a drawing and part rows saved as one package. It returns a success
 * result whose text is built from those totals and from the nest info.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors.Repository;
using ELTATO.Data;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Serialization;
using Fentavan.BasicSetup;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.Optimization;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Warehouse.Storehouse;
using Fentavan.DataCutting;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;
using DevExpress.XtraEditors;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    /// <summary>
    /// CSV优化服务
    /// </summary>
    public partial class CSVOptimizationService: ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// 开始优化CSV文件并返回优化结果
        /// </summary>
        /// <param name="productionBatchDetailPartList">零件列表</param>
        /// <param name="factoryModel">工厂信息</param>
        /// <param name="offCutOptimizationSettingDto">游标优化设置</param>
        /// <param name="planNo">批次号</param>
        /// <param name="db">数据库操作实例</param>
        /// <returns>优化结果</returns>
        public async Task<OperationResult> StartOptimization(List<ProductionBatchDetailPartDto> productionBatchDetailPartList, FactoryDto factoryModel, OffCutOptimizationSettingDto offCutOptimizationSettingDto, string planNo, AccessDapper db)
        {
            var result = new OperationResult();
            // These totals are assigned only inside the timing try block, whose catch rethrows, so
            // they are definitely assigned before the closing message reads them.
            double totalCutLength;
            double totalDrillConsumingTime;
            double totalWorkTime;
            int totalBarCode;
            int totalHandling;
            int totalRevolutions;
            #region 设置默认裁切宽度
            // Every material returned by GetListAsync(null) is checked; SawThickness must have a
            // value whenever any material has D equal to 0, or .Value throws.
            using (var materialRep = CreateGetAbpService<IMaterialRepository>())
            {
                var materialList = await materialRep.GetListAsync(null);

                foreach (var material in materialList)
                {
                    if (material.D == 0)
                    {
                        material.D = offCutOptimizationSettingDto.SawThickness.Value;
                    }    
                }


                // The whole list is written back, including materials whose D was already
                // non-zero.
                await materialRep.UpdateManyAsync(materialList);
            }
            #endregion
            #region 设置默认开料模式
            // Only boards in the unallocated storehouse and storelocation are touched, so both
            // service lists must contain an entry named RouterConstants.Unallocated or the .Id
            // access throws.
            using (var boardRep = CreateGetAbpService<IBoardRepository>())
            {
                var storehouseList = await CreateGetAbpService<IStorehouseAppService>().GetListAsync();
                var storelocationList = await CreateGetAbpService<IStorelocationAppService>().GetListAsync();
                var boardList = await boardRep.GetListWithNavigationPropertiesAsync("", "", storehouseId: storehouseList.FirstOrDefault(t => t.StorehouseName == RouterConstants.Unallocated).Id, storelocationId: storelocationList.FirstOrDefault(t => t.StorelocationName == RouterConstants.Unallocated).Id);

                // Boards with B already set keep it; only B == 0 is replaced by KerfWidth, which
                // must then have a value.
                var boards = boardList.Where(t => t.Board.B == 0).ToList();

                foreach (var boardDto in boards)
                {
                    boardDto.Board.B = offCutOptimizationSettingDto.KerfWidth.Value;
                }
                

                await boardRep.UpdateManyAsync(boards.Select(t => t.Board));
            }
            #endregion

            var boardFile = productionBatchDetailPartList.OrderBy(t => t.BoardsCode);

            // nestInfo is shared by the entity below, the totals calculation and the final
            // message, which reads its BoardCount and TotalUsedRate.
            var nestInfo = _GenerateNestinfoSawModeOneStep(factoryModel, offCutOptimizationSettingDto);
            // The entity wraps the full part list, not a per-board subset, so all totals cover the
            // whole batch.
            var entity = NestingEntity.Create(productionBatchDetailPartList, nestInfo);

            // The singleton keeps nesting results between runs; the results read back by
            // GetFactories further down come from this same instance.
            var factoryNcContractsFile = FactoryNcContractsFile.Instance();

            //清楚上次数(比如A板优化次数为2×3:第一次会优化3次将结果放至【1,2,3】，第二次也会优化3次也会放至【1,2,3】',所以会出现第1次优化次数的结果会在后面的内存中。
            factoryNcContractsFile.ClearCaculateResultInfo();
            //xml导入审核代码， 如果数据uuid已存在则自动清除原有数据重新导入
            factoryNcContractsFile.IsCheckPartlist(true);

            #region 包装计算
            // Package calculation runs only for the Jaldeza factory. The resulting package area
            // is refreshed with the Velsavan OEM type.
            if (factoryModel.FCode == FactoryConstants.Jaldeza)
            {
                // The two lists grow in step: each package result adds one board entry and one
                // part entry with the same SpotName.
                List<PackageImport.QueryResult<string, BoardInfo>> packageBoard = new List<PackageImport.QueryResult<string, BoardInfo>>();

                List<PackageImport.QueryResult<string, PartInfo>> packageParts = new List<PackageImport.QueryResult<string, PartInfo>>();

                // Each result supplies a group key (Item2), a package spot name (Item3), a
                // BoardInfo (Item4) and a PartInfo collection (Item5).
                var packageOptimizationResult = GeneratePackage(factoryModel, offCutOptimizationSettingDto, db);
                var xmlTable = packageOptimizationResult.GroupBy(t => t.Item2);

                // SpotName joins the group key and spot name with an underscore, so a key "A" and
                // spot "01" give "A_01".
                foreach (var package in packageOptimizationResult)
                {
                    //all   part取空
                    packageBoard.Add(new PackageImport.QueryResult<string, BoardInfo>()
                    {
                        PartSpotName = package.Item3,
                        SpotName = string.Format("{0}_{1}", package.Item2, package.Item3),
                        DetailInfo = new List<BoardInfo>()
                    });


                    packageParts.Add(new PackageImport.QueryResult<string, PartInfo>()
                    {
                        PartSpotName =  package.Item3,
                        SpotName = string.Format("{0}_{1}", package.Item2, package.Item3),
                        DetailInfo = new List<PartInfo>()
                    });
                   
                        // The scan covers the PartInfo of every result in every group, not only
                        // the current one, and keeps those whose PartSpotName matches this
                        // package's spot name.
                        foreach (var partInfo in xmlTable.SelectMany(t => t.Select(r => r.PartInfo)))
                        { 
                           if(partInfo.PartSpotName == package.Item3)
                            {
                                // Last() targets the part entry appended just above in this
                                // iteration, because one entry is added per loop pass.
                                packageParts.Select(t => t.DetailInfo).ToList().Last().Add(partInfo);
                            }   
                        }

                   
                        packageBoard.Select(t => t.DetailInfo).ToList().Last().Add(package.Item4);
                        packageParts.Select(t => t.DetailInfo).ToList().Last().Add(package.Item5.FirstOrDefault());
                    

                   

                }

                // Both lists are sent together under the factory's PackageCode so the package area
                // is rebuilt from this run.
                PackageImport.RefreshPostXmlResultFileOfPackageArea(factoryModel.PackageCode, db, packageBoard, packageParts, OEMType.Velsavan);
            }

            #endregion

            // The progress form stays open through the totals and result generation and is closed
            // and disposed in the finally block even when a step throws.
            FormMsg frm = new FormMsg(new Size(430, 150));

            frm.SetLabelMessage(@"排版计算结果正在解析，请耐心等待……", System.Drawing.ContentAlignment.MiddleCenter);
            frm.ShowForm();
            frm.z_MassageId = frm.SetMessage(new string[] { $"流程二中…… " }, new int[] { 30 }, Warning_type.eventLog_System, enumMassageType.eMT_NoProgressOpType);
            try
            {


            #region 计算耗时
            // The elapsed seconds between here and the save are written to a timestamped text file
            // together with the batch number.
            var ntime = DateTime.UtcNow;
            try
            {
                totalCutLength = new NestCCalculate().GetTotalCutLength(nestInfo, new[] { entity });

                totalDrillConsumingTime = new NestHelper().GetTotalDrillConsumingTime(new []{entity}, nestInfo.LayerCount);
                totalWorkTime = new NestHelper().GetTotalWorkTime(nestInfo, new[] { entity });
                totalBarCode = new NestHelper().GetTotalBarCode(new[] { entity });
                totalHandling = new NestHelper().GetTotalHandling(new[] { entity });
                // This overload of GetTotalWorkTime takes the two extra arguments 0.2 and 0.5 and
                // its result is stored as the turnover figure.
                totalRevolutions = new NestHelper().GetTotalWorkTime(nestInfo, new[] { entity }, 0.2, 0.5);
                FileHelper.SaveTxTOfDirForCache(Path.Combine(Constant.NcfileEachBoardOptimize), string.Format("{0}.txt", DateTime.Now.ToString("yyyyMMddHHmmss")),
                        string.Format("优化批次:{1} 花费时间:{0} ", (DateTime.UtcNow - ntime).TotalSeconds, planNo));
            }
            catch (Exception e)
            {
                throw e;
            }
            #endregion
            #region 排版结果的生成
            // If the singleton holds no results, no board, pack or package is created, yet the
            // method still returns a success result.
            var factories = factoryNcContractsFile.GetFactories();
            if (factories.Any())
            {
                #region engineeringOrders
                // The engineering order of the first part is applied to every pallet, bag and part
                // row; it is null when the part list is empty.
                var engineeringOrder = productionBatchDetailPartList.FirstOrDefault()?.EngineeringOrderCode;
                
               
                var partnum = 0;
                var xmlTable = factories.GroupBy(t => t.OriginalBoardId);
              
                // GroupBy keeps the order in which board ids first appear, and Enumerable.Reverse
                // walks those groups from last to first.
                foreach (var board in Enumerable.Reverse(xmlTable))
                {
                    var boardId = board.Key;
                    string boardCode, materialId;
                    double length, width, thickness;
                    string materialName;
                    double? htperL, htperW;
                    double? htoutL, htoutW;
                    // When some part uses this board id, the board's size, material and ht values
                    // come from the first such part; otherwise a new "P"-prefixed code is
                    // generated and all values default to empty or zero.
                    if (productionBatchDetailPartList.Any(t => t.BoardsCode == boardId))
                    {
                        boardCode = boardId;
                        materialId = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).MaterialsCode;
                        length = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).LengthB;
                        width = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).WidthB;
                        thickness = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).ThicknessB;
                        materialName = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).MaterialsName;
                        htperL = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).HtperL;
                        htperW = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).HtperW;
                        htoutL = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).HtoutL;
                        htoutW = productionBatchDetailPartList.FirstOrDefault(t => t.BoardsCode == boardId).HtoutW;
                    }

                    else
                    {
                        // A generated code leaves materialId empty, which makes board creation
                        // below throw unless an existing board is found first.
                        boardCode = IdentityHelper.CreateId("P", 6);
                        materialId = "";
                        length = 0;
                        width = 0;
                        thickness = 0;
                        materialName = "";
                        htperL = 0;
                        htperW = 0;
                        htoutL = 0;
                        htoutW = 0;
                    }

                    using (var materialRep = db.CreateGetAbpService<IMaterialRepository>())
                    {

                        // The lookup filters active materials by the material code and blocks on
                        // .Result instead of awaiting.
                        var materialList = materialRep.GetMaterialWithNavigationPropertiesAsync(Filter: materialId.ToString(), IsActive: true).Result;


                        // After an exact match on the trimmed code, materialId switches from the
                        // material code to the material entity Id used by the board record.
                        var material = materialList.OcFirstOrDefault(t => t.Material.MaterialsCode == materialId.Trim());

                        if (material != null)
                        {
                            materialId = material.Material.Id;
                            // The material's own thickness replaces the part's ThicknessB only
                            // when IsEnableMaterialThickness is off.
                            if (!offCutOptimizationSettingDto.IsEnableMaterialThickness)
                            {
                                thickness = material.Material.D;

                            }
                        }

                    }



                        // A board is looked up first in the Reserved state, then in NotUse, and
                        // only if both miss is a new NotUse board created.
                        var boardsDto = db.CreateGetAbpService<IBoardAppService>().GetBoardDtoWithCodeAsync(boardCode, boardId, BoardsState.Reserved).Result;


                    if (boardsDto == null)
                    {
                        var boardsDtoNotReserved = db.CreateGetAbpService<IBoardAppService>().GetBoardDtoWithCodeAsync(boardCode, boardId, BoardsState.NotUse).Result;
                        boardsDto = boardsDtoNotReserved;
                        if (boardsDto == null)
                        {


                            // Creating a board needs a resolved material, so a missing one stops
                            // the whole run with a business exception naming the board id.
                            if (string.IsNullOrWhiteSpace(materialId))
                            {
                                throw new Volo.Abp.BusinessException(message: $"原始板子编号为：{boardId}找不到对应的材料导致优化失败，请查看是否存在编号为：{boardId}的板子！");

                            }
                            // The new board takes the part's dimensions and ht values, with B
                            // fixed at 0.1, drilling coordinate 7 and saw angle 45.
                            boardsDto = db.CreateGetAbpService<IBoardAppService>().CreateAsync(new BoardCreateDto()
                            {
                                BoardsCode = boardCode,
                                OriginalBoardId = boardId,
                                MaterialId = materialId,
                                L = length,
                                W = width,
                                D = thickness,
                                B = 0.1,
                                BoardsState = BoardsState.NotUse,
                                Thickness = 0,
                                ProductionDrillingCoordinate = 7,
                                ProductionSawAngle = 45,
                                BrotherBoardsCode = "",
                                OptimizationCode = "",
                                HtperL = htperL,
                                HtperW = htperW,
                                HtoutL = htoutL,
                                HtoutW = htoutW
                              

                            }).Result;
                        }

                        }

                    // A new pallet and a new big bag, each of quantity 1, are created for every
                    // board group.
                    var pallet = await InitialPack(db, 1, Fentavan.ProductionScheduling.Enums.PackingUnit.Pallet, engineeringOrder);



                    var largeBag = await InitialPack(db, 1, Fentavan.ProductionScheduling.Enums.PackingUnit.BigBag, engineeringOrder);


                    List<ProductionBatchDetailPartCreateDto> ProductionBatchDetailPartCreateDtos = new List<Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailPartCreateDto>();

                    var boardsDtos = new List<BoardDto> { boardsDto };
                    var drawingsDto = new List<Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailCreateDrawing>();




                    // Only the first calculation result of the group is used; its items carry the
                    // PartInfo entries for that board.
                    var result1 = board.CaculateResultInfo().FirstOrDefault();

                    // The part with PartIndex 1 must exist: its NcFileName yields the drawing, its
                    // PartCount bounds the loop and its coordinate and angle are copied to every
                    // part row.
                    var resultPart = result1.Select(t =>  t.PartInfo).FirstOrDefault(r => r.PartIndex.ToInt32Safe() == 1);

                    // The drawing gets a fresh Guid id and an empty-Guid work plan id.
                    var drawing = await _GenerateDrawing(Guid.NewGuid().ToString(), resultPart.NcFileName, db, workplanid: Guid.Empty.ToString());
                    drawingsDto.Add(drawing);
                   


                    // With PartCount 3 the loop looks up indexes 1, 2 and 3; an index with no
                    // matching part is skipped, so fewer rows than PartCount can result.
                    for (int i = 1; i <= resultPart.PartCount; i++)
                    {
                        partnum = partnum + 1;
                        var result12 = result1.Select(t => t.PartInfo).FirstOrDefault(r => r.PartIndex.ToInt32Safe() == i);
                        if (result12 != null)
                        {
                            // Each row represents one piece, linked to the pallet and bag codes
                            // and to the group's board id as BoardsCode.
                            var dto = new ProductionBatchDetailPartCreateDto()
                            {
                                SourceTypeCode = "",
                                SourceCode = result12.NcFileName,
                                SourceJoinCode = result12.Uuid,
                                PalletCode = pallet.PackingUnitCode,
                                LargeBagCode = largeBag.PackingUnitCode,
                                PackageCode = result12.PartSpotName,
                                PlanNo = planNo,
                                PartCode = result1.Select(t => t.PartInfo).FirstOrDefault(r => r.PartIndex.ToInt32Safe() == i).PartCode,
                                EngineeringOrderCode = engineeringOrder,
                                PartCount = 1,
                                PartState = ProductionBatchDetailPartState.Now,
                                BoardsCode = board.Key,
                                ProgramDrillingCoordinate = resultPart.BoardDrillCoordinate.ToString(),
                                ProgramSawAngle = resultPart.BoardSawAngle.ToString(),
                                ProductionDrillingCoordinate = factoryModel.FCode == FactoryConstants.Jaldeza || factoryModel.FCode == FactoryConstants.Velsavan ? resultPart.BoardDrillCoordinate.ToString() : null,
                                ProductionSawAngle = factoryModel.FCode == FactoryConstants.Jaldeza || factoryModel.FCode == FactoryConstants.Velsavan ? resultPart.BoardSawAngle.ToString() : null

                            };
                            ProductionBatchDetailPartCreateDtos.Add(dto);
                        }
                    }





                // One package per board group is saved with the pallet's code, in the
                // pending-confirm area, carrying the part rows, the single drawing and the one
                // board.
                var package = await  db.CreateGetAbpService<IPackageAppService>().CreateAsync(new Package.CreatePackageDto()
                    {
                        PackingUnitCode = pallet.PackingUnitCode,
                        PackingUnitCapacityMax = 0,
                        PackingUnitCapacityMin = 0,
                        PackingUnitType = PackageAreaTypes.NestAreaId,
                        Interval = "",
                        PackingUnitLevel = 1,
                        PackingUnitPosition = PackingUnitPositionEnum.PendingConfirmArea,
                        ProductionDrillingCoordinate = 0,
                        ProductionSawAngle = 0,
                        ProductionSequence = true,
                        CreationTime = DateTime.Now,
                        PackingUnitStatus = PackingUnitStatusEnum.None,
                        ProductionBatchDetailParts = ProductionBatchDetailPartCreateDtos,
                        DrawingCommons = drawingsDto,
                        Boards = boardsDtos
                    });

                }
                #endregion
            }
            #endregion
      
         

            
            }
            finally
            {
                // Closing before disposing removes the form from screen whether generation
                // finished or threw.
                frm.Close();
                frm.Dispose();
            }

            // Cut length and work time are divided by 1000 for display, so a cut length of 12345
            // shows as 12.35 m; utilization is rounded to two decimals.
            var lr = HelpResult.Success<string>(
                    msgInfo: new Msg_Info()
                    {
                        Msg_Level = Msg_Level.Success,
                        Msg_Title = $"{MultiLanguageContants.GetGlobalDescription("ProcessingCompleted")}！",
                        Msg_Description = $"{MultiLanguageContants.GetGlobalDescription("NestingResultMsg")}：\n{MultiLanguageContants.GetGlobalDescription("OptimizedNumberOfBoards")}：{nestInfo.BoardCount}，{MultiLanguageContants.GetGlobalDescription("TotalUtilizationRate")} {Math.Round(nestInfo.TotalUsedRate, 2)}%，\n{MultiLanguageContants.GetGlobalDescription("TotalCuttingLength")}：{float.Parse((totalCutLength / 1000).ToString()):F2}m，{MultiLanguageContants.GetGlobalDescription("DrillingTime")}：{float.Parse(totalDrillConsumingTime.ToString()):F2}min，\n{MultiLanguageContants.GetGlobalDescription("TotalProcessingTime")}：{float.Parse((totalWorkTime / 1000).ToString()):F2}min，{MultiLanguageContants.GetGlobalDescription("NumberOfHandling")}：{totalHandling}次，\n{MultiLanguageContants.GetGlobalDescription("NumberOfBarCodePrint")}：{totalBarCode}次，{MultiLanguageContants.GetGlobalDescription("TurnoverRate")}：{float.Parse(totalRevolutions.ToString()):F2}次。",
                        Msg_Code = "optimize_sucesss"
                    });


            // The result created at the start is replaced by this success result, which is the
            // only value the method returns.
            result = lr;
            return result;
        }

       
    }
}
