/*
 * Builds offcut records from the job's cutting-optimisation tables and moves a run's pictures into
 * their own folder. AnalysisOffcutSaw walks XBRD2List, finds the PTNRList entries that refer to
 * each row, reads the PTN2List row at the same position and the BRD2List row it points to, and
 * adds one dynamic record per match to OffcutViewModels. The lists must be filled, with PTNRList
 * and PTN2List aligned by position, before the call.
 */
using Quartz;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    /// <summary>
    /// 填充分析任务
    /// </summary>
    public partial class FillOptimizationQueuesJob : IJob
    {
        /// <summary>
        /// 切割优化余料写入
        /// </summary>
        private void AnalysisOffcutSaw(string[] lines, bool? isAfter = false)
        {
            // Replaced on each call, so records from an earlier call are dropped.
            OffcutViewModels = new List<object>();
            for(int i= 0;i<XBRD2List.Count;i++)
            {
                var line = XBRD2List[i];

                // Row i is referred to as "X" plus i+1 and whole tokens are compared, so for i = 0
                // an entry "X1 X12" matches through "X1" while one holding only "X12" does not.
                int index = PTNRList.Where(x =>
                 {
                     foreach (Match match in Regex.Matches(x, @"X\d+"))
                     {
                         if (match.Value.Equals($"X{i + 1}")) return true;
                     }
                     return false;
                 }).ToList().Count();
                if (index != 0)
                {
                    foreach (var ptnr in PTNRList.Where(x =>
                    {
                        foreach (Match match in Regex.Matches(x, @"X\d+"))
                        {
                            if (match.Value.Equals($"X{i + 1}")) return true;
                        }
                        return false;
                    }).ToList())
                    {
                        // The picture number is the 1-based position of the pattern; IndexOf
                        // returns the first equal string, so identical pattern strings share one
                        // number.
                        var ptn2index = PTNRList.IndexOf(ptnr) + 1;
                        var ptn2 = PTN2List.ElementAt(ptn2index - 1);
                        var info4 = INFO4.Split(',');
                        var xbrd2 = line.Split(',');
                        var ptn2item = ptn2.Split(',');
                        // Column 1 of the PTN2 row is a 1-based BRD2List index: 3 selects
                        // BRD2List[2]. A non-numeric or out-of-range value throws.
                        var brd2item = BRD2List.ElementAt(Convert.ToInt32(ptn2item[1]) - 1).Split(',');
                        var matid = ptn2item[1];
                        var matname = brd2item[1];
                        var matcode = brd2item[7];
                        var precut = Convert.ToSingle(brd2item[2]);
                        var prewidth = Convert.ToSingle(brd2item[3]);
                        var prethickness = Convert.ToSingle(brd2item[6]);
                        var offcutname = xbrd2[1];
                        // Zero-based position of the first equal XBRD2 row, unlike the 1-based
                        // token number.
                        var offcutindex = XBRD2List.IndexOf(line);
                        var offcutcode = xbrd2[10];
                        var offlength = Convert.ToSingle(xbrd2[2]);
                        var offwidth = Convert.ToSingle(xbrd2[3]);
                        var offthickness = Convert.ToSingle(xbrd2[6]);
                        bool isstack = false;

                        int stacknum = 0;
                        // A null isAfter fails this test and behaves like true. When false, a
                        // pattern holding both '<' and '>' only has column 3 read and yields no
                        // record.
                        if (isAfter==false && ptnr.Contains("<") && ptnr.Contains(">"))
                        {
                            isstack = true;
                            stacknum = int.Parse(ptn2item[3]);
                        }
                        else
                        {
                            dynamic offcut = new ExpandoObject();
                            offcut.OffcutName = offcutname;
                            offcut.OffcutIndex = offcutindex;
                            offcut.Matgrid = offcutcode;
                            offcut.PictureNumber = ptn2index;
                            offcut.MaterialIndex = matid;
                            offcut.MatId = matname;
                            offcut.MaterialCode = matcode;
                            offcut.MaterialLength = precut;
                            offcut.MaterialWidth = prewidth;
                            offcut.MaterialThickness = prethickness;
                            offcut.OffcutLength = offlength;
                            offcut.OffcutWidth = offwidth;
                            offcut.OffcutThickness = offthickness;
                            offcut.IsStack = isstack;
                            offcut.StackNum = stacknum;
                            OffcutViewModels.Add(offcut);
                        }
                    }
                }
            }        
        }

      
        /// <summary>
        /// 图片相关
        /// </summary>
        private void SavePicturePath(string savePath, string runs)
        {
            // Nothing happens unless a "pic" folder already exists.
            string picpath = System.IO.Path.Combine(savePath, "pic");
            if (Directory.Exists(picpath))
            {
                List<FileInfo> fileInfos = new List<FileInfo>();

                DirectoryInfo directInfo = new DirectoryInfo(picpath);

                string airEssPath = System.IO.Path.Combine(picpath, runs);
                // The run folder always starts empty, so File.Copy below never meets an existing
                // name.
                if (!Directory.Exists(airEssPath))
                {
                    Directory.CreateDirectory(airEssPath);
                }
                else
                {
                    //先删除，然后再创建
                    Directory.Delete(airEssPath, true);
                    Directory.CreateDirectory(airEssPath);
                }

                // Only .jpg files directly in the pic folder are checked, not those in subfolders.
                foreach (FileInfo file in directInfo.GetFiles("*.jpg"))
                {
                    // The run id must not touch another digit in the name, so run "1" does not
                    // take pictures whose names contain "11".
                    if (Regex.IsMatch(file.Name, $@"(?<!\d){Regex.Escape(runs)}(?!\d)"))
                    {
                        fileInfos.Add(file);
                        // Copy then delete moves the picture; if the copy throws, the original
                        // stays.
                        File.Copy(file.FullName, System.IO.Path.Combine(airEssPath, file.Name));
                        file.Delete();
                    }
                }

            }
        }
    }
}
