/*
 * Reads three report tables (leftover material, boards and parts) through an open OleDb connection
 * and turns each row into a DTO tagged with the given plan number, optimization parameter and work
 * order. Each reader asks CheckMultipTable for a query, passing one table name in each of two
 * languages, and skips reading when that query comes back null or empty. It then checks the column
 * count, maps columns by fixed position, and closes the reader once every row has been read. The
 * connection is never opened or closed here, so the caller must open it first and owns it
 * afterwards.
 */
#region using

using Fentavan.Utility.Data;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizeRemainingMaterials;
using Fentavan.ProductionScheduling.WorkOrders;
using Volo.Abp.DependencyInjection;
using DateTime = System.DateTime;
using Exception = System.Exception;
#endregion


namespace Fentavan.iShare.Client.Forms.Optimization.Services
{

  public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
  {
    /// <summary>
    /// Returns null, not an empty list, when no query is found, so callers must handle null for
    /// this report. An empty but well-formed table still gives an empty list.
    /// </summary>
    private List<OptimizeRemainingMaterialDto> RemainingMaterialReader(OleDbConnection conn, string planNo, string optimizeParameter, WorkOrderDto workOrderDto)
    {
      List<OptimizeRemainingMaterialDto> list = null;
      // The Chinese and English names are both passed so the report is found whichever language
      // the export uses; the result is the SQL to run.
      string sql = CheckMultipTable(conn, "余料报表", "Offcut summary");
      if (sql.IsNullOrEmpty())
      {
        return list;
      }
      OleDbCommand oleDbCommand = new OleDbCommand(sql, conn);
      OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
      // Eleven columns are required because columns 1 through 10 are read unconditionally; fewer
      // would make the index lookups below fail mid-row, so the check stops early with a clear
      // message.
      if (oleDbDataReader.FieldCount < 11)
      {
        throw new Exception("CR【余料报表】数据格式有问题！");
      }
      list = new List<OptimizeRemainingMaterialDto>();
      while (oleDbDataReader.Read())
      {
        OptimizeRemainingMaterialDto optimizeRemainingMaterialDto = new OptimizeRemainingMaterialDto();
        // Column 0 is not mapped for leftover material; the mapping starts at column 1.
        optimizeRemainingMaterialDto.MaterialIndex = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[1]);
        optimizeRemainingMaterialDto.Qty = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[2]);
        optimizeRemainingMaterialDto.RemainingMaterialCode = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[3]);
        optimizeRemainingMaterialDto.BoardsLength = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[4]);
        optimizeRemainingMaterialDto.BoardsWidth = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[5]);
        optimizeRemainingMaterialDto.BoardsOrderQuantity = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[6]);
        optimizeRemainingMaterialDto.BoardsAreaM2 = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[7]);
        optimizeRemainingMaterialDto.BoardsCost = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[8]);
        optimizeRemainingMaterialDto.BoardsTotalCost = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[9]);
        optimizeRemainingMaterialDto.RemainingBoardsTotalCost = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[10]);
        // The picture description in column 11 is optional: a 12-column table fills it, an
        // 11-column table leaves it at its default.
        if (oleDbDataReader.FieldCount > 11)
        {
          optimizeRemainingMaterialDto.PictureDescription = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[11]);
        }
        // These four values come from the caller rather than the row, so every row from one call
        // shares the same plan, work order and parameter.
        optimizeRemainingMaterialDto.PlanNo = planNo;
        optimizeRemainingMaterialDto.Wono = workOrderDto.Wono;
        optimizeRemainingMaterialDto.WorkOrderId = workOrderDto.Id;
        optimizeRemainingMaterialDto.OptimizeParameter = optimizeParameter;
        list.Add(optimizeRemainingMaterialDto);
      }
      // Closing the reader matters because an OleDb connection typically allows only one open data
      // reader, and the next reader call reuses the same connection.
      oleDbDataReader.Close();
      return list;
    }
    /// <summary>
    /// Unlike the leftover reader, this returns an empty list when no query is found, so a missing
    /// board table is indistinguishable from an empty one.
    /// </summary>
    private List<OptimizeBoardDto> BoardReader(OleDbConnection conn, string planNo, string optimizeParameter, WorkOrderDto workOrderDto)
    {
      List<OptimizeBoardDto> list = new List<OptimizeBoardDto>();
      string sql = CheckMultipTable(conn, "板材报表", "Board summary");
      if (sql.IsNullOrEmpty())
      {
        return list;
      }
      OleDbCommand oleDbCommand = new OleDbCommand(sql, conn);
      OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
      // Columns 0 through 14 are all read, so at least 15 are needed.
      if (oleDbDataReader.FieldCount < 15)
      {
        throw new Exception("CR【板材报表】数据格式有问题！");
      }
      while (oleDbDataReader.Read())
      {
        OptimizeBoardDto optimizeBoardDto = new OptimizeBoardDto();
        optimizeBoardDto.BatchIndex = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[0]);
        optimizeBoardDto.MaterialIndex = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[1]);
        optimizeBoardDto.Qty = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[2]);
        // Passing an empty char array to TrimEnd strips trailing whitespace, so padded codes such
        // as "ABC  " become "ABC" before they are compared or stored.
        optimizeBoardDto.BoardsMaterialCode = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[3]).TrimEnd(Array.Empty<char>());
        optimizeBoardDto.BoardsLength = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[4]);
        optimizeBoardDto.BoardsWidth = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[5]);
        optimizeBoardDto.Information = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[6]);
        optimizeBoardDto.BoardsStockQuantity = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[7]);
        optimizeBoardDto.BoardsOrderQuantity = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[8]);
        optimizeBoardDto.BoardTotalLength = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[9]);
        optimizeBoardDto.BoardsAreaM2 = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[10]);
        optimizeBoardDto.BoardsCost = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[11]);
        optimizeBoardDto.BoardsTotalCost = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[12]);
        optimizeBoardDto.Parameter = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[13]);
        optimizeBoardDto.BoardsCost2 = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[14]);
        // The timestamp is taken per row, so rows from one call can differ by a few milliseconds.
        optimizeBoardDto.CreationTime = DateTime.Now;
        optimizeBoardDto.PlanNo = planNo;
        optimizeBoardDto.Wono = workOrderDto.Wono;
        optimizeBoardDto.WorkOrderId = workOrderDto.Id;
        optimizeBoardDto.OptimizeParameter = optimizeParameter;
        list.Add(optimizeBoardDto);
      }
      oleDbDataReader.Close();
      return list;
    }
    /// <summary>
    /// Also returns an empty list when no query is found. Batch and material indexes are narrowed
    /// to short here, while the board reader uses int.
    /// </summary>
    private List<OptimizePartDto> PartReader(OleDbConnection conn, string planNo, string optimizeParameter, WorkOrderDto workOrderDto)
    {
      List<OptimizePartDto> list = new List<OptimizePartDto>();
      string sql = CheckMultipTable(conn, "工件报表", "Part summary");
      if (sql.IsNullOrEmpty())
      {
        return list;
      }
      OleDbCommand oleDbCommand = new OleDbCommand(sql, conn);
      OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
      // Columns 0 through 15 are mandatory; columns 24 and 28 are read only when present.
      if (oleDbDataReader.FieldCount < 16)
      {
        throw new Exception("CR【工件报表】数据格式有问题！");
      }
      while (oleDbDataReader.Read())
      {
        OptimizePartDto optimizePartDto = new OptimizePartDto();
        optimizePartDto.BatchIndex = Fentavan.Utility.Data.FormatHelper.Formate<short>(oleDbDataReader[0]);
        optimizePartDto.MaterialIndex = Fentavan.Utility.Data.FormatHelper.Formate<short>(oleDbDataReader[1]);
        optimizePartDto.Qty = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[2]);
        optimizePartDto.PartDescription = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[3]);
        optimizePartDto.Length = Fentavan.Utility.Data.FormatHelper.Formate<float>(oleDbDataReader[4]);
        optimizePartDto.Width = Fentavan.Utility.Data.FormatHelper.Formate<float>(oleDbDataReader[5]);
        optimizePartDto.TotalQty = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[6]);
        optimizePartDto.StorageQtys = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[7]);
        optimizePartDto.ProductionQtys = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[8]);
        optimizePartDto.TotalProductionQtys = Fentavan.Utility.Data.FormatHelper.Formate<int>(oleDbDataReader[9]);
        optimizePartDto.PartArea = Fentavan.Utility.Data.FormatHelper.Formate<float>(oleDbDataReader[10]);
        optimizePartDto.TotalArea = Fentavan.Utility.Data.FormatHelper.Formate<float>(oleDbDataReader[11]);
        optimizePartDto.PartMaterialCost = Fentavan.Utility.Data.FormatHelper.Formate<float>(oleDbDataReader[12]);
        optimizePartDto.TotalPartMaterialCost = Fentavan.Utility.Data.FormatHelper.Formate<double>(oleDbDataReader[13]);
        optimizePartDto.Matgrid = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[14]);
        optimizePartDto.EdgeBanding = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[15]);
        // FieldCount must be at least 25 for index 24 to exist. With 26 columns, for example,
        // PictureNumber is set but PartName, which needs 29, keeps its default.
        if (oleDbDataReader.FieldCount > 24)
        {
          optimizePartDto.PictureNumber = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[24]);
        }
        // Index 28 needs at least 29 columns; columns 16 through 23 and 25 through 27 are never
        // read.
        if (oleDbDataReader.FieldCount > 28)
        {
          optimizePartDto.PartName = Fentavan.Utility.Data.FormatHelper.Formate<string>(oleDbDataReader[28]);
        }
        optimizePartDto.CreationTime = DateTime.Now;
        optimizePartDto.PlanNo = planNo;
        optimizePartDto.OptimizeParameter = optimizeParameter;
        optimizePartDto.Wono = workOrderDto.Wono;
        optimizePartDto.WorkOrderId = workOrderDto.Id;
        list.Add(optimizePartDto);
      }
      oleDbDataReader.Close();
      return list;
    }
    /// <summary>
    /// Static, so the same list is shared by every instance of this transient service; nothing in
    /// these readers reads or changes it.
    /// </summary>
    public static List<string> optimizationBoardCodes = new List<string>();
    /// <summary>
    /// Static flag shared across all instances, like the list above; the readers in this file do
    /// not touch it.
    /// </summary>
    public static bool isOptimizationing = false;
  }
}
