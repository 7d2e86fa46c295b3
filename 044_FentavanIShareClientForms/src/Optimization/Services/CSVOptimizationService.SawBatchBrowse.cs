/*
 * Reads a saw optimization result file and writes its statistics back onto an existing
 * optimization log record. Part quantities from the pattern lines are added up per board index,
 * then grouped into a text summary by board material and size. Run figures such as areas, counts,
 * cut length and run time come from the INFO2 summary line and are copied onto the log DTO. The
 * updated DTO is then mapped and saved through the log app service. A zero run time stops the
 * method early with a warning, and nothing is saved in that case.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using Fentavan.Utility.Data;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using ELTATO.Helpers;
using Volo.Abp.EventBus.Local;
using DevExpress.XtraTreeList.Nodes;

using Volo.Abp.Threading;
using CSScriptLibrary;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {


        /// <summary>
        /// 单片优化直接插单：需要将CSV单片优化结果中的部件，插入到原来拆分优化的CSV中
        /// </summary>
        public async Task<OperationResult> ReadSawAddBatchBrowseAsync(CSVOptimizeLogDto cSVOptimizeLogDto, string sawFile, int csvPartCount, int optimizePartCount)
        {
            var result = new OperationResult(OperationResultType.Success);
            
            // The code below reads INFO2, PTN2List and BRD2List only after ReadAllLines fills
            // sawlines and AnalysisSaw parses it, so these two calls must run first and in this
            // order.
            ReadAllLines(sawFile, out sawlines, Encoding.Default);
            
            AnalysisSaw(sawlines);


            string BoardsUtilization = "";

            // Maps a board label of the form "[material-LxWxTh]" to the total part quantity cut
            // from that kind of board.
            Dictionary<string, decimal> dic = new Dictionary<string, decimal>();

            string[] s_INFO4 = INFO4.Split(',');





            Dictionary<string, decimal> PartQtyDic = new Dictionary<string, decimal>();

            //开始统计部件
            for (int p = 0; p < PTN2List.Count; p++)
            {
                // Column 1 is used as a 1-based BRD2List index and column 3 as a quantity, and
                // repeated indexes add up: two lines with index "1" and quantities 2 and 3 give
                // PartQtyDic["1"] = 5.
                string[] s = PTN2List[p].Split(',');
                string key = s[1];

                if (!PartQtyDic.ContainsKey(key))
                {
                    PartQtyDic.Add(key, decimal.Zero);
                }

                PartQtyDic[key] += Convert.ToDecimal(s[3]);
            }



            //开始统计板件
            for (int i = 0; i < PartQtyDic.Count; i++)
            {
                KeyValuePair<string, decimal> keyPart = PartQtyDic.ElementAt(i);


                int keyBrdIndex = Convert.ToInt32(keyPart.Key) - 1;//根据部件索引，得到板件索引

                // Columns 2, 3 and 6 are length, width and thickness, and column 7 is the label
                // prefix, so different board indexes with the same label and size merge into one
                // dic entry. For example, "1" → 5 and "2" → 3, on boards both labelled M at
                // 2440x1220x18, give "[M-2440x1220x18]" = 8.
                decimal BoardL = Convert.ToDecimal(BRD2List[keyBrdIndex].Split(',')[2]);
                decimal BoardW = Convert.ToDecimal(BRD2List[keyBrdIndex].Split(',')[3]);
                decimal BoardTh = Convert.ToDecimal(BRD2List[keyBrdIndex].Split(',')[6]);
                string[] brdKEYArrays = BRD2List[keyBrdIndex].Split(',');

                if (!dic.ContainsKey($"[{brdKEYArrays[7]}-{BoardL}x{BoardW}x{BoardTh}]"))
                {
                    dic.Add($"[{brdKEYArrays[7]}-{BoardL}x{BoardW}x{BoardTh}]", decimal.Zero);
                }

                dic[$"[{brdKEYArrays[7]}-{BoardL}x{BoardW}x{BoardTh}]"] += (decimal)keyPart.Value;
            }



            IEnumerable<string> result1 = dic.Select(x => x.Key + "*" + x.Value.ToString());
            // Produces text such as "[M-2440x1220x18]*8 | [N-2800x2070x9]*2".
            BoardsUtilization = string.Join(" | ", result1);


            string[] s_INFO2 = INFO2.Split(',');


            dynamic log1 = new ExpandoObject();

            log1.ProductedPartm2 = FormatHelper.Formate<float>(s_INFO2[1]);
            log1.Boardm2 = FormatHelper.Formate<float>(s_INFO2[2]);

            // INFO2[3] holds the run time as "hours:minutes", so "2:30" becomes 2 + 30/60 = 2.5
            // hours.
            float TotalHours = FormatHelper.Formate<float>(s_INFO2[3].Split(':')[0]) + FormatHelper.Formate<float>(s_INFO2[3].Split(':')[1]) / 60f;
            // Returning here leaves the DTO untouched and skips the save. It also keeps the
            // parts-per-minute division below from dividing by zero.
            if (TotalHours == 0)
            {
                result.ResultType = OperationResultType.Warning;
                result.Message = L["Optimization::SAWTotalHourHint"];
                return result;
            }
            log1.TotalHours = TotalHours;

            log1.PartQtys = FormatHelper.Formate<int>(s_INFO2[5]);
            log1.BoardQtys = FormatHelper.Formate<int>(s_INFO2[6]);
            log1.PictureQtys = FormatHelper.Formate<int>(s_INFO2[7]);

            log1.Cycle = FormatHelper.Formate<int>(s_INFO2[8]);//---工单数量
            log1.PlanNo = cSVOptimizeLogDto.PlanNo;


            

            log1.TotalHoursMinuteStr = s_INFO2[3];

            log1.BoardsNumStr = BoardsUtilization;
            log1.Cutlength = FormatHelper.Formate<float>(s_INFO2[13]);
            // The ratio of produced part area to board area, so 45 over 50 gives 0.9.
            log1.BoardsUtilization = log1.ProductedPartm2 / log1.Boardm2;


            cSVOptimizeLogDto.ImportSourceFileRows = csvPartCount;
            cSVOptimizeLogDto.BoardM2 = log1.Boardm2;
            cSVOptimizeLogDto.ImportSourceFileName = log1.ProductedPartm2.ToString();
            cSVOptimizeLogDto.ImportTargetFileRows = optimizePartCount;

            // Parts divided by run minutes and rounded to two decimals through a string
            // round-trip: 300 parts over 2.5 hours gives 300 / 150 = 2.00.
            cSVOptimizeLogDto.GeneratePartPerMin = float.Parse((log1.PartQtys / (log1.TotalHours * 60)).ToString(".00"));

            cSVOptimizeLogDto.BoardsUtilization = log1.BoardsUtilization;
            cSVOptimizeLogDto.BoardQtys = log1.BoardQtys;
            cSVOptimizeLogDto.PictureQtys = log1.PictureQtys;
            cSVOptimizeLogDto.PictureQtys = log1.PictureQtys;
            cSVOptimizeLogDto.Cycle = log1.Cycle;//---工单数量



            cSVOptimizeLogDto.BoardsNumStr = log1.BoardsNumStr;

            cSVOptimizeLogDto.Cutlength = log1.Cutlength;

            string TotalHoursMinuteStr = log1.TotalHoursMinuteStr.ToString();
            if (!string.IsNullOrWhiteSpace(TotalHoursMinuteStr))
            {

                string[] s_TotalHoursMinuteStr = TotalHoursMinuteStr.Split(':');
                if (s_TotalHoursMinuteStr.Length == 2)
                {

                    // 输入时分钟数
                    int totalHours = int.Parse(s_TotalHoursMinuteStr[0]);
                    int minutes = int.Parse(s_TotalHoursMinuteStr[1]);
                    // 计算天数和小时数
                    int days = totalHours / 24;
                    int hours = totalHours % 24;

                    // 创建一个包含小时和分钟的 TimeSpan
                    TimeSpan timeSpan = new TimeSpan(days, hours, minutes, 0);

                    // 将 TimeSpan 赋值给你的对象属性 TotalHoursMinuteStr
                    cSVOptimizeLogDto.TotalHoursMinuteStr = DateTime.Today.Add(timeSpan);

                    // 显示结果
                    Console.WriteLine("The time span is: " + timeSpan.ToString(@"dd\.hh\:mm\:ss"));
                    
                }
            }

            // Mapping to the update DTO and updating by Id saves every value set above.
            cSVOptimizeLogDto.EndTime = System.DateTime.Now;
            var log = _objectMapper.Map<CSVOptimizeLogDto, CSVOptimizeLogUpdateDto>(cSVOptimizeLogDto);
            await _optimizeLogAppService.UpdateAsync(cSVOptimizeLogDto.Id, log);




            return result;
        }

    }
}
