/*
 * Imports zip archives of CSV workpiece files and turns each one into fill-optimization work, but
 * only if the current user holds the optimization policy. For each zip it refuses to replace a
 * plan whose queue entries are still unfinished. Otherwise it unzips into a working folder, clears
 * the old queue entries, tasks and material groups for that zip's name, and imports each CSV
 * again. It then totals the area per material, optionally audits the groups, and queues the
 * audited ones. Finally it creates one task record and moves the zip into a backup folder beside
 * it.
 */
using Fentavan.Optimization.OptimizeFillQueues;
using Fentavan.Optimization.OptimizeFillTasks;
using Fentavan.Optimization.WorkpieceFillReadCsvDataGroups;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    // ReSharper disable once InconsistentNaming
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// The zip's file name, including its extension, serves as the plan number for tasks and
        /// groups, and as the prefix of queue plan numbers.
        /// </summary>
        public async Task UnZipBuildOptimizeFillQueue(string[] zipFiles, bool workPieceFillTaskAutoAudit = true)
        {
            //权限判断
            //权限
            if (!await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.WorkPieceFillTask"))
            {
                // Without the policy the call ends silently, with nothing imported and no error
                // raised.
                return;
            }

            if (zipFiles.Length > 0)
            {
                //创建临时目录
                if (!System.IO.Directory.Exists("OptimizeFillTask"))
                {
                    // The folder is relative to the process working directory, so where files land
                    // depends on where the client was started.
                    System.IO.Directory.CreateDirectory("OptimizeFillTask");
                }

                foreach (var zipFile in zipFiles)
                {
                    //未完成的禁止覆盖
                    var optimizeFillQueues = (await _optimizeFillQueuesAppService.GetListAsync(new GetOptimizeFillQueuesInput())).Items.Where(x => x.PlanNo != null && x.PlanNo.StartsWith(Path.GetFileName(zipFile) + "_", StringComparison.Ordinal)).ToList();
                    // Any status outside these five counts as still running, including the status
                    // this method gives new queue entries. This return ends the whole call, so
                    // zips later in the array are not processed either.
                    if (optimizeFillQueues.Where(x => x.UpdateStatus != "已超时" && x.UpdateStatus != "优化成功" && x.UpdateStatus != "优化失败" && x.UpdateStatus != "优化填充成功" && x.UpdateStatus != "优化填充失败").Count() > 0)
                    {
                        return;

                    }

                    // The code reads the shared unZipFiles collection right after this call, so
                    // the extracted CSV paths are expected to be there. If it is empty, nothing is
                    // deleted, imported or moved, and the zip stays where it is.
                    UnZip(zipFile, "OptimizeFillTask", true);
                    if (unZipFiles.Count > 0)
                    {
                        //删除优化队列
                        foreach (var optimizeFillQueue1 in optimizeFillQueues)
                        {
                            // These entries matched the file name followed by an underscore.
                            await _optimizeFillQueuesAppService.DeleteAsync(optimizeFillQueue1.Id);
                        }

                        //删除优化任务
                        var optimizeFillTasks = await _optimizeFillTasksAppService.GetListAsync(new GetOptimizeFillTasksInput() { PlanNo = Path.GetFileName(zipFile) });
                        foreach (var optimizeFillTask1 in optimizeFillTasks.Items)
                        {
                            await _optimizeFillTasksAppService.DeleteAsync(optimizeFillTask1.Id);
                        }

                        //已经存在清空
                        //删除已经导入的工件
                        var workpieceFillReadCsvDataGroups = await _workpieceFillReadCsvDataGroupsAppService.GetListAsync(new GetWorkpieceFillReadCsvDataGroupsInput() { PlanNo = Path.GetFileName(zipFile) });
                        // Clearing the old groups first means the import below rebuilds this
                        // plan's groups from the new CSVs only.
                        await _workpieceFillReadCsvDataGroupsAppService.BulkDeleteAsync(workpieceFillReadCsvDataGroups.Items.ToList());

                        //新添加解压的文件
                        foreach (var unZipFile in unZipFiles)
                        {
                            //csv导入
                            await _workPieceFillView.ImportCsv(unZipFile);
                            // Rows are fetched by the CSV's bare file name after import. Each row
                            // is treated as an ordered dictionary, so columns are reached by
                            // position.
                            var expandoObjects = await _workpieceFillReadCsvDatasAppService.GetWorkpieceFillReadCsvData(Path.GetFileName(unZipFile));
                            // The upx data supplies the column positions for material code, count,
                            // length and width that are used below.
                            dynamic upxData = _workPieceFillView.GetUpxData(_workPieceFillView.UpxFilePath);
                            // The grouping key is the whole name/value pair at the material
                            // column. Its Value becomes the material name.
                            var groupbyexpandoObjects = expandoObjects.GroupBy(x => x.ElementAt(((int)upxData.materialCodeIndex)));

                            List<WorkpieceFillReadCsvDataGroupCreateDto> groupCreateDtos = new List<WorkpieceFillReadCsvDataGroupCreateDto>();
                            foreach (var materialCodeIndexData in groupbyexpandoObjects)
                            {
                                decimal workpiecesArea = 0;
                                var key = materialCodeIndexData.Key;
                                var expandoObjects1 = materialCodeIndexData.ToList();
                                foreach (IDictionary<string, object> expandoObject1 in expandoObjects1)
                                {
                                    // Convert.ToDecimal throws if a cell is not numeric, and that
                                    // stops the whole import partway through.
                                    var count = Convert.ToDecimal(expandoObject1.ElementAt((int)upxData.cntIndex).Value);
                                    var length = Convert.ToDecimal(expandoObject1.ElementAt((int)upxData.lengthIndex).Value);
                                    var width = Convert.ToDecimal(expandoObject1.ElementAt((int)upxData.widthIndex).Value);
                                    // Example: a row of 2000 by 500 with count 3 adds
                                    // 2000*500*3/1000000 = 3 to this material's area.
                                    workpiecesArea = workpiecesArea + length * width * count / 1000000;
                                }
                                var groupCreateDto = new WorkpieceFillReadCsvDataGroupCreateDto();
                                groupCreateDto.PlanNo = Path.GetFileName(zipFile);
                                groupCreateDto.FileName = Path.GetFileName(unZipFile);
                                groupCreateDto.Material = key.Value.ToString();
                                groupCreateDto.WorkpiecesArea = workpiecesArea;
                                groupCreateDto.Priority = 0;
                                groupCreateDto.MaterialMax = "";
                                groupCreateDto.CsvFilePath = unZipFile;
                                groupCreateDto.WorkpiecesAreaMax = 0;
                                groupCreateDto.IsAudit = false;
                                groupCreateDtos.Add(groupCreateDto);
                            }
                            //最大值优先循环找到对应的板件最大置顶

                            groupCreateDtos = groupCreateDtos.OrderByDescending(x => x.WorkpiecesArea).ToList();
                            // After the descending sort, element 0 has the largest area, so every
                            // group of this CSV records that material and area. Example: A=3 and
                            // B=5 both get MaterialMax B and WorkpiecesAreaMax 5. A CSV with no
                            // rows leaves the list empty, so the loop does nothing and the insert
                            // receives an empty list.
                            for (int i = 0; i < groupCreateDtos.Count; i++)
                            {
                                groupCreateDtos[i].MaterialMax = groupCreateDtos[0].Material;
                                groupCreateDtos[i].WorkpiecesAreaMax = groupCreateDtos[0].WorkpiecesArea;

                            }
                            var workpieceFillReadCsvDataGroupDtos = _objectMapper.Map<List<WorkpieceFillReadCsvDataGroupCreateDto>, List<WorkpieceFillReadCsvDataGroupDto>>(groupCreateDtos);

                            //保存到工件数据表
                            await _workpieceFillReadCsvDataGroupsAppService.BulkInsertAsync(workpieceFillReadCsvDataGroupDtos);
                        }

                        // The groups are read back so they carry the Ids needed by the updates
                        // below.
                        workpieceFillReadCsvDataGroups = await _workpieceFillReadCsvDataGroupsAppService.GetListAsync(new GetWorkpieceFillReadCsvDataGroupsInput() { PlanNo = Path.GetFileName(zipFile) });

                        // When auto-audit is off, the groups just inserted keep IsAudit false, so
                        // the queue loop further down creates no entries for them.
                        if (workPieceFillTaskAutoAudit)
                        {
                            //zip的board记录自动审核
                            var dtos = workpieceFillReadCsvDataGroups.Items;
                            foreach (var optimizeBoardRecordDto in dtos)
                            {
                                optimizeBoardRecordDto.IsAudit = true;
                                var optimizeBoardRecordUpdateDto =
                                    _objectMapper
                                        .Map<WorkpieceFillReadCsvDataGroupDto, WorkpieceFillReadCsvDataGroupUpdateDto>(
                                            optimizeBoardRecordDto);
                                // Each group is updated one call at a time, so a failure midway
                                // leaves some groups audited and others not.
                                await _workpieceFillReadCsvDataGroupsAppService.UpdateAsync(optimizeBoardRecordDto.Id,
                                    optimizeBoardRecordUpdateDto);
                            }
                        }

                        //创建优化优化任务队列
                        //根据工件面积排序
                        var workpieceFillReadCsvDataGroupPivotDatas = await _workpieceFillReadCsvDataGroupsAppService.GetWorkpieceFillReadCsvDataGroupByPlanNoPivotData(Path.GetFileName(zipFile));
                        // Groups from different CSVs that share a MaterialMax fall into one
                        // bucket. The order uses the sum of WorkpiecesAreaMax, which is the max
                        // times the row count, because each row of one file carries the same max.
                        // Example: two rows with max 5 give 10, which ranks above a single row
                        // with max 8.
                        var groupbyworkpieceFillReadCsvDataGroupPivotDatas = workpieceFillReadCsvDataGroupPivotDatas.GroupBy(x => ((dynamic)x).MaterialMax).OrderByDescending(x =>
                        {
                            var expandoObjects = x.ToList();
                            double WorkpiecesAreaMax = 0;
                            expandoObjects.ForEach(g =>
                            {
                                WorkpiecesAreaMax += ((dynamic)g).WorkpiecesAreaMax;
                            });
                            return WorkpiecesAreaMax;
                        });

                        foreach (var workpieceFillReadCsvDataGroupPivotData in groupbyworkpieceFillReadCsvDataGroupPivotDatas)
                        {
                            var key = workpieceFillReadCsvDataGroupPivotData.Key;
                            var expandoObjects = workpieceFillReadCsvDataGroupPivotData.ToList();
                            //翻转,优化创建不需要优化逻辑
                            expandoObjects.Reverse();
                            // After the reverse, rows inside each bucket are visited in the
                            // opposite of the order the pivot data returned them.
                            foreach (dynamic workpieceFillReadCsvDataGroupPivotData2 in expandoObjects)
                            {
                                //是否审核通过
                                if (workpieceFillReadCsvDataGroupPivotData2.IsAudit)
                                {
                                    OptimizeFillQueueCreateDto oOptimizeFillQueueCreateDto = new OptimizeFillQueueCreateDto();
                                    //保存到优化队列
                                    oOptimizeFillQueueCreateDto.CsvFilePath =
                                        workpieceFillReadCsvDataGroupPivotData2.CsvFilePath;
                                    // Several rows can produce the same plan number when they
                                    // share a zip and MaterialMax, so one plan number can hold
                                    // more than one queue entry.
                                    oOptimizeFillQueueCreateDto.FileName =
                                        workpieceFillReadCsvDataGroupPivotData2.FileName;
                                    // The queue plan number is the zip name plus the max material.
                                    // Line 43 matches it by the zip name and the underscore, which
                                    // is how later imports find it.
                                    oOptimizeFillQueueCreateDto.PlanNo =
                                        string.Format("{0}_{1}", workpieceFillReadCsvDataGroupPivotData2.PlanNo,
                                            workpieceFillReadCsvDataGroupPivotData2.MaterialMax);
                                    // Priority comes from the groups, which this method always
                                    // creates with 0.
                                    oOptimizeFillQueueCreateDto.Priority =
                                        Convert.ToInt32(
                                            Convert.ToInt32(workpieceFillReadCsvDataGroupPivotData2.Priority));
                                    // This status is not among the finished ones checked at the
                                    // start, so importing the same zip again returns early until
                                    // these entries reach a finished state.
                                    oOptimizeFillQueueCreateDto.UpdateStatus = "预优化未导入";
                                    oOptimizeFillQueueCreateDto.ExceptionMsg = null;
                                    await _optimizeFillQueuesAppService.CreateAsync(oOptimizeFillQueueCreateDto);
                                }
                            }
                        }


                        //创建优化任务进度
                        await _optimizeFillTasksAppService.CreateAsync(new OptimizeFillTaskCreateDto()
                        { PlanNo = Path.GetFileName(zipFile) });


                        // Copying with overwrite and then deleting means a re-imported zip
                        // replaces its earlier backup. The original is removed only after the copy
                        // succeeds.
                        Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(zipFile), "backup"));
                        System.IO.File.Copy(zipFile, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(zipFile), "backup", System.IO.Path.GetFileName(zipFile)), true);
                        System.IO.File.Delete(zipFile);
                    }
                }

            }

        }
    }
}
