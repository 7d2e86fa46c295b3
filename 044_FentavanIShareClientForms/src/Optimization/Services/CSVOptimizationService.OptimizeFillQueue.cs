/*
 * Drives a file-based optimization pipeline from fill-queue records, each pointing at a CSV file.
 * WriteAutoOptimizeQueueByFillQueue first marks imported entries that have gone stale as timed
 * out. It then stages at most one waiting entry by copying its CSV into the configured
 * auto-optimization folder, preferring pre-optimization entries over optimization-fill entries.
 * Staging also resets the CSV optimize-queue record whose plan number is the CSV name without
 * extension, through ResetOptimizationQueue. ReadSawWriteOptimizationFillResultCompares turns a
 * saw file for a plan into a stored comparison record, and UpdateOptimizeFillQueueFaildStatus
 * marks the fill entry named after the plan number plus ".csv" as failed.
 */
using Fentavan.Utility.Data;
using ELTATO.Helpers;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.OptimizationFillResultCompares;
using Fentavan.Optimization.OptimizeFillQueues;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.WorkPieceFillRecords;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// 超过设定时间无响应则标记为超时，写入下一个队列作为自动优化队列
        /// </summary>
        /// <returns></returns>
        public async Task WriteAutoOptimizeQueueByFillQueue(OffCutOptimizationSettingDto optimizationSetting)
        {
            // Loads every fill-queue record with an empty filter; all later decisions in this
            // method use this one list, which is not fetched again after the updates below.
            var fillQueues = await _optimizeFillQueuesAppService.GetListAsync(new GetOptimizeFillQueuesInput());
            //超时机制
            var outTimeFillQueues = fillQueues.Items.OrderByDescending(x => x.CreationTime).Where(x => x.UpdateStatus.Equals("优化填充已导入") || x.UpdateStatus.Equals("预优化已导入")).Where(x =>
            {
                // An imported entry with no modification time is never treated as timed out.
                if (x.LastModificationTime != null)
                {
                    // Elapsed minutes since the last change, measured in local time, are compared
                    // with the configured limit; with a limit of 30, an entry changed 45 minutes
                    // ago gives 45 > 30 and is marked, while one changed exactly 30 minutes ago is
                    // not.
                    return (DateTime.Now.Subtract(x.LastModificationTime.Value).TotalMinutes) > optimizationSetting.OffCutOptimizationAutoSettingDto.OptimizationOutTime;
                }
                return false;
            });

            foreach (var outTimeFillQueue in outTimeFillQueues)
            {
                outTimeFillQueue.UpdateStatus = "已超时";
                // Each timed-out entry is mapped to an update DTO and saved with its own awaited
                // call.
                var fillQueue = _objectMapper.Map<OptimizeFillQueueDto, OptimizeFillQueueUpdateDto>(outTimeFillQueue);
                await _optimizeFillQueuesAppService.UpdateAsync(outTimeFillQueue.Id, fillQueue);
            }


            // While any entry waits for pre-optimization, the optimization-fill branch below is
            // not reached in this call.
            if (fillQueues.Items.Where(x => x.UpdateStatus.Equals("预优化未导入")).Count() > 0)
            {
                //优先预优化 预优化为true就直接return
                if (fillQueues.Items.Where(x => x.UpdateStatus.Equals("预优化已导入")).FirstOrDefault() != null)
                {
                    // Only one pre-optimization entry may be imported at a time, so an already
                    // imported one ends the call here; an imported optimization-fill entry does
                    // not block this branch.
                    return;
                }
                var predictionQueues = fillQueues.Items.Where(x => x.UpdateStatus.Equals("预优化未导入"));

                //预优化为空，则优化填充
                foreach (var fillQueue in predictionQueues)
                {
                    // Entries whose CSV file is missing are skipped and the loop tries the next
                    // one; the first entry with an existing file is staged and the break stops
                    // there, so at most one entry is staged per call.
                    if (File.Exists(fillQueue.CsvFilePath))
                    {
                        //查询对应删掉
                        var fillResults = await _optimizationFillResultComparesAppService.GetListAsync(
                            new GetOptimizationFillResultComparesInput { Wono = Path.GetFileNameWithoutExtension(fillQueue.FileName) });
                        // Earlier comparison results for the same work order are deleted first,
                        // matched by the file name without extension, so file A123.csv clears
                        // results with Wono A123.
                        foreach (var fillResult in fillResults.Items)
                        {
                            await _optimizationFillResultComparesAppService.DeleteAsync(fillResult.Id);
                        }

                        // The optimize-queue record is reset before the copy, and the copy
                        // overwrites any file of the same name already in the auto-optimization
                        // folder.
                        await ResetOptimizationQueue(Path.GetFileNameWithoutExtension(fillQueue.FileName));
                        File.Copy(fillQueue.CsvFilePath, Path.Combine(optimizationSetting.OffCutOptimizationPathSettingDto.AutoOptimizationPath, fillQueue.FileName), true);
                        // The new status and the cleared IsFill and IsOptimize flags are saved
                        // only after the copy succeeds; if File.Copy throws, the entry keeps its
                        // waiting status although the reset above has already run.
                        fillQueue.UpdateStatus = "预优化已导入";
                        fillQueue.IsFill = false;
                        fillQueue.IsOptimize = false;
                        var queueDto = _objectMapper.Map<OptimizeFillQueueDto, OptimizeFillQueueUpdateDto>(fillQueue);
                        await _optimizeFillQueuesAppService.UpdateAsync(fillQueue.Id, queueDto);
                        break;
                    }
                }

            }
            else
            {
                // Optimization-fill entries are staged only when no entry in the list is in either
                // imported state.
                if (fillQueues.Items.Where(x => x.UpdateStatus.Equals("优化填充已导入") || x.UpdateStatus.Equals("预优化已导入")).Count() == 0)
                {
                    // Only the first waiting fill entry in list order is considered; if its CSV is
                    // missing nothing is staged this call, unlike the pre-optimization loop, which
                    // moves on to the next entry.
                    var fillQueue = fillQueues.Items.Where(x => x.UpdateStatus.Equals("优化填充未导入")).FirstOrDefault();
                    if (fillQueue != null)
                    {
                        if (File.Exists(fillQueue.CsvFilePath))
                        {
                            // Same reset, copy and save sequence as the pre-optimization path, but
                            // old comparison results are not deleted here.
                            await ResetOptimizationQueue(Path.GetFileNameWithoutExtension(fillQueue.FileName));
                            File.Copy(fillQueue.CsvFilePath, Path.Combine(optimizationSetting.OffCutOptimizationPathSettingDto.AutoOptimizationPath, fillQueue.FileName), true);
                            fillQueue.UpdateStatus = "优化填充已导入";
                            fillQueue.IsFill = false;
                            fillQueue.IsOptimize = false;
                            var queueDto = _objectMapper.Map<OptimizeFillQueueDto, OptimizeFillQueueUpdateDto>(fillQueue);
                            await _optimizeFillQueuesAppService.UpdateAsync(fillQueue.Id, queueDto);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Sets the first CSV optimize-queue record returned for the plan number back to status 0;
        /// when no record matches, nothing changes.
        /// </summary>
        private async Task ResetOptimizationQueue(string planNo)
        {
            //改变优化队列状态为未优化
            var result = await _optimizeQueueAppService.GetListAsync(
                                                        new GetCSVOptimizeQueuesInput { PlanNo = planNo });
            var last = result.Items.FirstOrDefault();
            if (last != null)
            {
                last.OptimizeStatus = 0;
                var updateQueueDto = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(last);
                await _optimizeQueueAppService.UpdateAsync(last.Id, updateQueueDto);
            }
        }

        /// <summary>
        /// 优化失败，更新文件队列状态
        /// </summary>
        /// <param name="optimizeQueueEntity"></param>
        /// <returns></returns>
        public async Task UpdateOptimizeFillQueueFaildStatus(CSVOptimizeQueueDto optimizeQueueEntity)
        {

            //改变文件队列状态为优化失败
            var result = await _optimizeFillQueuesAppService.GetListAsync(
                                                        new GetOptimizeFillQueuesInput());
            // The file name must equal the plan number plus ".csv" exactly, so plan A123 matches
            // only A123.csv, and among duplicates the newest by creation time is taken.
            var last = result.Items.OrderByDescending(x => x.CreationTime).Where(x => x.FileName == optimizeQueueEntity.PlanNo + ".csv").FirstOrDefault();
            if (last != null)
            {
                // When no entry matches, the failure is not recorded anywhere.
                last.UpdateStatus = "优化失败";
                var updateQueueDto = _objectMapper.Map<OptimizeFillQueueDto, OptimizeFillQueueUpdateDto>(last);
                await _optimizeFillQueuesAppService.UpdateAsync(last.Id, updateQueueDto);
            }
        }

        /// <summary>
        /// Sorts saw-file lines by their leading record tag, sums part quantities per board into a
        /// summary string, and stores one comparison record built mainly from the INFO2 line; fill
        /// decides whether fill-record values replace part area, count and utilization.
        /// </summary>
        public async Task ReadSawWriteOptimizationFillResultCompares(CSVOptimizeQueueDto optimizeQueueEntity, string sawFileFullName, bool fill)
        {
            List<string> brd2Strings = new List<string>();
            List<string> XBRD2Strings = new List<string>();
            List<string> PNL2Strings = new List<string>();
            List<string> PTN2Strings = new List<string>();
            List<string> PTNRStrings = new List<string>();
            List<string> ptnStrings = new List<string>();
            List<string> MAT2Strings = new List<string>();
            string Info4String = "";
            string Info2String = "";

            string[] linss = null;
            // Lines are read with the encoding detected for this file, and linss receives them
            // through the out parameter.
            Encoding encoding = EncodingType.GetType(sawFileFullName);
            ReadAllLines(sawFileFullName, out linss, encoding);

            //读取数据
            for (int i = 0; i < linss.Length; i++)
            {
                // Some matched lines are overwritten with a marker so later prefix checks in the
                // same iteration cannot match them again; BRD2 lines stay untouched, and
                // brd2Strings keeps file order because it is indexed by board number below.
                if (linss[i].StartsWith("XBRD2")) //这里后期过滤的前提是空掉就直接移除，如果不移除会造成项目不同序
                {
                    XBRD2Strings.Add(linss[i]);
                    linss[i] = "xbrd2Remove";
                }
                else if (linss[i].StartsWith("BRD2"))
                {
                    brd2Strings.Add(linss[i]);
                }
                if (linss[i].StartsWith("PNL2"))
                {
                    PNL2Strings.Add(linss[i]);
                    linss[i] = "PNL2Remove";
                }
                // A PTN2 line is overwritten before the PTNR check runs, so each line enters
                // ptnStrings at most once.
                if (linss[i].StartsWith("PTN2")) //过滤条件就不能是else if的关系，否则会不匹配
                {
                    PTN2Strings.Add(linss[i]);
                    ptnStrings.Add(linss[i]);
                    linss[i] = "ptnRemove";
                }
                if (linss[i].StartsWith("PTNR"))
                {
                    PTNRStrings.Add(linss[i]);
                    ptnStrings.Add(linss[i]);
                    linss[i] = "ptnRemove";
                }
                // For INFO4 and INFO2 only the last matching line is kept, since each match
                // overwrites the string.
                if (linss[i].StartsWith("INFO4"))
                {
                    Info4String = linss[i];
                }
                if (linss[i].StartsWith("INFO2"))
                {
                    Info2String = linss[i];
                }
                if (linss[i].StartsWith("MAT2"))
                {
                    MAT2Strings.Add(linss[i]);
                }
            }
            var boardsNumStr = "";

            var resultsNotNested = new Dictionary<string, decimal>();

            //将备切割板件转字典<Description, 长*宽*数量>
            for (int j = 0; j < PTN2Strings.Count; j++)
            {
                // Field 1 of a PTN2 line is the board number and field 3 its quantity; two PTN2
                // lines for board "2" with quantities 3 and 5 give resultsNotNested["2"] = 8.
                var currentPtnStrSplit = PTN2Strings[j].Split(',');
                var boardId = currentPtnStrSplit[1];
                if (!resultsNotNested.ContainsKey(boardId))
                {
                    resultsNotNested.Add(boardId, 0);
                }
                resultsNotNested[boardId] += Convert.ToDecimal(currentPtnStrSplit[3]);
            }

            var notNestedDic = new Dictionary<string, decimal>();
            for (var i = 0; i < resultsNotNested.Count; i++)
            {
                var notNestedBoard = resultsNotNested.ElementAt(i);
                // Board numbers are 1-based positions among BRD2 lines in file order, so board "2"
                // reads the second BRD2 line; a non-numeric number throws, and one above the BRD2
                // count throws an index error.
                var orderId = Convert.ToInt32(notNestedBoard.Key) - 1;
                var boardsNum = brd2Strings[orderId];

                //获取备切割项目板件的长宽
                var currentBoardStrSplit = boardsNum.Split(',');
                var boardLength = Convert.ToDecimal(currentBoardStrSplit[2]);//宽
                var boardWidth = Convert.ToDecimal(currentBoardStrSplit[3]);//高
                var boardThicknes = Convert.ToDecimal(currentBoardStrSplit[6]);//厚
                var str = boardsNum.Split(',');
                // The key combines BRD2 fields 7, 2, 3 and 6, e.g. "M1", 2440, 1220, 18 give
                // "[M1-2440x1220x18]"; board numbers sharing a key have their quantities added, so
                // quantities 4 and 8 give 12.
                if (!notNestedDic.ContainsKey(string.Format("[{0}-{1}x{2}x{3}]", str[7], boardLength, boardWidth, boardThicknes)))
                {
                    notNestedDic.Add(string.Format("[{0}-{1}x{2}x{3}]", str[7], boardLength, boardWidth, boardThicknes), 0);
                }
                notNestedDic[string.Format("[{0}-{1}x{2}x{3}]", str[7], boardLength, boardWidth, boardThicknes)] += notNestedBoard.Value;
            }



            //以字符串形式存储备切割板件信息
            var nestedStrings = notNestedDic.Select(x => x.Key + "*" + x.Value);
            // Entries are written as key*quantity separated by " | ", e.g. "[M1-2440x1220x18]*12 |
            // [M2-2800x2070x18]*3", and the string is empty when no PTN2 lines were read.
            boardsNumStr = string.Join(" | ", nestedStrings);

            // The saw file must contain an INFO2 line with at least 14 comma fields, otherwise the
            // indexing below throws. Field 3 holds hours:minutes, so "2:30" yields TotalHours 2 +
            // 30/60 = 2.5 when both parts convert as numbers; utilization is field 1 over field 2,
            // e.g. 30 / 40 = 0.75; OptimizeTime is the seconds since the queue record was created,
            // with two decimals.
            var secondArr = Info2String.Split(',');
            //创建领域对象
            var optimizationFillResultCompare = new OptimizationFillResultCompareCreateDto()
            {
                EndTime = DateTime.Now,
                ExceptionMsg = optimizeQueueEntity.ExceptionMsg,
                UpdateStatus = optimizeQueueEntity.OptimizeStatus.ToString(),
                ImportPartOptParams = optimizeQueueEntity.ImportPartOptParams,
                ImportPartSawParams = optimizeQueueEntity.ImportPartSawParams,
                OptimizeTime = (DateTime.Now - optimizeQueueEntity.CreationTime).TotalSeconds.ToString("0.00"),
                Wono = optimizeQueueEntity.PlanNo.Formate<string>(),
                ProductedPartm2 = secondArr[1].Formate<float>(),
                Boardm2 = secondArr[2].Formate<float>(),
                TotalHours = secondArr[3].Split(':')[0].Formate<float>() + (secondArr[3].Split(':')[1].Formate<float>() / 60),
                PartQtys = secondArr[5].Formate<int>(),
                BoardQtys = secondArr[6].Formate<int>(),
                PictureQtys = secondArr[7].Formate<int>(),
                Cycle = secondArr[8].Formate<int>(),
                TotalHoursMinuteStr = secondArr[3],
                BoardsNumStr = boardsNumStr,
                Cutlength = secondArr[13].Formate<float>(),
                BoardsUtilization = secondArr[1].Formate<float>() / secondArr[2].Formate<float>(),
                Fill = fill
            };


            // For fill runs, the first work-piece fill record whose Runs equals the plan number
            // plus ".saw" supplies the after-fill part area, part count and utilization; without
            // such a record the saw-file values stay.
            if (fill)
            {
                //替换掉部分
                var recordDto = (await _workPieceFillRecordsAppService.GetListAsync(new GetWorkPieceFillRecordsInput { Runs = optimizeQueueEntity.PlanNo + ".saw" })).Items.FirstOrDefault();
                if (recordDto != null)
                {
                    optimizationFillResultCompare.ProductedPartm2 = recordDto.WorkpiecesAreaFillAfter.Formate<float>();
                    optimizationFillResultCompare.PartQtys = recordDto.WorkpiecesTotalFillAfter.Formate<int>();
                    optimizationFillResultCompare.BoardsUtilization = recordDto.BoardsUtilizationFillAfter.Formate<float>();
                }
            }

            //保存领域对象
            await _optimizationFillResultComparesAppService.CreateAsync(optimizationFillResultCompare);
        }
    }
}
