/*
 * Exports board reports for an optimization plan and extracts zip archives into an existing
 * folder. ExportBoardReportAsync reads one setting flag to pick between printing the plan's boards
 * and its recommended boards separately, or first folding matching recommended boards into the
 * plan's boards and printing what is left. UnZip writes each entry below a target directory and
 * records the written paths in the shared unZipFiles field. Before any folder is created or file
 * written, IsInDirectory rejects entries whose resolved path leaves that directory.
 */
using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using ELTATO;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using Fentavan.Abp.Notifications;
using Fentavan.CustomMenu;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.MessageService;
using Fentavan.Optimization;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.Settings;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using ICSharpCode.SharpZipLib.Zip;

using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;

using System.Xml.XPath;
using static System.Net.Mime.MediaTypeNames;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {

        /// <summary>
        /// 导出板件报表
        /// </summary>
        /// <param name="planNo"></param>
        /// <param name="offCutOptimizationSettingDto"></param>
        /// <returns></returns>
        public async Task<OperationResult> ExportBoardReportAsync(string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            var operationResult = new OperationResult(OperationResultType.Success);

            // Without merging, two reports are printed: the plan's own boards and the recommended
            // boards under planNo + "_C". Merging changes stored data and prints one report, plus a
            // second one for recommended boards that match no board of the plan.
            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsMergeBoardReport == false)
            {  //打印两个报表： 推荐板件+非推荐版部件
               //获取推荐板件   PlanNo + "_C";   
                var getPostBoard = new GetCSVOptimizeBoardsInput
                {
                    PlanNo = planNo + "_C"
                };
                // The query returns at most 999 records, so the filter below sees only those.
                getPostBoard.MaxResultCount = 999;
                var recommendList = await _cSVOptimizeBoardsAppService.GetListAsync(getPostBoard);
                // Keeps only board-type rows that belong to the recommended plan.
                var optimizeBoardCList = recommendList.Items.Where(t => t.BoardsType == (int)BoardsType.Board && t.PlanNo == planNo + "_C").ToList();
                // // 打印板材报表   方案编号 =  报表名称 = BoardReport
                operationResult = await _reportOutputLocalService.ReportOutputDataAsync("BoardReport", "PlanNo", planNo, "", "", "");
                // The second report is printed only when a recommended board exists. Its result
                // overwrites the first, so the method returns the last report's result.
                if (optimizeBoardCList.Count > 0)
                {
                    // // 打印板材报表   方案编号 =  报表名称 = BoardReport
                    operationResult = await _reportOutputLocalService.ReportOutputDataAsync("BoardReport", "PlanNo", planNo + "_C", "", "", "");
                }
            }
            else
            {
                // 获取板件    先查B                          
                var getBoard = new GetCSVOptimizeBoardsInput
                {
                    PlanNo = planNo
                };
                // Same 999-record cap as above; both the plan's boards and the recommended boards
                // are filtered from this one result set.
                getBoard.MaxResultCount = 999;
                var list = await _cSVOptimizeBoardsAppService.GetListAsync(getBoard);
                var optimizeBoardBList = list.Items.Where(t => t.BoardsType == (int)BoardsType.Board && t.PlanNo == planNo).ToList();

                //获取推荐板件   PlanNo + "_C";           
                var optimizeBoardCList = list.Items.Where(t => t.BoardsType == (int)BoardsType.Board && t.PlanNo == planNo + "_C").ToList();

                // 合并报表：全部板件
                var mergedCList = new List<CSVOptimizeBoardDto>();
                // Each plan board takes the first recommended board with the same material code,
                // compared after Trim and ToLower, so " MDF18 " matches "mdf18".
                foreach (var optimizeBoardData in optimizeBoardBList)
                {
                    //处理方案编号相同，物料编号相同(原先的方式)
                    var optimizeBoardCData = optimizeBoardCList.FirstOrDefault(t => t.BoardsMaterialCode.ToLower().Trim() == optimizeBoardData.BoardsMaterialCode.ToLower().Trim());
                    if (optimizeBoardCData is not null)
                    {   //板件数量相加修改
                        // For example, a plan quantity of 10 and a recommended quantity of 4 are
                        // stored as 14.
                        optimizeBoardData.BoardsOrderQuantity += optimizeBoardCData.BoardsOrderQuantity;
                        var updateDto = _objectMapper.Map<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>(optimizeBoardData);
                        // The summed quantity is saved before the matched recommended record is
                        // deleted, so its count lives on in the plan's board.
                        await _cSVOptimizeBoardsAppService.UpdateAsync(optimizeBoardData.Id, updateDto); //更新
                        await _cSVOptimizeBoardsAppService.DeleteAsync(optimizeBoardCData.Id); //删除
                        // Kept so the matched recommended boards can be told apart from unmatched
                        // ones after the loop.
                        mergedCList.Add(optimizeBoardCData);
                    }
                }

                // 打印板材报表   方案编号 =  报表名称 = BoardReport
                operationResult = await _reportOutputLocalService.ReportOutputDataAsync("BoardReport", "PlanNo", planNo, "", "", "");
                // mergedCList holds the same instances taken from optimizeBoardCList, so Except
                // leaves only recommended boards that matched no plan board.
                if (optimizeBoardCList.Except(mergedCList).Any())
                {
                    operationResult = await _reportOutputLocalService.ReportOutputDataAsync("BoardReport", "PlanNo", planNo + "_C", "", "", "");
                }
            }
            return operationResult;
        }

        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="ZipFile"></param>
        /// <param name="TargetDirectory"></param>
        /// <param name="OverWrite"></param>
        public void UnZip(string ZipFile, string TargetDirectory, bool OverWrite = true)
        {
            // Reset on each call, so the list holds only the paths from this archive.
            unZipFiles = new List<string>();
            if (!Directory.Exists(TargetDirectory))
            {
                // A missing target directory is not created; the call fails before the archive is
                // opened.
                throw new FileNotFoundException("指定的目录: " + TargetDirectory + " 不存在!");
            }
            if (!TargetDirectory.EndsWith("\\"))
            {
                // The trailing backslash lets entry paths be appended directly and makes the
                // prefix test in IsInDirectory compare whole folder names.
                TargetDirectory += "\\";
            }
            // Resolved once and used as the base for every containment check below.
            var fullTargetDirectory = Path.GetFullPath(TargetDirectory);
            using (var zipStream = new ZipInputStream(File.OpenRead(ZipFile)))
            {
                ZipEntry entry;
                while ((entry = zipStream.GetNextEntry()) != null)
                {
                    var directoryName = "";
                    var entryName = entry.Name;
                    if (entryName != "")
                    {
                        // For "docs/a.csv" this gives "docs\\"; a top-level entry has an empty
                        // directory name, so directoryName becomes just "\\".
                        directoryName = Path.GetDirectoryName(entryName) + "\\";
                    }
                    var fileName = Path.GetFileName(entryName);
                    // GetFullPath collapses ".." segments, so an entry such as "..\\x\\a.csv"
                    // resolves outside the target and throws before any folder is created.
                    if (!IsInDirectory(Path.GetFullPath(TargetDirectory + directoryName), fullTargetDirectory))
                    {
                        throw new InvalidDataException("压缩包条目路径超出目标目录: " + entryName);
                    }
                    Directory.CreateDirectory(TargetDirectory + directoryName);
                    // Entries that name only a folder have an empty file name and produce just the
                    // directory.
                    if (fileName != "")
                    {
                        var filePath = TargetDirectory + directoryName + fileName;
                        // The full file path is checked as well, not only its folder.
                        if (!IsInDirectory(Path.GetFullPath(filePath), fullTargetDirectory))
                        {
                            throw new InvalidDataException("压缩包条目路径超出目标目录: " + entryName);
                        }
                        // The path is recorded even when an existing file is kept because
                        // OverWrite is false.
                        unZipFiles.Add(filePath);
                        if (OverWrite || !File.Exists(filePath))
                        {
                            using (var fileStream = File.Create(filePath))
                            {
                                var buffer = new byte[2048];
                                int size;
                                // Reads the current entry in 2048-byte chunks; Read returns 0 at
                                // the end of that entry, not of the archive.
                                while ((size = zipStream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    fileStream.Write(buffer, 0, size);
                                }
                                fileStream.Close();
                            }
                        }
                    }
                }
                zipStream.Close();
            }
        }

        /// <summary>
        /// Adds a trailing backslash before a case-insensitive prefix test, so "C:\\out\\docs"
        /// becomes "C:\\out\\docs\\" and passes for base "C:\\out\\", while "C:\\outside\\" fails
        /// it.
        /// </summary>
        private static bool IsInDirectory(string path, string baseDirectory)
        {
            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }
            return path.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase);
        }
    }
}
