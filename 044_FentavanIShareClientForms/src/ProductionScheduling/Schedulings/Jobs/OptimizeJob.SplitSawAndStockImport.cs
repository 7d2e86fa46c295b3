/*
 * Splits an optimized .saw cutting file into one signed file per board size, and reloads the
 * Access stock database with an optimize queue's materials. SplitSawSettingFile reads the file as
 * GB2312 and groups BRD2 board lines by their length-width pair. It links each PTN2/PTNR pattern
 * pair to its board by the board's 1-based BRD2 position, then writes the file again once per
 * group with only that group's patterns, plus a .saw.job text listing them. ImportMaterialStock
 * first runs the production-solution or engineer-batch completion calls, then empties the
 * BoardsEntity and MaterialsEntity tables. It then fetches and checks the queue's materials and
 * hands each to another ImportMaterialStock overload, stopping at the first error.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using ELTATO.DataSign;
using Dapper;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.SplitSawSettings;
using Quartz;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ELTATO.Utility;
using ELTATO.Data;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Microsoft.Extensions.Configuration;
using Volo.Abp;
using Volo.Abp.MultiTenancy;
using Path = System.IO.Path;
using Exception = System.Exception;
using Fentavan.MessageService;
using System.Text;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
        #region SplitSawSetting分割
        /// <summary>
        /// SplitSawSetting分割
        /// </summary>
        /// <param name="sawFile">.saw文件路径</param>
        /// <param name="wono">生产订单号WoNo</param>
        /// <param name="Opcode">设备OPCode</param>
        /// <param name="optimizeParameter">优化参数组优化方式编码</param>
        /// <returns></returns>
        private async Task SplitSawSettingFile(string sawFile, string wono, string Opcode, string optimizeParameter, bool isMulitParameter = false)
        {
            try
            {
                
                // Only an enabled split setting for this OPCode is requested; when none exists or
                // its SplitType is not ByRecadType, the method returns without reading or writing
                // anything.
                var splitSawSettingsDto = await _splitSawSettingsAppService.GetSplitSawSettingForOpCodeAsync(new GetSplitSawSettingsInput() { OPCode = Opcode, IsEnable = true });
                if (splitSawSettingsDto != null && splitSawSettingsDto.SplitType == SplitType.ByRecadType)
                {
                    
                    // The whole file is loaded as GB2312 and scanned several times: once here to
                    // build the size groups and the pattern list, then once per group below to
                    // rebuild the file text.
                    List<string> sawFileContent = File.ReadAllLines(sawFile, Encoding.GetEncoding("GB2312")).ToList();
                    // position numbers BRD2 lines from 1 in file order and is incremented before
                    // it is stored; PTN2 lines refer to boards by this number.
                    int position = 0;
                    var sizeContents = new List<SizeContent>();
                    SawFilebmp sawFilebmp = null;
                    var bnpnrList = new List<SawFilebmp>();
                    int picCount = 0;
                    SawFileMaterial SawFileMaterials = null;
                    foreach (var content in sawFileContent)
                    {
                        if (content.StartsWith("BRD2"))
                        {
                            position++;
                            SawFileMaterial sawFileMaterial = new SawFileMaterial();
                            // Comma fields used are 0 record tag, 1 board code, 2 length, 3 width,
                            // 6 thickness and 7 MID; a BRD2 line with fewer than eight fields
                            // throws IndexOutOfRangeException here, which reaches the outer catch.
                            sawFileMaterial.BRD = content.Split(',')[0];
                            sawFileMaterial.MaterialCode = content.Split(',')[1];
                            sawFileMaterial.Position = position;
                            sawFileMaterial.content = content;
                            sawFileMaterial.Length = content.Split(',')[2];
                            sawFileMaterial.Width = content.Split(',')[3];
                            sawFileMaterial.Thk = content.Split(',')[6];
                            sawFileMaterial.MID = content.Split(',')[7];
                            //记录分组
                            var size = sawFileMaterial.Length + "-" + sawFileMaterial.Width;
                            if (sizeContents.Any(p => p.Size == size))
                            {
                                SizeContent sizeContent = sizeContents.FirstOrDefault(p => p.Size == size);
                                if (sizeContent != null)
                                {
                                    sizeContent.BRDPositions.Add(sawFileMaterial.Position);
                                    sizeContent.SawFileMaterials.Add(sawFileMaterial);
                                }
                            }
                            else
                            {
                                SizeContent sizeContent = new SizeContent();
                                sizeContent.Size = size;
                                sizeContent.Length = sawFileMaterial.Length;
                                sizeContent.Width = sawFileMaterial.Width;

                                sizeContent.SawFileMaterials = new List<SawFileMaterial>();
                                sizeContent.SawFileMaterials.Add(sawFileMaterial);

                                sizeContent.BRDPositions = new List<int>();
                                sizeContent.BRDPositions.Add(sawFileMaterial.Position);
                                sizeContents.Add(sizeContent);
                            }
                        }

                        //记录文件关系bmp
                        if (content.StartsWith("PTN2"))
                        {
                            // A PTN2 line starts a new pattern. Its field 1 is the BRD2 position
                            // of the board the pattern cuts, and the pattern copies that board's
                            // code and position so it can later be filtered per size group.
                            sawFilebmp = new SawFilebmp();
                            sawFilebmp.PTN2 = content;
                            string brdPosition = content.Split(',')[1];
                            int BRDPosition = Convert.ToInt32(content.Split(',')[1]);
                            // The search below only assigns on a match, so without this reset a
                            // pattern whose position is not found would inherit the board of the
                            // previous pattern.
                            SawFileMaterials = null;//一定要重置这个变量,否则切bug
                            // The search stops at the first group holding a board with the
                            // matching position; positions are assigned once per BRD2 line, so at
                            // most one board matches.
                            foreach (var item in sizeContents)
                            {
                                int equalPosition = Convert.ToInt32(brdPosition);
                                foreach (var sawFCItem in item.SawFileMaterials)
                                {
                                    if (sawFCItem.Position == equalPosition)
                                    {
                                        SawFileMaterials = sawFCItem;
                                        break;
                                    }
                                }
                                if (SawFileMaterials != null)
                                {
                                    break;
                                }
                            }
                            sawFilebmp.MaterialCode = SawFileMaterials.MaterialCode;
                            sawFilebmp.Position = SawFileMaterials.Position;
                        }
                        // A PTNR line completes the most recent PTN2 pattern. picCount numbers
                        // completed patterns from 1 in file order, and BmpNum is that number
                        // padded to four digits, e.g. the 12th pattern gets "0012".
                        if (content.StartsWith("PTNR"))
                        {
                            picCount++;
                            sawFilebmp.PTNR = content;
                            sawFilebmp.PictureNum = picCount;
                            sawFilebmp.BmpNum = picCount.ToString("D4");
                            bnpnrList.Add(sawFilebmp);
                        }
                    }
                    //循环分组
                    if (sizeContents != null && sizeContents.Count > 0)
                    {
                        //判断文件保存文件夹是否存在
                        if (!string.IsNullOrWhiteSpace(splitSawSettingsDto.SplitFilePath))
                        {
                            // When the configured split folder is blank or does not exist, a
                            // localized exception naming the OPCode is thrown; the folder is not
                            // created.
                            if (Directory.Exists(splitSawSettingsDto.SplitFilePath))
                            {

                                // isAddRow decides for each source line whether it is copied
                                // unchanged. isBmpfOk records whether the current group's patterns
                                // have already been inserted and is reset for every group.
                                bool isAddRow = true;  //是否添加新行到文件
                                bool isBmpfOk = false;  //bmp是否是符合模式
                                List<SplitSaw> splitsaws = new List<SplitSaw>();
                                //操作内容和文件
                                foreach (var item in sizeContents)
                                {
                                    // Each group gets every non-pattern line of the original file,
                                    // so all BRD2 board lines and other records appear in every
                                    // split file; only the pattern section differs.
                                    var sb = new StringBuilder();//每次重新新创建对象
                                    SplitSaw splitSaw = new SplitSaw();
                                    splitSaw.SawFilebmps = new List<SawFilebmp>();
                                    isBmpfOk = false;
                                    foreach (var content in sawFileContent)
                                    {
                                        isAddRow = true;
                                        if (content.StartsWith("PTN2"))
                                        {
                                            // Only at the first PTN2 line are the group's patterns
                                            // inserted, so the new pattern block sits where the
                                            // original one began. They follow the group's BRD
                                            // positions and keep file order within a position; for
                                            // positions [1,2], board 1's patterns come before
                                            // board 2's. Every later PTN2 line and every PTNR line
                                            // of the source is dropped.
                                            if (!isBmpfOk)//得到分割缩略图
                                            {
                                                foreach (int positionItem in item.BRDPositions)
                                                {
                                                    //满足条件的增量的缩略图行
                                                    foreach (var bmp in bnpnrList.Where(p => p.Position == positionItem).ToList())
                                                    {
                                                        splitSaw.SawFilebmps.Add(bmp);
                                                        sb.AppendLine(bmp.PTN2);
                                                        sb.AppendLine(bmp.PTNR);
                                                    }
                                                }
                                                isAddRow = false;
                                                isBmpfOk = true;//缩略图只需一次
                                            }
                                            isAddRow = false;
                                        }
                                        if (content.StartsWith("PTNR"))
                                        {
                                            isAddRow = false;
                                        }
                                        if (isAddRow)
                                        {
                                            sb.AppendLine(content);
                                        }
                                    }
                                    // The name joins order number, OPCode, optimize parameter and
                                    // size key, e.g. W001_SAW1_P1_2440-1220, and becomes the base
                                    // name of both the .saw and .saw.job files.
                                    splitSaw.Name = wono + "_" + Opcode + "_" + optimizeParameter + "_" + item.Size;
                                    splitSaw.SawContent = sb.ToString();
                                    splitsaws.Add(splitSaw);
                                }
                                //对文件进行创建操作
                                foreach (var item in splitsaws)
                                {
                                    // A group whose boards have no patterns produces no files, so
                                    // a source without PTN2 lines writes nothing.
                                    if (item.SawFilebmps != null && item.SawFilebmps.Count > 0)
                                    {
                                        // An existing file with the same name is deleted and
                                        // written again, so a repeated split for the same order
                                        // replaces the earlier output.
                                        string sawfileSpliltPath = Path.Combine(splitSawSettingsDto.SplitFilePath, item.Name) + ".saw";
                                        //clear
                                        if (File.Exists(sawfileSpliltPath))
                                        {

                                            File.Delete(sawfileSpliltPath);

                                        }
                                        // FileShare.None keeps other handles off the file while it
                                        // is written.
                                        FileStream fs1 = new FileStream(sawfileSpliltPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                                        StreamWriter sw = new StreamWriter(fs1, Encoding.GetEncoding("GB2312"));
                                        // The content already ends with a line break from
                                        // AppendLine, so WriteLine leaves one empty line at the
                                        // end of the file.
                                        sw.WriteLine(item.SawContent);
                                        sw.Close();
                                        //签名这个新的saw文件
                                        if (File.Exists(sawfileSpliltPath))
                                        {
                                            // Signing runs only after the writer is closed, so the
                                            // complete content is on disk when
                                            // DataSignFactory.SignSawFile reads the file.
                                            DataSignFactory.SignSawFile(sawfileSpliltPath, false, false);
                                        }

                                        //生成车间job文档
                                        string sawfileJobPath = sawfileSpliltPath + ".job";
                                        // The job file sits next to the split file with .job
                                        // appended to the full name, e.g. name.saw.job, and is
                                        // also replaced on every run.
                                        if (File.Exists(sawfileJobPath))
                                        {                                           
                                            File.Delete(sawfileJobPath);
                                        }
                                        var sawFilebmps = item.SawFilebmps;
                                        if (sawFilebmps != null && sawFilebmps.Count > 0)
                                        {
                                            try
                                            {
                                                var jobDetails = new List<JobDetail>();
                                                foreach (var bmp in sawFilebmps)
                                                {
                                                    SawFileMaterial material = null;
                                                    JobDetail jobDetail = new JobDetail();
                                                    jobDetail.Name = item.Name;
                                                    // Each pattern becomes one job line. BoardCode is
                                                    // the BRD2 board code carried by the pattern.
                                                    jobDetail.BoardCode = bmp.MaterialCode;

                                                    jobDetail.BmpNum = bmp.BmpNum;
                                                    if (!string.IsNullOrWhiteSpace(bmp.PTN2))
                                                    {
                                                        // The pattern count is read from PTN2 field 3 when
                                                        // the line has at least four fields; otherwise Count
                                                        // keeps its default.
                                                        var arr = bmp.PTN2.Split(',');
                                                        if (arr != null && arr.Length >= 4)
                                                        {
                                                            jobDetail.Count = Convert.ToInt32(arr[3]);

                                                        }

                                                    }
                                                    // The pattern's board is found again by position
                                                    // across all groups to copy its length, width,
                                                    // thickness and MID; if none matches, those fields
                                                    // stay at their defaults.
                                                    foreach (var sizeContent in sizeContents)
                                                    {
                                                        
                                                        int equalPosition = Convert.ToInt32(bmp.Position);
                                                        foreach (var sawFCItem in sizeContent.SawFileMaterials)
                                                        {
                                                            if (sawFCItem.Position == equalPosition)
                                                            {
                                                                material = sawFCItem;
                                                                break;
                                                            }
                                                        }
                                                        if (material != null)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    if (material != null)
                                                    {
                                                        jobDetail.Length = material.Length;
                                                        jobDetail.Width = material.Width;
                                                        jobDetail.Thk = material.Thk;
                                                        jobDetail.MaterialCode = material.MID;
                                                    }
                                                    jobDetails.Add(jobDetail);
                                                }
                                                if (jobDetails != null && jobDetails.Count > 0)
                                                {
                                                    // Each job line is comma-joined as name, board code,
                                                    // MID, length, width, count, thickness and bitmap
                                                    // number, and written in GB2312 like the .saw file.
                                                    IEnumerable<string> jobTextList = jobDetails.Select(x => $"{x.Name},{x.BoardCode},{x.MaterialCode},{x.Length},{x.Width},{x.Count},{x.Thk},{x.BmpNum}");
                                                    File.WriteAllLines(sawfileJobPath, jobTextList, Encoding.GetEncoding("GB2312"));
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Only the message is kept here, and the outer catch
                                                // wraps it again.
                                                throw new Exception(ex.Message);
                                            }
                                        }

                                    }

                                }
                            }
                            else
                                throw new Exception(string.Format(_local["Optimization::NotSplitSawFileSettingFilepath"], Opcode));
                        }
                        else
                            throw new Exception(string.Format(_local["Optimization::NotSplitSawFileSettingFilepath"], Opcode));


                    }

                }
            }
            catch (Exception ex)
            {

                // Every failure, including the localized folder exceptions, reaches the caller as
                // a new Exception that carries only the original message text.
                throw new Exception(ex.Message);
            }
        }

        #endregion
        #region 同步数据库
        /// <summary>
        /// 同步数据库
        /// </summary>
        /// <param name="stockPath">加密板材库路径 upload</param>
        /// <param name="optimizeQueueEntity">优化队列实体类</param>
        /// <param name="optimizeSettingEntity">优化设置实体类</param>
        /// <param name="matIdList">优化队列关联材料号订单ID列表</param>
        /// <param name="materialAppService">材料库管理IMaterialAppService接口</param>
        /// <returns></returns>
        private async Task<OperationResult> ImportMaterialStock(string stockPath, OptimizeQueueDto optimizeQueueEntity, OptimizeSettingDto optimizeSettingEntity, List<string> matIdList, IMaterialAppService materialAppService, IBoardAppService _boardAppService = null, ILocalizationConfiguration L = null, bool IsOffcutForbidden = false, IProductionSolutionAppService productionSolutionAppService = null, IEngineerProductionBatchesAppService engineerProductionBatchesAppService = null, ProductionSchedulingSettingDto schedulingSetDto = null)
        {            
            // The result starts as success and is replaced on failure with an error and a
            // localized message. Errors are returned rather than thrown, so callers must check
            // ResultType.
            OperationResult result = new OperationResult(OperationResultType.Success);
            // When write-back is off, nothing is changed: no offcut boards are deleted, no
            // completion calls run and the stock database is left as it is.
            if (!optimizeSettingEntity.IsDockMaterial)//未勾选【优化时回写材料库】
            {
                return result;
            }
            try
            {
                //添加处理余料入板材库关联库存单
                if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.ProductionOrder)
                {
                    // For production-order queues, stock-order handling runs unless the kind is
                    // MaterialCalculation or no production-solution service was passed. These
                    // calls run before the stock path is checked, so their changes stay even when
                    // the import later fails.
                    if (optimizeQueueEntity.OptimizationKind != "MaterialCalculation" && productionSolutionAppService != null)//材料计算外执行
                    {
                        // A Workorder queue first deletes its offcut boards by Wono and is then
                        // processed by Wono with IndividualProcessing; any other kind is processed
                        // by PlanNo with OnlyInStockNumber, and no offcuts are deleted here.
                        if (optimizeQueueEntity.OptimizationKind == "Workorder")
                        {
                            await _boardAppService.DeleteOffcutBoardsAsync(optimizeQueueEntity.Wono);
                            await productionSolutionAppService.DealSheetLibraryimportCompletedGeneratesAsync(new DealSheetLibraryimportCompletedInput() { PlanNo = optimizeQueueEntity.Wono, DealSheetLibraryimportCompletedType = DealSheetLibraryimportCompletedType.IndividualProcessing });
                        }
                        else
                        {
                            await productionSolutionAppService.DealSheetLibraryimportCompletedGeneratesAsync(new DealSheetLibraryimportCompletedInput() { PlanNo = optimizeQueueEntity.PlanNo, DealSheetLibraryimportCompletedType = DealSheetLibraryimportCompletedType.OnlyInStockNumber });
                        }
                    }

                }
                else
                {
                    // Other queue types delete offcuts and run the engineer-batch completion only
                    // when that service was passed. _boardAppService must then be non-null as
                    // well, because a null one throws and the catch turns it into a
                    // BoardsDataValidation error.
                    if (engineerProductionBatchesAppService != null)
                    {
                        await _boardAppService.DeleteOffcutBoardsAsync(optimizeQueueEntity.Wono);
                        await engineerProductionBatchesAppService.DealEngineerSheetLibraryimportCompletedAsync(new EngineerDealSheetLibraryimportCompletedInput() { PlanNo = optimizeQueueEntity.Wono });
                    }
                }
                //获取wono连接的数据库文件
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    // The stock folder must exist and OptimizeHelper.MdbFile must return a
                    // database file name from it. An empty name gives the Nosheetlibraryfileexists
                    // error and a missing folder gives Nosheetlibraryfileexists1.
                    var stockFullName = OptimizeHelper.MdbFile(stockPath);
                    if (!string.IsNullOrEmpty(stockFullName))
                    {
                        var conn = OleConnectionProvider.GetOleConnection(stockFullName);
                        conn.Close();
                        using (AccessDapper db = new AccessDapper(conn))
                        {
                            // Both tables are emptied and committed before the materials are
                            // fetched and checked, so a later validation error or exception leaves
                            // the stock database without boards and materials.
                            db.DeleteAllOnSubmit<BoardsEntity>();
                            db.DeleteAllOnSubmit<MaterialsEntity>();
                            db.SubmitChanges();
                            var materialInput = new GetListMaterialInput
                            {
                                materialsCodes = matIdList,
                                MaterialsType=0//防止生成库存订单退回去获取库存订单
                            };

                            List<MaterialDto> materials = await materialAppService.GetMaterialsAsync(materialInput);
                            // The check compares the count of distinct returned codes with the
                            // length of matIdList. For example, requesting A, B and C and getting
                            // rows only for A and C reports B as missing. A code repeated in
                            // matIdList also makes the counts differ.
                            if (materials.GroupBy(x => x.MaterialsCode).Select(x => x.Key).ToList().Count != matIdList.Count)
                            {
                                string noFindMaterialStr = string.Empty;
                                if (materials != null && materials.Count > 0)
                                {
                                    var existMaterialId = materials.GroupBy(d => d.MaterialsCode).Select(d => d.Key).ToList();
                                    var noFindMaterialIds = matIdList.Except(existMaterialId).ToList();

                                    noFindMaterialStr = string.Join(",", noFindMaterialIds);
                                }
                                else
                                {
                                    noFindMaterialStr = string.Join(",", matIdList);
                                }
                                result.ResultType = OperationResultType.Error;
                                result.Message = L["Optimization::StockNoFindMaterial"] + " " + noFindMaterialStr;
                                return result;
                            }
                            // Each material is checked before import, and the first failing one
                            // ends the whole call. Code and parameter name must each fit in 50
                            // bytes under Encoding.Default, whose bytes per character depend on
                            // the system code page. Thickness must be non-zero and at most 9999.
                            foreach (var materialItem in materials)
                            {
                                // 2019-8-15 修改，为了解决保存订单静态信息的时候，物料编码和随行字段超长的问题
                                if (!string.IsNullOrEmpty(materialItem.MaterialsCode) && Encoding.Default.GetBytes(materialItem.MaterialsCode).Length > 50)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = L["Optimization::WorkOrderDataValidation1"];
                                    return result;
                                }
                                // 2019-8-15 修改，为了解决 保存静态订单时 板件厚度超过10000错误的问题
                                if (materialItem.MaterialsThickness > 9999 || materialItem.MaterialsThickness == 0)
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = L["Optimization::WorkOrderDataValidation2"];
                                    return result;
                                }
                                if (!string.IsNullOrEmpty(materialItem.MaterialsParametersName) && Encoding.Default.GetBytes(materialItem.MaterialsParametersName).Length > 50)//添加材料号长度校验
                                {
                                    result.ResultType = OperationResultType.Error;
                                    result.Message = L["Optimization::WorkOrderDataValidation3"];
                                    return result;
                                }
                                // The per-material overload does the insert through db, and its
                                // result overwrites result. The method therefore returns success
                                // only when every material imported, and it also returns success
                                // with empty tables when no materials were requested or fetched.
                                result = await ImportMaterialStock(materialItem, db, _boardAppService, IsOffcutForbidden, productionSolutionAppService, optimizeQueueEntity.PlanNo, optimizeQueueEntity, engineerProductionBatchesAppService, schedulingSetDto);
                                if (result.ResultType == OperationResultType.Error)
                                {
                                    return result;
                                }
                            }
                        }
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format(L["Optimization::Nosheetlibraryfileexists"], stockFullName);
                        return result;
                    }
                }
                else
                {
                    result.ResultType = OperationResultType.Error;
                    result.Message = string.Format(L["Optimization::Nosheetlibraryfileexists1"], stockPath);
                    return result;
                }
               
                return result;
            }
            catch (Exception ex)
            {
                // Any exception from the service calls, the database or the import becomes an
                // error result whose BoardsDataValidation message is formatted around the
                // exception text.
                result.ResultType = OperationResultType.Error;
                result.Message = string.Format(L["Optimization::BoardsDataValidation"], ex.Message);
                return result;
            }
        }
        #endregion
    }
}
