/*
 * Reads three summary tables from an optimizer result database over an open OleDb connection and
 * maps each row, by column position, into DTOs for saw patterns, batches and parts. Each reader
 * asks CheckMultipTable for the query of its table, passing a Chinese and an English table name.
 * It returns an empty list when that query is null or empty, and throws a localized error when the
 * result has too few columns. The two generic readers choose their DTO type from
 * productionSolutionViewModel: non-null yields production-solution rows, and null yields optimize
 * rows tied to a work order or an engineering work order, chosen by the queue type. All three
 * share the caller's connection, close their reader after the last row, and stamp each row with
 * the optimize parameter and the current local time.
 */
#region
using Fentavan.Utility.Data;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses;
using Fentavan.ProductionScheduling.WorkOrders;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// Returns production-solution saw-pattern rows when productionSolutionViewModel is
        /// non-null, and optimize saw-pattern rows otherwise. The list is cast with as, so T must
        /// be ProductionSolutionSawPictureBrowseDto or OptimizeSawPictureBrowseDto to match the
        /// branch taken, or the caller receives null. The directory and base name of filename are
        /// used to locate the per-pattern bitmaps.
        /// </summary>
        async Task<List<T>> SawPictureBrowseReader<T>(OleDbConnection conn, OptimizeQueueDto optimizeQueueEntity, string filename, string optimizeParameter, Guid productionSolutionId, ILocalizationConfiguration L, ProductionBatchViewModel productionBatchViewModel, ProductionSolutionViewModel productionSolutionViewModel, WorkOrderDto workOrderDto, EngineerWorkOrderDto engineerWorkOrderDto) where T : new()
        {
            var  ProductionSolutionSawPictureBrowseDto_List = new List<ProductionSolutionSawPictureBrowseDto>();
            var OptimizeSawPictureBrowseDto_List = new List<OptimizeSawPictureBrowseDto>();
            // Query text for the pattern summary table, found under either its Chinese or its
            // English name; a null or empty result means the table is absent.
            var SawPictureBrowse = CheckMultipTable(conn, "锯切图案纵览", "Pattern summary");
            //3.2 动态组表格格式及列数量
            OleDbDataReader reader;
            string sawPic;
            if (productionSolutionViewModel != null)
            {
                // With no pattern table, an empty list is returned before any command runs.
                if (SawPictureBrowse.IsNullOrEmpty()) return ProductionSolutionSawPictureBrowseDto_List as List<T>;
                OleDbCommand SawPictureBrowseCmd = new OleDbCommand(SawPictureBrowse, conn);
                reader = SawPictureBrowseCmd.ExecuteReader();
                // Columns 0 to 17 are read by position below, so fewer than 18 columns aborts the
                // whole read with a localized format error; any extra columns are ignored.
                if (reader.FieldCount < 18)
                {
                    throw new Exception(L["Optimization::CRDataFormatValidation1"]);
                }
                while (reader.Read())
                {
                    var item = new ProductionSolutionSawPictureBrowseDto();
                    // BatchIndex and MaterialIndex are read as ushort here but as short in the
                    // optimize branch.
                    item.BatchIndex = reader[0].Formate<ushort>();
                    item.MaterialIndex = reader[1].Formate<ushort>();
                    item.Pictures = reader[2].Formate<int>();
                    item.MaterialCode = reader[3].Formate<string>();
                    item.Length = (double?)reader[4].Formate<float>();
                    item.Width = (double?)reader[5].Formate<float>();
                    item.Scrap = (double?)reader[6].Formate<float>();
                    item.BoardsQty = reader[7].Formate<int>();
                    item.Cycle = reader[8].Formate<int>();
                    item.Slanting = reader[9].Formate<int>();
                    item.DieCutting = reader[10].Formate<int>();
                    item.CycleMiniute = (double?)reader[11].Formate<float>();
                    item.TotalHours = reader[12].Formate<float>();
                    item.OpenWorkPiece = reader[13].Formate<int>();
                    item.SawInformation = reader[14].Formate<string>();
                    item.Hours = (double?)reader[15].Formate<float>();
                    item.CncHours = reader[16].Formate<double>();
                    item.BoardsUtilization = reader[17].Formate<double>();
                    //显示锯切图片的代码段。
                    var fileName = Path.GetDirectoryName(filename);
                    var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
                    sawPic = Path.Combine(fileName, fileNameWithoutExtension + "-" + reader[2].Formate<int>().ToString("00000") + "J.bmp");
                    if (Fentavan.Utility.IO.FileHelper.IsExistFile(sawPic))
                    {
                        var bitmap = new System.Drawing.Bitmap(sawPic);
                        // When TurnImagAsync returns null, the photo falls back to reading the
                        // file directly with ImageUntil.ReadImage.
                        var image = await TurnImagAsync(bitmap);
                        if (image != null)
                        {
                            item.SawPhoto = image;
                        }
                        else
                        {
                            item.SawPhoto = ELTATO.Utility.Drawing.ImageUntil.ReadImage(sawPic);
                        }

                    }
                    item.CreationTime = DateTime.Now;
                    item.ProductionSolutionId = Guid.Empty;
                    item.OptParameter = optimizeParameter;
                    // Production-solution rows carry the queue's PlanNo as SolutionNo and are
                    // keyed to productionSolutionId, not to a work order.
                    item.SolutionNo = optimizeQueueEntity.PlanNo;
                    item.ProductionSolutionId = productionSolutionId;
                    ProductionSolutionSawPictureBrowseDto_List.Add(item);
                }
                // The reader is closed before returning, so the shared connection is not left with
                // it open for the other readers.
                reader.Close();
                return ProductionSolutionSawPictureBrowseDto_List as List<T>;
            }
            else
            {
                // Same empty-table early return, typed for the optimize rows.
                if (SawPictureBrowse.IsNullOrEmpty()) return OptimizeSawPictureBrowseDto_List as List<T>;
                OleDbCommand SawPictureBrowseCmd = new OleDbCommand(SawPictureBrowse, conn);
                reader = SawPictureBrowseCmd.ExecuteReader();
                if (reader.FieldCount < 18)
                {
                    throw new Exception(L["Optimization::CRDataFormatValidation1"]);
                }
                // Boards are fetched once, after the column check, so a malformed table throws
                // before the service call, and the loop reuses the same list for every row.
                var boards = await _boardAppServiceAll.GetBoardsAsync();
                while (reader.Read())
                {
                    var item = new OptimizeSawPictureBrowseDto();
                    // Columns 9 and 11, which map to Slanting and CycleMiniute in the other
                    // branch, are not read into optimize rows.
                    item.BatchIndex = reader[0].Formate<short>();
                    item.MaterialIndex = reader[1].Formate<short>();
                    item.Pictures = reader[2].Formate<int>();
                    item.MaterialCode = reader[3].Formate<string>();
                    item.Length = (double?)reader[4].Formate<float>();
                    item.Width = (double?)reader[5].Formate<float>();
                    item.Scrap = (double?)reader[6].Formate<float>();
                    item.BoardsQty = reader[7].Formate<int>();
                    item.Cycle = reader[8].Formate<int>();
                    item.DieCutting = reader[10].Formate<int>();
                    item.TotalHours = (double?)reader[12].Formate<float>();
                    item.OpenWorkPiece = reader[13].Formate<int>();
                    item.SawInformation = reader[14].Formate<string>();
                    item.Hours = (double?)reader[15].Formate<float>();
                    item.CncHours = (double?)reader[16].Formate<float>();
                    item.BoardsUtilization = (double?)reader[17].Formate<float>();

                    // The first board whose code equals the row's material code supplies
                    // ProcessingType; with no match, the field keeps its default.
                    var board = boards.FirstOrDefault(d => d.BoardsCode == item.MaterialCode);
                    if (board != null)
                    {
                        item.ProcessingType = board.ProcessingType;
                    }
                    //显示锯切图片的代码段。
                    var fileName = Path.GetDirectoryName(filename);
                    var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
                    sawPic = Path.Combine(fileName, fileNameWithoutExtension + "-" + reader[2].Formate<int>().ToString("00000") + "J.bmp");
                    if (Fentavan.Utility.IO.FileHelper.IsExistFile(sawPic))
                    {
                        var bitmap = new System.Drawing.Bitmap(sawPic);
                        var image = await TurnImagAsync(bitmap);
                        if (image != null)
                        {
                            item.SawPhoto = image;
                        }
                        else
                        {
                            item.SawPhoto = ELTATO.Utility.Drawing.ImageUntil.ReadImage(sawPic);
                        }

                    }
                    item.CreationTime = DateTime.Now;
                    item.OptimizeParameter = optimizeParameter;
                    // Order queues take PlanNo from productionBatchViewModel and the id from
                    // workOrderDto. Every other queue type uses engineerWorkOrderDto for both, so
                    // the object matching the queue type must be non-null. Wono comes from the
                    // queue in both cases.
                    if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.Order)
                    {
                        item.PlanNo = productionBatchViewModel.PlanNo;
                        item.Wono = optimizeQueueEntity.Wono;
                        item.WorkOrderId = workOrderDto.Id;
                    }
                    else
                    {
                        item.PlanNo = engineerWorkOrderDto.PlanNo;
                        item.Wono = optimizeQueueEntity.Wono;
                        item.WorkOrderId = engineerWorkOrderDto.Id;
                    }
                    OptimizeSawPictureBrowseDto_List.Add(item);
                }
                reader.Close();

                return OptimizeSawPictureBrowseDto_List as List<T>;
            }
        }

        /// <summary>
        /// Same branch rule and as-cast contract as SawPictureBrowseReader, applied to the batch
        /// summary table: T must be ProductionSolutionBatchBrowseDto or OptimizeBatchBrowseDto to
        /// match the branch taken.
        /// </summary>
        async Task<List<T>> BatchBrowseReader<T>(OleDbConnection conn, OptimizeQueueDto optimizeQueueEntity, string optimizeParameter,
            Guid productionSolutionId, ILocalizationConfiguration L, ProductionBatchViewModel productionBatchViewModel,
            ProductionSolutionViewModel productionSolutionViewModel, WorkOrderDto workOrderDto, EngineerWorkOrderDto engineerWorkOrderDto)
            where T : class
        {
            var ProductionSolutionBatchBrowseDto_List = new List<ProductionSolutionBatchBrowseDto>();
            var OptimizeBatchBrowseDto_List = new List<OptimizeBatchBrowseDto>();
            OleDbDataReader reader;
            //3.2 获取批量浏览sql
            var BatchBrowse = CheckMultipTable(conn, "批量浏览", "Batch summary");

            // With no batch table found, the empty list is chosen by productionSolutionViewModel,
            // as in the reading branches below.
            if (BatchBrowse.IsNullOrEmpty())
            {
                //无批量浏览
                if (productionSolutionViewModel != null)
                {
                    return ProductionSolutionBatchBrowseDto_List as List<T>;
                }
                else
                {
                    return OptimizeBatchBrowseDto_List as List<T>;
                }

            }
            if (productionSolutionViewModel != null)
            {
                OleDbCommand BatchBrowseCmd = new OleDbCommand(BatchBrowse, conn);
                reader = BatchBrowseCmd.ExecuteReader();
                // Columns 0 to 12 are required; fewer than 13 throws the localized batch format
                // error.
                if (reader.FieldCount < 13)
                {
                    throw new Exception(L["Optimization::CRDataFormatValidation2"]);
                }
                while (reader.Read())
                {
                    var item = new ProductionSolutionBatchBrowseDto();
                    item.BatchIndex = reader[0].Formate<ushort>();
                    item.Batch = reader[1].Formate<string>();
                    item.CutFile = reader[2].Formate<string>();
                    item.ProductedPartm2 = (double?)reader[3].Formate<float>();
                    item.Boardm2 = (double?)reader[4].Formate<float>();
                    item.TotalHours = (double?)reader[5].Formate<float>();
                    item.Cost = (double?)reader[6].Formate<float>();
                    item.PartQtys = reader[7].Formate<int>();
                    item.BoardQtys = reader[8].Formate<int>();
                    item.PictureQtys = reader[9].Formate<int>();
                    item.Cycle = reader[10].Formate<int>();
                    item.Scrap = (double?)reader[11].Formate<float>();
                    item.Cost2 = (double?)reader[12].Formate<float>();
                    // Columns 13 to 19 are optional, and each is read only when the result has
                    // more columns than its index, so shorter tables still load and unread fields
                    // keep their defaults. With 16 columns, for example, SplitNumber, UsedBoardQty
                    // and UsedRemainingQty are set, and Scrap2 onward are not.
                    if (reader.FieldCount > 13)
                    {
                        item.SplitNumber = reader[13].Formate<string>();
                    }
                    if (reader.FieldCount > 14)
                    {
                        item.UsedBoardQty = reader[14].Formate<int>();
                    }

                    if (reader.FieldCount > 15)
                    {
                        item.UsedRemainingQty = reader[15].Formate<int>();
                    }

                    if (reader.FieldCount > 16)
                    {
                        item.Scrap2 = (double?)reader[16].Formate<float>();
                    }

                    if (reader.FieldCount > 17)
                    {
                        item.Remaining = (double?)reader[17].Formate<float>();
                    }

                    if (reader.FieldCount > 18)
                    {
                        item.BoardsUtilization = (double?)reader[18].Formate<float>();
                    }
                    if (reader.FieldCount > 19)
                    {
                        item.RemainingQty = reader[19].Formate<int>();
                    }
                    item.CreationTime = DateTime.Now;
                    item.OptParameter = optimizeParameter;
                    // Rows are keyed to the solution id and carry the queue's PlanNo as
                    // SolutionNo.
                    item.ProductionSolutionId = productionSolutionId;
                    item.SolutionNo = optimizeQueueEntity.PlanNo;

                    ProductionSolutionBatchBrowseDto_List.Add(item);
                }
                reader.Close();

                return ProductionSolutionBatchBrowseDto_List as List<T>;
            }
            else
            {
                OleDbCommand BatchBrowseCmd = new OleDbCommand(BatchBrowse, conn);
                reader = BatchBrowseCmd.ExecuteReader();
                // Same 13-column minimum as the production-solution branch.
                if (reader.FieldCount < 13)
                {
                    throw new Exception(L["Optimization::CRDataFormatValidation2"]);
                }
                OptimizeBatchBrowseDto_List = new List<OptimizeBatchBrowseDto>();
                while (reader.Read())
                {
                    var item = new OptimizeBatchBrowseDto();
                    item.BatchIndex = reader[0].Formate<short>();
                    item.Batch = reader[1].Formate<string>();
                    item.CutFile = reader[2].Formate<string>();
                    item.ProductedPartm2 = (double?)reader[3].Formate<float>();
                    item.Boardm2 = (double?)reader[4].Formate<float>();
                    item.TotalHours = (double?)reader[5].Formate<float>();
                    item.Cost = (double?)reader[6].Formate<float>();
                    item.PartQtys = reader[7].Formate<int>();
                    item.BoardQtys = reader[8].Formate<int>();
                    item.PictureQtys = reader[9].Formate<int>();
                    item.Cycle = reader[10].Formate<int>();
                    item.Scrap = (double?)reader[11].Formate<float>();
                    item.Cost2 = (double?)reader[12].Formate<float>();
                    // Same optional columns 13 to 19 as above, each guarded by FieldCount.
                    if (reader.FieldCount > 13)
                    {
                        item.SplitNumber = reader[13].Formate<string>();
                    }
                    if (reader.FieldCount > 14)
                    {
                        item.UsedBoardQty = reader[14].Formate<int>();
                    }

                    if (reader.FieldCount > 15)
                    {
                        item.UsedRemainingQty = reader[15].Formate<int>();
                    }

                    if (reader.FieldCount > 16)
                    {
                        item.Scrap2 = (double?)reader[16].Formate<float>();
                    }

                    if (reader.FieldCount > 17)
                    {
                        item.Remaining = (double?)reader[17].Formate<float>();
                    }

                    if (reader.FieldCount > 18)
                    {
                        item.BoardsUtilization = (double?)reader[18].Formate<float>();
                    }
                    if (reader.FieldCount > 19)
                    {
                        item.RemainingQty = reader[19].Formate<int>();
                    }
                    item.CreationTime = DateTime.Now;
                    item.OptimizeParameter = optimizeParameter;
                    // Unlike the saw-pattern reader, Wono here comes from the work order DTO
                    // rather than the queue. Order queues need workOrderDto and
                    // productionBatchViewModel to be non-null, and other queue types need
                    // engineerWorkOrderDto.
                    if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.Order)
                    {
                        item.Wono = workOrderDto.Wono;
                        item.WorkOrderId = workOrderDto.Id;
                        item.PlanNo = productionBatchViewModel.PlanNo;
                    }
                    else
                    {
                        item.Wono = engineerWorkOrderDto.Wono;
                        item.WorkOrderId = engineerWorkOrderDto.Id;
                        item.PlanNo = engineerWorkOrderDto.PlanNo;
                    }
                    OptimizeBatchBrowseDto_List.Add(item);
                }
                reader.Close();
                return OptimizeBatchBrowseDto_List as List<T>;
            }
        }
        /// <summary>
        /// Reads the part summary table into OptimizePartDto rows, with no production-solution
        /// branch; unlike the other readers, it checks the work order DTOs for null before using
        /// them.
        /// </summary>
        async Task<List<OptimizePartDto>> PartReader(OleDbConnection conn, OptimizeQueueDto optimizeQueueEntity, string optimizeParameter, ILocalizationConfiguration L, WorkOrderDto workOrderDto, EngineerWorkOrderDto engineerWorkOrderDto)
        {
            List<OptimizePartDto> OptimizePartDto_List = new List<OptimizePartDto>();
            //3.3 获取工件报表sql
            var OptimizePartResult = CheckMultipTable(conn, "工件报表", "Part summary");
            // A missing part table gives an empty list.
            if (OptimizePartResult.IsNullOrEmpty()) return OptimizePartDto_List;
            OleDbCommand OptimizePartCmd = new OleDbCommand(OptimizePartResult, conn);

            //3.4 得到工件表
            OleDbDataReader reader = OptimizePartCmd.ExecuteReader(); //get an data-reader 
            // Columns 0 to 15 are required; fewer than 16 throws the localized part format error.
            if (reader.FieldCount < 16)
            {
                throw new Exception(L["Optimization::CRDataFormatValidation3"]);
            }
            while (reader.Read())
            {
                OptimizePartDto item = new OptimizePartDto();
                item.BatchIndex = reader[0].Formate<short>();
                item.MaterialIndex = reader[1].Formate<short>();
                item.Qty = reader[2].Formate<int>();
                item.PartDescription = reader[3].Formate<string>();
                item.Length = (double?)reader[4].Formate<float>();
                item.Width = (double?)reader[5].Formate<float>();
                item.TotalQty = reader[6].Formate<int>();
                item.StorageQtys = reader[7].Formate<int>();
                // A negative storage quantity aborts the whole read with a localized error, and
                // rows already built are not returned.
                if (item.StorageQtys < 0)
                {
                    throw new Exception(L["Optimization::PartListReduceMsg"]);
                }
                // ProductionQtys is kept as text, while the total production quantity in the next
                // column is read as an int.
                item.ProductionQtys = reader[8].Formate<string>();
                item.TotalProductionQtys = reader[9].Formate<int>();
                item.PartArea = (double?)reader[10].Formate<float>();
                item.TotalArea = (double?)reader[11].Formate<float>();
                item.PartMaterialCost = (double?)reader[12].Formate<float>();
                item.TotalPartMaterialCost = reader[13].Formate<double>();
                item.Matgrid = reader[14].Formate<string>();
                item.EdgeBanding = reader[15].Formate<string>();
                // Columns 16 to 23 and 25 to 27 are not read. PictureNumber needs at least 25
                // columns and PartName at least 29; otherwise each stays unset.
                if (reader.FieldCount > 24)
                {
                    item.PictureNumber = reader[24].Formate<string>();
                }
                if (reader.FieldCount > 28)
                {
                    item.PartName = reader[28].Formate<string>();
                }
                item.CreationTime = DateTime.Now;
                // Here PlanNo comes from the queue, whatever the queue type.
                item.PlanNo = optimizeQueueEntity.PlanNo;
                if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.Order)
                {
                    // For Order queues without a work order DTO, Wono falls back to the queue's
                    // value and WorkOrderId stays unset; for other queue types, a null
                    // engineerWorkOrderDto leaves both unset.
                    if (workOrderDto != null)
                    {
                        item.Wono = workOrderDto.Wono;
                        item.WorkOrderId = workOrderDto.Id;
                    }
                    else
                    {
                        item.Wono = optimizeQueueEntity.Wono;
                    }
                }
                else
                {
                    if (engineerWorkOrderDto != null)
                    {
                        item.Wono = engineerWorkOrderDto.Wono;
                        item.WorkOrderId = engineerWorkOrderDto.Id;
                    }
                }

                item.OptimizeParameter = optimizeParameter;
                OptimizePartDto_List.Add(item);
            }
            // The reader is closed before the list is returned, freeing the shared connection.
            reader.Close();
            return OptimizePartDto_List;
        }
    }
}
