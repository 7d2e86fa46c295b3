/*
 * Quartz job that converts one queued saw file per run and adds its offcut boards back as panel
 * rows. Execute reads the services from the job data map and checks the YAML paths. It then hands
 * the newest Unstarted record to ScheduleAutoFillOptimizationQueue. That method marks the record
 * Converting, copies and signs the imported file, and parses it through AnalysisSaw into the
 * instance lists and positions. It builds one PNL2 line per XBRD2 line, renumbers X references in
 * PTNR lines, and writes and signs the export file. Success deletes the queue record, failure
 * marks it ConvertFailed, and WriteOptimizeLog records both outcomes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ELTATO.DataSign;
using ELTATO.Helpers;
using Fentavan.Optimization.SawOffcutConvertLogs;
using Fentavan.Optimization.SawOffcutConverts;
using Newtonsoft.Json;
using Quartz;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts.Jobs
{
    public class SawOffcutConvertQueuesJob : IJob
    {
        /// <summary>
        /// Static, so every job instance shares one config. Each key is looked up again at every
        /// use rather than cached.
        /// </summary>
        private static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "SawOffcutConvert.yml"));

        /// <summary>
        /// These three services are assigned in Execute from the merged job data map, not through a
        /// constructor, so no method may run before Execute.
        /// </summary>
        private IObjectMapper _objectMapper;
        private ISawOffcutConvertsAppService _sawOffcutConvertsAppService;
        private ISawOffcutConvertLogsAppService _sawOffcutConvertLogsAppService;
        /// <summary>
        /// The line lists below are rebuilt by AnalysisSaw on each run and keep each matching line
        /// whole, comma fields included.
        /// </summary>
        private List<string> BRD2List;
        private List<string> XBRD2List;
        private List<string> XBRD1List;
        private List<string> PNL2List;

        /// <summary>
        /// 记录PNL1的位置
        /// </summary>
        private int PNL2FirstPosition;

        private List<string> PTN2List;

        /// <summary>
        /// PTNR lines that contain an 'X', kept in step with PTNRContainXIndexList.
        /// </summary>
        private List<string> PTNRXList;
        private List<string> PTNList;
        private List<string> MAT2List;

        /// <summary>
        /// PNL2后一行的位置
        /// </summary>
        private int PNL2LastPosition;

        /// <summary>
        /// Holds the line index in the source file of each PTNRXList entry, at the same list
        /// position.
        /// </summary>
        private List<int> PTNRContainXIndexList;

        public async Task Execute(IJobExecutionContext context)
        {
            _objectMapper = (IObjectMapper)context.MergedJobDataMap["IObjectMapper"];
            _sawOffcutConvertsAppService = (ISawOffcutConvertsAppService)context.MergedJobDataMap["ISawOffcutConvertsAppService"];
            _sawOffcutConvertLogsAppService = (ISawOffcutConvertLogsAppService)context.MergedJobDataMap["ISawOffcutConvertLogsAppService"];
            // All four keys must be non-empty, otherwise the run stops before any queue record is
            // touched.
            if (_yaml == null || string.IsNullOrEmpty(_yaml["UpiSawPosition"]) || string.IsNullOrEmpty(_yaml["ImportSawPath"]) || string.IsNullOrEmpty(_yaml["SawExportpath"]) || string.IsNullOrEmpty(_yaml["OriginalSawPath"]))
            {
                throw new Exception("SetUp The ImportFileFirst");
            }
            // Only the first 999 records are considered.
            var list = await _sawOffcutConvertsAppService.GetListAsync(new GetSawOffcutConvertsInput { MaxResultCount = 999 });
            // A record still in Converting blocks the run, so at most one file is processed at a
            // time across runs.
            if (list.Items.Where(t => t.ConvertStatus == ConvertStatus.Converting).Count() == 0)
            {
                var sawOffcutConvertsList = list.Items.Where(t => t.ConvertStatus == ConvertStatus.Unstarted);
                if (sawOffcutConvertsList.Count() > 0)
                {
                    // Newest first by CreationTime, so the most recently created Unstarted record
                    // is taken.
                    var sawOffcutConvertsQueue = sawOffcutConvertsList.OrderByDescending(t => t.CreationTime).First();
                    await ScheduleAutoFillOptimizationQueue(sawOffcutConvertsQueue);
                }
            }
        }

        /// <summary>
        /// 3.3：自动拼板执行过程
        /// 1. 将【开料自动拼板】预览队列表的该拼板单，此时该拼板单状态为1【执行中】
        /// 2. 读取M File【替换优化结果】按钮在WOMIOPT文件夹中的Original文件夹中，组合新的.saw文件
        /// 3. 自动拼板结束后，将预览队列表中的该条记录删除，
        /// 4. 自动拼板成功则状态status为2，如果出现异常，将拼板失败的拼板单的状态status设为3
        /// </summary>
        /// <returns></returns>
        private async Task ScheduleAutoFillOptimizationQueue(SawOffcutConvertDto sawOffcutConvertsQueue)
        {
            // Ends up as either the fixed success text or the exception message, and is passed to
            // the log in both cases.
            string exceptionMsg = string.Empty;
            try
            {
                if (sawOffcutConvertsQueue != null)
                {
                    //0:准备 1:执行中 2:成功 3:失败
                    sawOffcutConvertsQueue.ConvertStatus = ConvertStatus.Converting;
                    // The status change is saved before any file work, so a concurrent Execute
                    // sees Converting and skips.
                    var sawOffcutConvertUpdateDto = _objectMapper.Map<SawOffcutConvertDto, SawOffcutConvertUpdateDto>(sawOffcutConvertsQueue);
                    await _sawOffcutConvertsAppService.UpdateAsync(sawOffcutConvertsQueue.Id, sawOffcutConvertUpdateDto);

                    if (File.Exists(Path.Combine(_yaml["OriginalSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw")))
                    {
                        File.Delete(Path.Combine(_yaml["OriginalSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw"));
                    }
                    // Throws if the import file is missing, which sends control to the catch and
                    // marks the record failed.
                    File.Copy(Path.Combine(_yaml["ImportSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw"), Path.Combine(_yaml["OriginalSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw"), true);
                    DataSignFactory.SignSawFile(Path.Combine(_yaml["OriginalSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw"), false, false);

                    //解析MFILE
                    if (File.Exists(Path.Combine(_yaml["ImportSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw")))
                    {
                        // Read with the default encoding but written back as gb2312 below.
                        ReadAllLines(Path.Combine(_yaml["ImportSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw"), out string[] sawlines);
                        // Must run first: the loop and the PTNR renumbering depend on the lists
                        // and positions it fills.
                        AnalysisSaw(sawlines);
                        List<string> sawLinesList = new List<string>();
                        List<string> afterLineStrList = new List<string>();
                        for (int i = 0; i < XBRD2List.Count(); i++)
                        {
                            // Takes the second field of the first XBRD1 line, or falls back to the
                            // file name when there is no XBRD1 line.
                            var WONO = XBRD1List?.FirstOrDefault()?.Split(',')[1]??(sawOffcutConvertsQueue.SawFileName);
                            // For example, WONO "W1" and i = 0 give "W1-余料1".
                            var PlatePosition= WONO + "-余料" + (i + 1);
                            var thickness = XBRD2List[i].Split(',')[10];
                            var widthValue = XBRD2List[i].Split(',')[2];
                            var lengthValue = XBRD2List[i].Split(',')[3];
                            var texture = XBRD2List[i].Split(',')[6];
                            var amount = XBRD2List[i].Split(',')[7];
                            var materialNo = XBRD2List[i].Split(',')[4];
                            var num = XBRD2List[i].Split(',')[1];
                            var paramNum = "";
                            // Pads trailing fields so that num lands at zero-based field
                            // UpiSawPosition. The base line has 14 fields, indices 0 to 13. With
                            // UpiSawPosition 16, count is 3 and paramNum becomes ",0,0,num",
                            // placing num at index 16. At 13 or below nothing is appended, and a
                            // non-numeric value throws into the catch.
                            if (Convert.ToInt32(_yaml["UpiSawPosition"]) > 13)
                            {
                                var count= Convert.ToInt32(_yaml["UpiSawPosition"]) - 13;
                                for (int t = 0; t < count; t++)  
                                {
                                    if ((count - t) == 1)
                                    {
                                        paramNum += "," + num;
                                        break;
                                    }
                                    paramNum += ",0";
                                }
                            }
                            // Field order: tag, plate position, amount, width, length, material,
                            // thickness, then seven fixed values.
                            var afterLineStr = "PNL2," + PlatePosition + "," + amount + "," + widthValue + "," + lengthValue + "," + materialNo + "," + thickness + ",0,0,0,0,1,0,0" + paramNum;
                            afterLineStrList.Add(afterLineStr);
                        }
                        sawLinesList = sawlines.ToList();

                        // Matches an 'X' followed by digits. Group 1 is the number.
                        string xPattern = @"X(\d+)";

                        // Each match is replaced by its number plus the line offset
                        // (PNL2LastPosition - PNL2FirstPosition). The result carries no 'X', so
                        // the next match is the following token. For example, PNL1 at index 4 and
                        // the last PNL2 at index 9 give 10 - 5 = 5, so "X2" becomes "7".
                        for (int i = 0; i < PTNRXList.Count; i++)
                        {
                            Match xMatch = Regex.Match(PTNRXList[i], xPattern);

                            if (xMatch.Success)
                            {
                                while (true)
                                {
                                    string xPart = xMatch.Groups[0].Value;
                                    // A digit run too large for int stops the loop and leaves that
                                    // token and any later ones unchanged.
                                    if (int.TryParse(xMatch.Groups[1].Value, out int xValue))
                                    {
                                        int newXValue = PNL2LastPosition - PNL2FirstPosition + xValue ;
                                        // Replace swaps every occurrence of the matched token in
                                        // the line, not just the first.
                                        string modifiedString = PTNRXList[i].Replace(xPart, newXValue.ToString());
                                        List<string> lines = new List<string>();
                                        lines.Add(modifiedString);
                                        // Indices recorded by AnalysisSaw are still valid here
                                        // only because the new PNL2 lines are inserted afterwards.
                                        sawLinesList.RemoveRange(PTNRContainXIndexList[i], 1);
                                        sawLinesList.InsertRange(PTNRContainXIndexList[i], lines);
                                        xMatch = Regex.Match(modifiedString, xPattern);
                                        if (!xMatch.Success)
                                        {
                                            break;
                                        }
                                        PTNRXList[i] = modifiedString;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }

                            }
                        }

                        // New lines go right after the last PNL2 line. If there is none,
                        // PNL2LastPosition is 0 and they go at the top of the file.
                        sawLinesList.InsertRange(PNL2LastPosition, afterLineStrList);
                        var sawlinesResult = sawLinesList.ToArray();
                        WriteAllText(Path.Combine(_yaml["SawExportpath"], sawOffcutConvertsQueue.SawFileName + ".saw"), sawlinesResult, Encoding.GetEncoding("gb2312"));
                        if (File.Exists(Path.Combine(_yaml["SawExportpath"], sawOffcutConvertsQueue.SawFileName + ".saw")))
                        {
                            DataSignFactory.SignSawFile(Path.Combine(_yaml["SawExportpath"], sawOffcutConvertsQueue.SawFileName + ".saw"), false, false);
                        }

                        // The import file is removed only after the export has been written and
                        // signed.
                        if (File.Exists(Path.Combine(_yaml["ImportSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw")))
                        {
                            File.Delete(Path.Combine(_yaml["ImportSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw"));
                        }
                    }

                    // Set only on the in-memory DTO. The record is then deleted by file name, and
                    // this status reaches the log through WriteOptimizeLog.
                    sawOffcutConvertsQueue.ConvertStatus = ConvertStatus.ConvertSuccess;
                    
                   await _sawOffcutConvertsAppService.DeleteAsync(sawOffcutConvertsQueue.SawFileName);
                    exceptionMsg = "优化成功";
                }
            }
            catch (Exception ex)
            {
                // The failed record is no longer Unstarted, so later runs will not pick it up
                // again.
                if (File.Exists(Path.Combine(_yaml["ImportSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw")))
                {
                    File.Delete(Path.Combine(_yaml["ImportSawPath"], sawOffcutConvertsQueue.SawFileName + ".saw"));
                }
                sawOffcutConvertsQueue.ConvertStatus = ConvertStatus.ConvertFailed;
                var sawOffcutConvertUpdateDto = _objectMapper.Map<SawOffcutConvertDto, SawOffcutConvertUpdateDto>(sawOffcutConvertsQueue);
                await _sawOffcutConvertsAppService.UpdateAsync(sawOffcutConvertsQueue.Id, sawOffcutConvertUpdateDto);
                exceptionMsg = ex.Message;
            }
            // Runs after both the success and the failure path.
            await WriteOptimizeLog(sawOffcutConvertsQueue, exceptionMsg);
        }

        /// <summary>
        /// Resets all lists and positions, then sorts each line by prefix. The three board prefixes
        /// are exclusive; the other checks run independently. For a repeated PNL1 or PNL2, the last
        /// occurrence sets the position, which is one past that line's index.
        /// </summary>
        private void AnalysisSaw(string[] sawlines)
        {
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRXList = new List<string>();
            PTNList = new List<string>();
            MAT2List = new List<string>();
            XBRD1List = new List<string>();
            PTNRContainXIndexList = new List<int>();
            PNL2LastPosition = 0;
            PNL2FirstPosition = 0;

            for (int i = 0; i < sawlines.Length; i++)
            {
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("BRD2"))
                {
                    BRD2List.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("XBRD1"))
                {
                    XBRD1List.Add(sawlines[i]);
                }

                if (sawlines[i].StartsWith("PNL2"))
                {
                    PNL2List.Add(sawlines[i]);
                    PNL2LastPosition = i + 1;
                }

                if (sawlines[i].StartsWith("PNL1"))
                {
                    PNL2FirstPosition = i + 1;
                }

                if (sawlines[i].StartsWith("PTN2"))
                {
                    PTN2List.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                }

                if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNList.Add(sawlines[i]);
                    // Any 'X' qualifies. A line whose X is not followed by digits is recorded, but
                    // the regex later leaves it untouched.
                    if (sawlines[i].Contains("X"))
                    {
                        PTNRContainXIndexList.Add(i);
                        PTNRXList.Add(sawlines[i]);
                    }
                }

                if (sawlines[i].StartsWith("MAT2"))
                {
                    MAT2List.Add(sawlines[i]);
                }
            }
        }

        /// <summary>
        /// 读取文件
        /// 注意文件读取异常
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = Encoding.Default;
            }
            int failureCount = 0;
            while (true)
            {
                try
                {
                    failureCount++;
                    resultStrs = File.ReadAllLines(filePath, encoding);
                    break;
                }
                catch (IOException)
                {
                    if (failureCount == 30)
                    {
                        throw;
                    }
                    else
                    {
                        Thread.Sleep(500);
                    }
                }
            }
        }


        /// <summary>
        /// Like ReadAllLines, this throws the last IOException after 30 failed tries.
        /// </summary>
        public static void WriteAllText(string filePath, string[] values, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = Encoding.Default;
            }
            int failureCount = 0;
            while (true)
            {
                try
                {
                    failureCount++;
                    // Writes each array element as its own line, despite the method's name.
                    File.WriteAllLines(filePath, values, encoding);
                    break;
                }
                catch (IOException)
                {
                    if (failureCount != 30)
                    {
                        Thread.Sleep(500);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Execute awaits it, so a failure to create the log entry reaches the caller.
        /// </summary>
        private async Task WriteOptimizeLog(SawOffcutConvertDto sawOffcutConvertDto,string exceptionMsg)
        {
            var sawOffcutConvertLogCreateDto = new SawOffcutConvertLogCreateDto();
            // The status here is whatever the caller last set: ConvertSuccess or ConvertFailed.
            sawOffcutConvertLogCreateDto.ConvertStatus = sawOffcutConvertDto.ConvertStatus;
            sawOffcutConvertLogCreateDto.SawFileName = sawOffcutConvertDto.SawFileName;
            sawOffcutConvertLogCreateDto.ImportTime = sawOffcutConvertDto.ImportTime;
            sawOffcutConvertLogCreateDto.ExceptionMsg = exceptionMsg;
            await _sawOffcutConvertLogsAppService.CreateAsync(sawOffcutConvertLogCreateDto);
        }
    }
}
