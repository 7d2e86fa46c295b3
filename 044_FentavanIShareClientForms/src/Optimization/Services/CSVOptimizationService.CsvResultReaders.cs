/*
 * Reads the summary sheets of a saw-optimization report over an open OleDb connection and turns
 * each row into a DTO list: batches, saw patterns, part distribution, materials, machine times and
 * offcuts. Each reader asks CheckMultipTable for a query, passing a Chinese and an English sheet
 * name, and returns early when that query is null or empty. CSVBatchBrowseReader has to run first.
 * The other readers look up each row's PlanNo in its result by BatchIndex, unless
 * isImportOptimizeData is true, in which case they use the planNo argument. Every reader checks a
 * minimum column count and throws if the sheet is narrower. It then maps cells by position, and
 * reads the later columns only when the sheet is wide enough to hold them.
 */
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeMachineRunningTimes;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizePartsSawPictures;
using Fentavan.Optimization.CSVOptimizeRemainingMaterials;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.Settings;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Data;
using ELTATO.Helpers;
using ELTATO.Utility.Drawing;
using System.Dynamic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Builds one saw-pattern DTO per row of the pattern summary sheet and attaches the
        /// pattern's bitmap when one sits next to the report file. It returns an empty list when
        /// there is no query. When sawPhotoPath is set, it also copies each bitmap found into that
        /// folder.
        /// </summary>
        private List<CSVOptimizeSawPictureBrowseDto> CSVSawPictureBrowseReader(OleDbConnection conn, string optimizeParameter,
            List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos, string filename, string sawPhotoPath,
            string planNo = "", bool isImportOptimizeData = false)
        {
            var primaData = new List<CSVOptimizeSawPictureBrowseDto>();
            // A null or empty query ends the method with the empty list made above, so the caller
            // cannot tell a missing sheet from a sheet with no rows.
            string sql = CheckMultipTable(conn, "锯切图案纵览", "Pattern summary");
            if (sql.IsNullOrEmpty())
            {
                return primaData;
            }
            OleDbCommand myCommand1 = new OleDbCommand(sql, conn);
            OleDbDataReader myData = myCommand1.ExecuteReader();

            // Fewer than 18 columns throws before any row is read. The row mapping below reads
            // positions up to 16 and also one column found by name.
            if (myData.FieldCount < 18)
            {
                throw new Exception("CR【锯切图案纵览】数据格式有问题！");
            }
            else
            {
                primaData = new List<CSVOptimizeSawPictureBrowseDto>();

                // Unlike the other readers, this one loads the whole result into a DataTable so
                // that the utilization column can be looked up by name; after Load the reader has
                // been consumed row by row.
                DataTable Dt = new DataTable();
                Dt.Load(myData);
                // The utilization header differs by report language, so the Chinese name is used
                // when the table has it and "Yield %" otherwise, instead of a fixed position.
                string boardUtilization = Dt.Columns.Contains("板材利用率 %") ? "板材利用率 %" : "Yield %";

                foreach (DataRow data in Dt.Rows)
                {
                    var sawPictureBrowseDto = new CSVOptimizeSawPictureBrowseDto();
                    // Positions 9 and 11 are not mapped; the indexes below jump from 8 to 10 and
                    // from 10 to 12.
                    sawPictureBrowseDto.BatchIndex = FormatHelper.Formate<short>(data[0]);
                    sawPictureBrowseDto.MaterialIndex = FormatHelper.Formate<short>(data[1]);
                    sawPictureBrowseDto.Pictures = FormatHelper.Formate<int>(data[2]);
                    sawPictureBrowseDto.MaterialCode = FormatHelper.Formate<string>(data[3]);
                    sawPictureBrowseDto.Length = FormatHelper.Formate<float>(data[4]);
                    sawPictureBrowseDto.Width = FormatHelper.Formate<float>(data[5]);
                    sawPictureBrowseDto.Scrap = FormatHelper.Formate<float>(data[6]);
                    sawPictureBrowseDto.BoardsQty = FormatHelper.Formate<int>(data[7]);
                    sawPictureBrowseDto.Cycle = FormatHelper.Formate<int>(data[8]);
                    sawPictureBrowseDto.DieCutting = FormatHelper.Formate<int>(data[10]);
                    sawPictureBrowseDto.TotalHours = FormatHelper.Formate<float>(data[12]);
                    sawPictureBrowseDto.OpenWorkPiece = FormatHelper.Formate<int>(data[13]);
                    sawPictureBrowseDto.SawInformation = FormatHelper.Formate<string>(data[14]);
                    sawPictureBrowseDto.Hours = FormatHelper.Formate<float>(data[15]);
                    sawPictureBrowseDto.CncHours = FormatHelper.Formate<float>(data[16]);

                    // This is the only value read by column name rather than by position.
                    sawPictureBrowseDto.BoardsUtilization = FormatHelper.Formate<float>(data[boardUtilization]);
                    sawPictureBrowseDto.CreationTime = DateTime.Now;

                    sawPictureBrowseDto.OptimizeParameter = optimizeParameter;

                    // In normal mode the PlanNo comes from the batch whose BatchIndex matches this
                    // row, so every pattern row's batch is expected to be in
                    // cSVOptimizeBatchBrowseDtos. PlanNo must be set here, before the bitmap path
                    // below is built from it.
                    sawPictureBrowseDto.PlanNo = isImportOptimizeData == true ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == sawPictureBrowseDto.BatchIndex).PlanNo;

                    // The bitmap is looked for in the report file's own folder. Its name is
                    // PlanNo, a dash, the picture number padded to five digits and "J.bmp". For
                    // example, PlanNo "P01" with picture 7 gives "P01-00007J.bmp".
                    string sawPhotoCombinedPath = Path.Combine(Path.GetDirectoryName(filename), sawPictureBrowseDto.PlanNo + "-" + FormatHelper.Formate<int>(data[2]).ToString("00000") + "J.bmp");
                    if (FileHelper.IsExistFile(sawPhotoCombinedPath))
                    {
                        sawPictureBrowseDto.SawPhoto = ImageUntil.ReadImage(sawPhotoCombinedPath);
                        // The copy in sawPhotoPath keeps the same file name. It is written from
                        // the image already read, before the source file may be deleted below.
                        if (!string.IsNullOrEmpty(sawPhotoPath))
                        {
                            ImageUntil.WriteImage(Path.Combine(sawPhotoPath, sawPictureBrowseDto.PlanNo + "-" + FormatHelper.Formate<int>(data[2]).ToString("00000") + "J.bmp"), sawPictureBrowseDto.SawPhoto);
                        }

                        // The temporary image is deleted only when the _ixtaVanVirtualStorge flag is
                        // off; with the flag on it stays in the report folder after it has been
                        // read.
                        if (!_ixtaVanVirtualStorge)
                        {
                            FileHelper.DeleteFile(sawPhotoCombinedPath, false);
                        }
                    }

                    primaData.Add(sawPictureBrowseDto);
                }

                // The reader is closed only on this success path, after the DataTable has taken
                // all rows.
                myData.Close();
                return primaData;
            }
        }

        /// <summary>
        /// Builds one DTO per row of the distribution summary sheet, one for each part placed on a
        /// pattern, and fills UPI from a configured or default column. The defaultupiFiledCount
        /// argument serves as both the fallback UPI column index and the width the sheet must
        /// exceed before that column is read.
        /// </summary>
        private List<CSVOptimizePartsSawPictureDto> CSVPartsSawPictureReader(OleDbConnection conn, string optimizeParameter, OffCutOptimizationSettingDto offCutOptimizationSettingDto,
            List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos, int defaultupiFiledCount = 20, string planNo = "",
            bool isImportOptimizeData = false)
        {
            var primaData = new List<CSVOptimizePartsSawPictureDto>();
            string sql = CheckMultipTable(conn, "分配报表", "Distribution summary");
            if (sql.IsNullOrEmpty())
            {
                return primaData;
            }
            OleDbCommand myCommand1 = new OleDbCommand(sql, conn);
            OleDbDataReader myData = myCommand1.ExecuteReader();
            // At least 9 columns are required, for positions 0 to 8. Wider sheets add
            // PictureNumber and UPI.
            if (myData.FieldCount < 9)
            {
                throw new Exception("CR【分配报表】数据格式有问题！");
            }
            else
            {
                while (myData.Read())
                {
                    CSVOptimizePartsSawPictureDto optimizePartsSawPictureDto = new CSVOptimizePartsSawPictureDto();
                    optimizePartsSawPictureDto.BatchIndex = FormatHelper.Formate<short>(myData[0]);
                    optimizePartsSawPictureDto.MaterialIndex = FormatHelper.Formate<short>(myData[1]);
                    optimizePartsSawPictureDto.Qty = FormatHelper.Formate<int>(myData[2]);
                    optimizePartsSawPictureDto.PartDescription = FormatHelper.Formate<string>(myData[3]);
                    optimizePartsSawPictureDto.Length = FormatHelper.Formate<float>(myData[4]);
                    optimizePartsSawPictureDto.Width = FormatHelper.Formate<float>(myData[5]);
                    optimizePartsSawPictureDto.TotalQty = FormatHelper.Formate<int>(myData[6]);
                    optimizePartsSawPictureDto.EdgeBanding = FormatHelper.Formate<string>(myData[7]);
                    optimizePartsSawPictureDto.PictureDescription = FormatHelper.Formate<string>(myData[8]);
                    // PictureNumber is read only when the sheet has at least 18 columns, so that
                    // position 17 exists; otherwise it keeps the DTO's default.
                    if (myData.FieldCount > 17)
                    {
                        optimizePartsSawPictureDto.PictureNumber = FormatHelper.Formate<string>(myData[17]);
                    }

                    // A UPI column greater than zero in the group optimize settings takes
                    // priority; it is used as a position with no width check. Without it, the
                    // default index 20 is used only when FieldCount exceeds 20. For example, 21
                    // columns read position 20, while 20 columns leave UPI unset.
                    if (offCutOptimizationSettingDto != null &&
                        offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CSVPartsSawPictureUpiColumn > 0)
                    {
                        optimizePartsSawPictureDto.UPI = FormatHelper.Formate<string>(myData[offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CSVPartsSawPictureUpiColumn]);
                    }
                    else if (myData.FieldCount > defaultupiFiledCount)
                    {
                        optimizePartsSawPictureDto.UPI = FormatHelper.Formate<string>(myData[defaultupiFiledCount]);
                    }

                    optimizePartsSawPictureDto.OptimizeParameter = optimizeParameter;

                    // The PlanNo lookup works as in the saw-pattern reader and expects a batch
                    // entry for every BatchIndex.
                    optimizePartsSawPictureDto.PlanNo = isImportOptimizeData == true ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == optimizePartsSawPictureDto.BatchIndex).PlanNo;
                    primaData.Add(optimizePartsSawPictureDto);
                }

                myData.Close();
                return primaData;
            }
        }

        /// <summary>
        /// Maps every row of the material summary sheet onto a material DTO, with all 28 positions
        /// read in a fixed order. It returns an empty list when there is no query.
        /// </summary>
        private List<CSVOptimizeMaterialDto> CSVMaterialReader(OleDbConnection conn, string optimizeParameter, List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos, string planNo = "", bool isImportOptimizeData = false)
        {
            string sql = CheckMultipTable(conn, "材料报表", "Material summary");
            var primaData = new List<CSVOptimizeMaterialDto>();
            if (sql.IsNullOrEmpty())
            {
                return primaData;
            }
            OleDbCommand myCommand1 = new OleDbCommand(sql, conn);
            OleDbDataReader myData = myCommand1.ExecuteReader();
            // Because every position from 0 to 27 is read without further width checks, the format
            // is rejected here unless at least 28 columns are present.
            if (myData.FieldCount < 28)
            {
                throw new Exception("CR【材料报表】数据格式有问题！");
            }
            else
            {
                while (myData.Read())
                {
                    CSVOptimizeMaterialDto optimizeMaterialDto = new CSVOptimizeMaterialDto();
                    // BatchIndex is read as int here but as short in the other readers; the PlanNo
                    // lookup below compares it with the batch list's index.
                    optimizeMaterialDto.BatchIndex = FormatHelper.Formate<int>(myData[0]);
                    optimizeMaterialDto.MaterialIndex = FormatHelper.Formate<int>(myData[1]);
                    optimizeMaterialDto.PartsQty = FormatHelper.Formate<int>(myData[2]);
                    optimizeMaterialDto.PartsLength = FormatHelper.Formate<int>(myData[3]);
                    optimizeMaterialDto.PartsArea = FormatHelper.Formate<double>(myData[4]);
                    optimizeMaterialDto.PartsWorkpiece = FormatHelper.Formate<int>(myData[5]);
                    optimizeMaterialDto.BoardQtys = FormatHelper.Formate<int>(myData[6]);
                    optimizeMaterialDto.BoardArea = FormatHelper.Formate<double>(myData[7]);
                    optimizeMaterialDto.BoardWorkpiece = FormatHelper.Formate<int>(myData[8]);
                    optimizeMaterialDto.Cycle = FormatHelper.Formate<int>(myData[9]);
                    optimizeMaterialDto.CutPictureQtys = FormatHelper.Formate<int>(myData[10]);
                    optimizeMaterialDto.CutTime = FormatHelper.Formate<int>(myData[11]);
                    optimizeMaterialDto.CutCost = FormatHelper.Formate<int>(myData[12]);
                    optimizeMaterialDto.Scrap = FormatHelper.Formate<int>(myData[13]);
                    optimizeMaterialDto.MaterialCode = FormatHelper.Formate<string>(myData[14]);
                    optimizeMaterialDto.BoardsQty = FormatHelper.Formate<double>(myData[15]);
                    optimizeMaterialDto.BoardsM2 = FormatHelper.Formate<double>(myData[16]);
                    optimizeMaterialDto.BoardsArea = FormatHelper.Formate<double>(myData[17]);
                    optimizeMaterialDto.BoardsM3 = FormatHelper.Formate<double>(myData[18]);
                    optimizeMaterialDto.BoardsWorkpiece = FormatHelper.Formate<double>(myData[19]);
                    optimizeMaterialDto.RemainingQty = FormatHelper.Formate<int>(myData[20]);
                    optimizeMaterialDto.RemainingM2 = FormatHelper.Formate<double>(myData[21]);
                    optimizeMaterialDto.RemainingArea = FormatHelper.Formate<double>(myData[22]);
                    optimizeMaterialDto.RemainingM3 = FormatHelper.Formate<double>(myData[23]);
                    optimizeMaterialDto.RemainingWorkpiece = FormatHelper.Formate<double>(myData[24]);
                    optimizeMaterialDto.Scrap2 = FormatHelper.Formate<double>(myData[25]);
                    optimizeMaterialDto.Remaining = FormatHelper.Formate<double>(myData[26]);
                    optimizeMaterialDto.BoardsUtilization = FormatHelper.Formate<double>(myData[27]);
                    optimizeMaterialDto.CreationTime = DateTime.Now;
                    // CreationTime is taken per row with DateTime.Now, so rows from one call can
                    // carry slightly different times.
                    optimizeMaterialDto.PlanNo = isImportOptimizeData == true ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == optimizeMaterialDto.BatchIndex).PlanNo;
                    optimizeMaterialDto.OptimizeParameter = optimizeParameter;

                    primaData.Add(optimizeMaterialDto);
                }

                myData.Close();
                return primaData;
            }
        }

        /// <summary>
        /// Reads the batch summary sheet. Its result is the cSVOptimizeBatchBrowseDtos list that
        /// the other readers use to turn a BatchIndex into a PlanNo, so it must be called before
        /// them when not importing.
        /// </summary>
        private List<CSVOptimizeBatchBrowseDto> CSVBatchBrowseReader(OleDbConnection conn, string optimizeParameter)
        {
            var primaData = new List<CSVOptimizeBatchBrowseDto>();
            string sql = CheckMultipTable(conn, "批量浏览", "Batch summary");
            if (sql.IsNullOrEmpty())
            {
                return primaData;
            }
            OleDbCommand myCommand1 = new OleDbCommand(sql, conn);
            OleDbDataReader myData = myCommand1.ExecuteReader();
            // Only positions 0 to 12 are required. The seven columns after them are treated as
            // optional extensions of the report.
            if (myData.FieldCount < 13)
            {
                throw new Exception("CR【批量浏览】数据格式有问题！");
            }
            else
            {
                primaData = new List<CSVOptimizeBatchBrowseDto>();
                while (myData.Read())
                {
                    CSVOptimizeBatchBrowseDto cSVOptimizeBatchBrowseDto = new CSVOptimizeBatchBrowseDto();
                    cSVOptimizeBatchBrowseDto.BatchIndex = FormatHelper.Formate<short>(myData[0]);
                    cSVOptimizeBatchBrowseDto.Batch = FormatHelper.Formate<string>(myData[1]);
                    cSVOptimizeBatchBrowseDto.CutFile = FormatHelper.Formate<string>(myData[2]);
                    cSVOptimizeBatchBrowseDto.ProductedPartm2 = FormatHelper.Formate<float>(myData[3]);
                    cSVOptimizeBatchBrowseDto.Boardm2 = FormatHelper.Formate<float>(myData[4]);
                    cSVOptimizeBatchBrowseDto.TotalHours = FormatHelper.Formate<float>(myData[5]);
                    cSVOptimizeBatchBrowseDto.Cost = FormatHelper.Formate<float>(myData[6]);
                    cSVOptimizeBatchBrowseDto.PartQtys = FormatHelper.Formate<int>(myData[7]);
                    cSVOptimizeBatchBrowseDto.BoardQtys = FormatHelper.Formate<int>(myData[8]);
                    cSVOptimizeBatchBrowseDto.PictureQtys = FormatHelper.Formate<int>(myData[9]);
                    cSVOptimizeBatchBrowseDto.Cycle = FormatHelper.Formate<int>(myData[10]);
                    cSVOptimizeBatchBrowseDto.Scrap = FormatHelper.Formate<float>(myData[11]);
                    cSVOptimizeBatchBrowseDto.Cost2 = FormatHelper.Formate<float>(myData[12]);
                    // Each optional column is read only when the sheet reaches it. For example, 16
                    // columns fill SplitNumber, UsedBoardQty and UsedRemainingQty from positions
                    // 13 to 15 and leave the rest at their defaults.
                    if (myData.FieldCount > 13)
                    {
                        cSVOptimizeBatchBrowseDto.SplitNumber = FormatHelper.Formate<string>(myData[13]);
                    }
                    if (myData.FieldCount > 14)
                    {
                        cSVOptimizeBatchBrowseDto.UsedBoardQty = FormatHelper.Formate<int>(myData[14]);
                    }
                    if (myData.FieldCount > 15)
                    {
                        cSVOptimizeBatchBrowseDto.UsedRemainingQty = FormatHelper.Formate<int>(myData[15]);
                    }
                    if (myData.FieldCount > 16)
                    {
                        cSVOptimizeBatchBrowseDto.Scrap2 = FormatHelper.Formate<float>(myData[16]);
                    }
                    if (myData.FieldCount > 17)
                    {
                        cSVOptimizeBatchBrowseDto.Remaining = FormatHelper.Formate<float>(myData[17]);
                    }
                    if (myData.FieldCount > 18)
                    {
                        cSVOptimizeBatchBrowseDto.BoardsUtilization = FormatHelper.Formate<float>(myData[18]);
                    }
                    if (myData.FieldCount > 19)
                    {
                        cSVOptimizeBatchBrowseDto.RemainingQty = FormatHelper.Formate<int>(myData[19]);
                    }

                    cSVOptimizeBatchBrowseDto.CreationTime = DateTime.Now;
                    cSVOptimizeBatchBrowseDto.OptimizeParameter = optimizeParameter;

                    // The batch name doubles as the plan number, and it is this value that the
                    // other readers copy onto their rows.
                    cSVOptimizeBatchBrowseDto.PlanNo = cSVOptimizeBatchBrowseDto.Batch;
                    primaData.Add(cSVOptimizeBatchBrowseDto);
                }
                myData.Close();
                return primaData;
            }
        }

        /// <summary>
        /// Maps the machine times sheet onto DTOs with batch, quantities, description, saw and
        /// processing times, plus a line number on wide sheets.
        /// </summary>
        private List<CSVOptimizeMachineRunningTimeDto> CSVMachineRunningTimeReader(OleDbConnection conn, string optimizeParameter,
            List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos,
            string planNo = "", bool isImportOptimizeData = false)
        {
            // The list starts as null, so a missing query returns null rather than an empty list,
            // and callers must handle both.
            List<CSVOptimizeMachineRunningTimeDto> cSVOptimizeMachineRunningTimeDtos = null;
            string sql = CheckMultipTable(conn, "机器的加工时间", "Machine times");
            if (sql.IsNullOrEmpty())
            {
                return cSVOptimizeMachineRunningTimeDtos;
            }
            OleDbCommand myCommand1 = new OleDbCommand(sql, conn);
            OleDbDataReader myData = myCommand1.ExecuteReader();
            // At least 7 columns are required, although only positions 0 to 5 are mapped, plus
            // position 27 when present.
            if (myData.FieldCount < 7)
            {
                throw new Exception("CR【机器的加工时间】报表数据格式有问题！");
            }
            else
            {
                cSVOptimizeMachineRunningTimeDtos = new List<CSVOptimizeMachineRunningTimeDto>();
                while (myData.Read())
                {
                    CSVOptimizeMachineRunningTimeDto cSVOptimizeMachineRunningTimeDto = new CSVOptimizeMachineRunningTimeDto();
                    cSVOptimizeMachineRunningTimeDto.BatchIndex = FormatHelper.Formate<short>(myData[0]);
                    cSVOptimizeMachineRunningTimeDto.Qty = FormatHelper.Formate<int>(myData[1]);
                    cSVOptimizeMachineRunningTimeDto.Description = FormatHelper.Formate<string>(myData[2]);
                    cSVOptimizeMachineRunningTimeDto.Qty2 = FormatHelper.Formate<int>(myData[3]);
                    cSVOptimizeMachineRunningTimeDto.SawMachines = FormatHelper.Formate<float>(myData[4]);
                    cSVOptimizeMachineRunningTimeDto.Processing = FormatHelper.Formate<float>(myData[5]);
                    ///新的报表增加两列  line机器线号 
                    if (myData.FieldCount > 27)
                    {
                        // Line comes from position 27 and is filled only when the sheet has at
                        // least 28 columns; narrower sheets leave it at its default.
                        cSVOptimizeMachineRunningTimeDto.Line = FormatHelper.Formate<int>(myData[27]);
                    }
                    // The PlanNo lookup expects the batch list to contain every BatchIndex in this
                    // sheet. Unlike the pattern and material readers, no CreationTime is set here.
                    cSVOptimizeMachineRunningTimeDto.PlanNo = isImportOptimizeData == true ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == cSVOptimizeMachineRunningTimeDto.BatchIndex).PlanNo;
                    cSVOptimizeMachineRunningTimeDto.OptimizeParameter = optimizeParameter;

                    cSVOptimizeMachineRunningTimeDtos.Add(cSVOptimizeMachineRunningTimeDto);
                }

                myData.Close();
                return cSVOptimizeMachineRunningTimeDtos;
            }
        }

        /// <summary>
        /// Maps the offcut summary sheet onto remaining-material DTOs, with code, board size,
        /// quantities and costs per batch and material index.
        /// </summary>
        private List<CSVOptimizeRemainingMaterialDto> CSVRemainingMaterialReader(OleDbConnection conn, string optimizeParameter,
            List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos, string planNo = ""
            , bool isImportOptimizeData = false)
        {
            // As in the machine-time reader, the list stays null when there is no query, so null
            // is returned instead of an empty list.
            List<CSVOptimizeRemainingMaterialDto> csvOptimizeRemainMaterialDtos = null;
            string sql = CheckMultipTable(conn, "余料报表", "Offcut summary");
            if (sql.IsNullOrEmpty())
            {
                return csvOptimizeRemainMaterialDtos;

            }
            OleDbCommand myCommand1 = new OleDbCommand(sql, conn);
            OleDbDataReader myData = myCommand1.ExecuteReader();
            // Positions 0 to 10 are required, and position 11 is optional.
            if (myData.FieldCount < 11)
            {
                throw new Exception("CR【余料报表】数据格式有问题！");
            }
            else
            {
                csvOptimizeRemainMaterialDtos = new List<CSVOptimizeRemainingMaterialDto>();
                while (myData.Read())
                {
                    CSVOptimizeRemainingMaterialDto csvOptimizeRemainMaterialDto = new CSVOptimizeRemainingMaterialDto();
                    csvOptimizeRemainMaterialDto.BatchIndex = FormatHelper.Formate<short>(myData[0]);
                    csvOptimizeRemainMaterialDto.MaterialIndex = FormatHelper.Formate<int>(myData[1]);
                    csvOptimizeRemainMaterialDto.Qty = FormatHelper.Formate<int>(myData[2]);
                    csvOptimizeRemainMaterialDto.RemainingMaterialCode = FormatHelper.Formate<string>(myData[3]);
                    csvOptimizeRemainMaterialDto.BoardsLength = FormatHelper.Formate<double>(myData[4]);
                    csvOptimizeRemainMaterialDto.BoardsWidth = FormatHelper.Formate<double>(myData[5]);
                    csvOptimizeRemainMaterialDto.BoardsOrderQuantity = FormatHelper.Formate<int>(myData[6]);
                    csvOptimizeRemainMaterialDto.BoardsAreaM2 = FormatHelper.Formate<double>(myData[7]);
                    csvOptimizeRemainMaterialDto.BoardsCost = FormatHelper.Formate<int>(myData[8]);
                    csvOptimizeRemainMaterialDto.BoardsTotalCost = FormatHelper.Formate<double>(myData[9]);
                    csvOptimizeRemainMaterialDto.RemainingBoardsTotalCost = FormatHelper.Formate<double>(myData[10]);
                    // PictureDescription is filled only when a twelfth column exists.
                    if (myData.FieldCount > 11)
                    {
                        csvOptimizeRemainMaterialDto.PictureDescription = FormatHelper.Formate<string>(myData[11]);
                    }

                    // The PlanNo is resolved as in the other readers, by a BatchIndex match in the
                    // batch list or from planNo when importing. No CreationTime is set on these
                    // rows.
                    csvOptimizeRemainMaterialDto.PlanNo = isImportOptimizeData == true ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == csvOptimizeRemainMaterialDto.BatchIndex).PlanNo;
                    csvOptimizeRemainMaterialDto.OptimizeParameter = optimizeParameter;

                    csvOptimizeRemainMaterialDtos.Add(csvOptimizeRemainMaterialDto);
                }

                myData.Close();
                return csvOptimizeRemainMaterialDtos;
            }
        }

    }
}
