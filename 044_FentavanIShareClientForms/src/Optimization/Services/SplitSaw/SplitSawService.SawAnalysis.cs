/*
 * Turns a saw optimization text file into a list of dynamic records, one for each pattern row that
 * belongs to a board. All lines are read with a detected encoding and sorted into lists by their
 * prefix. Then each BRD2 row, numbered from 1, is matched with every PTN2 row whose second field
 * holds that number. Each record combines board dimensions, pattern count and cycle time, and that
 * board's total from the INFO4 line.
 */
using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw
{
    public partial class SplitSawService : ITransientDependency
    {
        //分析文件
        private List<dynamic> AnalyseSaw(string filePath)
        {
            List<dynamic> results = new List<dynamic>();
            // When detection yields null, the platform default encoding is used to read the file.
            System.Text.Encoding encode = EncodingType.GetType(filePath);//文本文档编码
            if (encode == null)
            {
                encode = System.Text.Encoding.Default;
            }
            var allFileLines = File.ReadAllLines(filePath, encode);
            List<string> brd2Rows = new List<string>();
            List<string> ptn2Rows = new List<string>();
            List<string> ptnrRows = new List<string>();
            List<string> xbrd2Rows = new List<string>();
            var info61 = "";
            for (var i = 0; i < allFileLines.Length; i++)
            {
                var item = allFileLines[i];
                if (item.StartsWith("XBRD2"))
                {
                    xbrd2Rows.Add(item);
                }
                else if (item.StartsWith("BRD2"))
                {
                    brd2Rows.Add(item);
                }
                if (item.StartsWith("PTN2"))
                {
                    ptn2Rows.Add(item);
                }
                if (item.StartsWith("PTNR"))
                {
                    ptnrRows.Add(item);
                }
                // If several INFO4 lines exist, the last one wins.
                if(item.StartsWith("INFO4"))
                {
                    info61 = item;
                }
            }
            for (var i = 0; i < brd2Rows.Count; i++)
            {
                var brd2s = brd2Rows[i].Split(',');
                var usedMat = brd2s[7];
                var matInd = brd2s[1];
                // The 1-based board number links a BRD2 row to PTN2 field 1 and to the INFO4
                // column of the same index.
                var partIndex = i + 1;
                for (var m = 0; m < ptn2Rows.Count; m++)
                {
                    var ptn2s = ptn2Rows[m].Split(',');
                    if (ptn2s[1].Equals(partIndex.ToString()))
                    {
                        dynamic result = new System.Dynamic.ExpandoObject();
                        // Picture is the 1-based position among all PTN2 rows, not within this
                        // board.
                        result.Picture = (m+1).ToString();
                        result.PictureNum = Convert.ToSingle(ptn2s[3]);
                        result.Material = usedMat;
                        result.Information = matInd;
                        result.MaterialIndex = partIndex;
                        // Prefixing "0:" reads field 5 as minutes:seconds, which is then scaled by
                        // field 4; for example "3:20" times 4 gives 13:20, so 800 seconds and
                        // about 13.33 minutes.
                        TimeSpan ts = TimeSpan.Parse("0:"+ptn2s[5]);
                        ts = TimeSpan.FromTicks(ts.Ticks * Convert.ToInt64(ptn2s[4]));
                        //计算耗时
                        result.CycleSecond = (float)ts.TotalSeconds;
                        result.CycleMiniute = (float)ts.TotalMinutes;
                        result.MaterialLength = Convert.ToSingle(brd2s[2]);
                        result.MaterialWidth = Convert.ToSingle(brd2s[3]);
                        result.MaterialThickness = Convert.ToSingle(brd2s[6]);
                        // For example, a thickness of 18 with PictureNum 3 gives a height of 54.
                        result.CycleHeight = result.MaterialThickness * result.PictureNum;
                        // Needs an INFO4 line with at least partIndex+1 comma fields; otherwise
                        // the indexing throws.
                        result.TotalMaterialNum = Convert.ToSingle(info61.Split(',')[partIndex]);
                        result.TotalMaterialStackingHeight = result.TotalMaterialNum * result.MaterialThickness;
                        result.TotalMaterialStackingSecond = 0.0f;
                        result.Orientation = ptn2s[2] == "!" || ptn2s[2] == "1";
                        result.IsUseOffcutPicutre = matInd.Contains("/");
                        // For example, "A/2" becomes "A$2".
                        result.UseOffcutName = result.IsUseOffcutPicutre? matInd.Replace("/", "$") : "";
                        result.FileName = "";
                        results.Add(result);
                        // MatType is set after Add, but the list holds the same object, so the
                        // stored record still gets it; when field 12 is missing it defaults to 0.
                        if (brd2s.Length > 12)
                        {
                            result.MatType = Convert.ToInt32(brd2s[12]);
                        }
                        else
                        {
                            result.MatType = 0;
                        }
                    }
                }
            }
            return results;
        }
    }
}
