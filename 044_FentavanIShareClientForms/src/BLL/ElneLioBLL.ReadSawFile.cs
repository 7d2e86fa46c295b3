/*
 * Parses a comma-separated saw file into board and pattern dictionaries, then marks the boards and
 * patterns that share the most common board width. Each BRD2 line adds one board to boardDict and
 * a name entry to brd2Dict. Each PTN2 line adds a pattern to ptn2Dict and adds its piece count and
 * stack height to the board named by its second field, so that board's BRD2 line must come earlier
 * in the file.
 */
using System;
using System.Text;
using System.Linq;
using System.IO;
using System.Data;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;
using System.Collections.Generic;
using System.Dynamic;

namespace BLL
{
    public partial class ElneLioBLL : ITransientDependency
    {

        static System.Collections.Generic.Dictionary<int, ExpandoObject> ReadSawFile(string filePath, int MaxHeight, System.Collections.Generic.Dictionary<int, ExpandoObject> boardDict, ref System.Collections.Generic.Dictionary<int, ExpandoObject> ptn2Dict, ref System.Collections.Generic.Dictionary<int, ExpandoObject> brd2Dict)
        {
            //// 获取文件编码
            System.Text.Encoding encoding = null;
            // Reading one character makes the reader check for a byte order mark, so
            // CurrentEncoding then reports the marked encoding, or Encoding.Default when there is
            // none.
            using (StreamReader streamReader = new StreamReader(filePath, System.Text.Encoding.Default, true))
            {
                if (streamReader.Peek() >= 0)
                {
                    streamReader.Read();
                }
                encoding = streamReader.CurrentEncoding;
                streamReader.Close();
            }
            //// 读取每行
            string[] allLines = File.ReadAllLines(filePath, encoding);
            List<IGrouping<dynamic, KeyValuePair<int, ExpandoObject>>> cnt;
            {
                for (int i = 0; i < allLines.Length; i++)
                {
                    if (allLines[i].StartsWith("BRD2"))
                    {
                        string[] BRD2 = allLines[i].Split(',');
                        // Keys continue from the current count, so when boardDict starts empty
                        // each board's key is its 1-based position, which is the number PTN2 lines
                        // use to refer to it.
                        var item2 = boardDict.Count + 1;
                        dynamic item = new ExpandoObject();
                        item.MaterialIndex = item2;
                        item.MatID = BRD2[1];
                        item.Length = BRD2[2];
                        item.Width = BRD2[3];
                        item.Colortype = -1;
                        item.TotalNum = 0;
                        // Dividing by the decimal thickness and flooring counts whole boards per
                        // stack, so MaxHeight 1000 and thickness 18 give 55.55, stored as 55.
                        item.Thickness = Convert.ToDecimal(BRD2[6]);
                        item.OriginStack = Convert.ToInt32(Math.Floor(MaxHeight / item.Thickness));
                        item.MaxHeight = MaxHeight;
                        item.Height = 0;
                        item.MatCode = "";
                        // Field 9 is optional, and shorter lines keep the empty MatCode.
                        if (BRD2.Length > 9)
                        {
                            item.MatCode = BRD2[9].Trim();
                        }
                        boardDict.Add(item2, item);
                    }
                    if (allLines[i].StartsWith("BRD2"))
                    {
                        string[] BRD2 = allLines[i].Split(',');
                        var item2 = brd2Dict.Count + 1;

                        dynamic item = new ExpandoObject();
                        item.MaterialName = BRD2[1];
                        brd2Dict.Add(item2, item);
                    }

                    if (allLines[i].StartsWith("PTN2"))
                    {
                        string[] PTN = allLines[i].Split(',');
                        var item2 = ptn2Dict.Count + 1;
                        dynamic item = new ExpandoObject();

                        item.picNum = item2;
                        // Stored as the raw string, which the colour pass below converts to int
                        // again to match board keys.
                        item.MaterialIndex = PTN[1];

                        var sss = boardDict[Convert.ToInt32(item.MaterialIndex)];
                        dynamic b = sss;
                        b.TotalNum += Convert.ToInt32(PTN[3]);

                        // This adds this line's count. With thickness 18, patterns of 3 then 2
                        // pieces give 54, then 54 + 2*18 = 90.
                        b.Height += Convert.ToInt32(PTN[3]) * b.Thickness;
                        try
                        {

                            item.MatID = boardDict[Convert.ToInt32(item.MaterialIndex)].MatID;
                        }
                        catch (Exception ex)
                        {
                            continue;
                        }

                        // An empty third field gives 0 and any other text gives 1.
                        item.Turning = String.IsNullOrEmpty(PTN[2]) ? 0 : 1;
                        item.RequireNum = Convert.ToInt32(PTN[3]);

                        ptn2Dict.Add(item2, item);
                    }

                }

                // Width holds the raw text of field 3, so only identical strings group together.
                // The groups are sorted by size, largest first, and on a tie the stable sort keeps
                // the earlier group first.
                cnt = boardDict.GroupBy(f => ((dynamic)f.Value).Width).OrderByDescending(g => g.Count()).ToList();

                // Takes the largest width group, so boardDict must hold at least one board or this
                // index throws.
                var item22 = cnt[0].ToList();

                foreach (var item1 in cnt)
                {
                    var key = item1.Key;
                    foreach (var value in item1.ToList())
                    {
                        // With widths 600, 600 and 1220, both 600 boards and their patterns get
                        // Colortype 1, and the 1220 board and its patterns get 0.
                        if (item22.Contains(value))
                        {
                            // This selects the patterns whose MaterialIndex equals the board's key.
                            foreach (var item3 in ptn2Dict.Where(f => Convert.ToInt32((string)((dynamic)f.Value).MaterialIndex) == value.Key).ToDictionary(x => x.Key, x => x.Value))
                            {
                                ((dynamic)item3.Value).Colortype = 1;
                            }
                            ((dynamic)value.Value).Colortype = 1;
                        }
                        else
                        {
                            foreach (var item3 in ptn2Dict.Where(f => Convert.ToInt32((string)((dynamic)f.Value).MaterialIndex) == value.Key).ToDictionary(x => x.Key, x => x.Value))
                            {
                                ((dynamic)item3.Value).Colortype = 0;
                            }
                            ((dynamic)value.Value).Colortype = 0;
                        }
                    }
                }
            }
            // This is the dictionary the caller passed by ref, now also holding every pattern
            // added here.
            return ptn2Dict;

        }

    }
}
