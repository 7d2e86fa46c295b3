/*
 * Parses the lines of a saw file into per-record-type lists, the sawing parameters, a list of
 * dynamic workpiece rows and two lookups keyed by board field 1, all held on this partial job
 * class. One pass over the lines sorts them by prefix and reads MAT2 settings. A second pass
 * builds one row per plain PNL2 line and enforces unique, non-empty UPIs. Two final passes over
 * BRD2 lines fill the texture and thickness maps.
 */
using Quartz;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    public partial class FillOptimizationQueuesJob : IJob
    {
        private void AnalysisSaw(string[] sawlines)
        {
            // Every collection is replaced on each call, so earlier results are dropped rather
            // than merged.
            SawWorkpieceViewModels = new List<object>();
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PNL2StripList = new List<string>();
            PNL2StandList = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            MAT2List = new List<string>();
            INFO4 = "";

            int xh = 0;
            HashSet<string> upis = new HashSet<string>();

            for (int i = 0; i < sawlines.Length; i++)
            {
                // The prefix checks are independent, so a line is tested against every later group
                // as well.
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("BRD2"))
                {
                    BRD2List.Add(sawlines[i]);
                }
                // Plain PNL2 lines are overwritten in the caller's array with "PNL2Remove". The
                // marker checks on the next branches apply to any line, not only PNL2 lines.
                if (sawlines[i].StartsWith("PNL2") && !sawlines[i].Contains("条子") && !sawlines[i].Contains("标准件"))
                {
                    PNL2List.Add(sawlines[i]);
                    sawlines[i] = "PNL2Remove";
                }
                else if (sawlines[i].Contains("条子"))
                {
                    PNL2StripList.Add(sawlines[i]);
                }
                else if (sawlines[i].Contains("标准件"))
                {
                    PNL2StandList.Add(sawlines[i]);
                }
                // PTN2 and PTNR lines also go into PTNList together, in file order.
                if (sawlines[i].StartsWith("PTN2"))
                {
                    PTN2List.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNRList.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("INFO4"))
                {
                    // If several INFO4 lines exist, the last one is kept.
                    INFO4 = sawlines[i];
                }
                if (sawlines[i].StartsWith("MAT2"))
                {
                    MAT2List.Add(sawlines[i]);
                    // Needs at least 24 comma fields or indexing throws. With several MAT2 lines,
                    // the last one's values win. Field 12 is bottom, 13 top, 14 right and 15 left.
                    string[] strArr5 = sawlines[i].Split(new char[] { ',' });
                    sawRadius = Convert.ToDecimal(strArr5[6]);
                    BlockEdgButton = Convert.ToSingle(strArr5[12]);
                    BlockEdgLeft = Convert.ToSingle(strArr5[15]);
                    BlockEdgRight = Convert.ToSingle(strArr5[14]);
                    BlockEdgTop = Convert.ToSingle(strArr5[13]);
                    SawingThk = Convert.ToSingle(strArr5[23]);
                }
            }
            foreach (string str in PNL2List)
            {
                // 1-based position of the row within PNL2List, later stored as removeIndex.
                xh += 1;
                string[] strArr = str.Split(new char[] { ',' });
                // With UpiSawPosition 2 this throws for fewer than 15 fields.
                if (13 + Convert.ToInt32(_yaml["UpiSawPosition"]) > strArr.Length)
                {
                    throw new Exception($"{str}，UPI位置不正确！");
                }
                dynamic svm = new ExpandoObject();
                svm.WorkDescription = strArr[1];
                svm.WorkMaterial = strArr[2];
                svm.WorkLength = strArr[3];
                svm.WorkWidth = strArr[4];
                svm.WorkQty = strArr[5];
                svm.WorkGrain = strArr[6];

                svm.temp1 = "0";
                svm.temp2 = "0";
                svm.temp3 = "0";
                svm.temp4 = "0";
                svm.temp5 = "1";
                svm.temp6 = "0";
                svm.temp7 = "0";

                // The UPI is read only when the line has more than 13+UpiSawPosition fields. With
                // position 2 and exactly 15 fields, the description is used instead.
                if (!strArr[1].Contains("条子") && strArr.Length > 13 + Convert.ToInt32(_yaml["UpiSawPosition"]))
                {
                    svm.UPI = strArr[13 + Convert.ToInt32(_yaml["UpiSawPosition"])];
                }
                else
                {
                    svm.UPI = strArr[1];
                }
                if (svm.UPI == null || svm.UPI == string.Empty)
                {
                    throw new Exception("UPI不能为空！");
                }
                else if (!upis.Add(svm.UPI))
                {
                    throw new Exception(string.Format("UPI:{0}在Saw文件中的存在重复！", svm.UPI));
                }

                svm.removeNew = "";
                svm.removeIndex = xh;

                // The dictionary view lets keys be added by name at runtime.
                IDictionary<string, object> d = svm;
                // Fields from index 14 become IMPBOX01 upward. For example, 17 fields give
                // IMPBOX01 to IMPBOX03. The UPI column can also appear here as IMPBOX at its own
                // position.
                for (int i = 1; i <= 99; i++)
                {
                    if (strArr.Length <= i + 13)
                    {
                        break;
                    }
                    d.Add("IMPBOX" + i.ToString().PadLeft(2, '0'), strArr[13 + i]);
                }

                SawWorkpieceViewModels.Add(svm);
            }

            texture = new Dictionary<string, string>();
            foreach (string x in BRD2List)
            {
                string[] c = x.Split(new char[] { ',' });
                // The first BRD2 line per material code supplies its texture from field 10, and
                // later duplicates are ignored.
                if (!texture.ContainsKey(c[1]))
                {
                    texture.Add(c[1], c[10]);
                }
            }
            Thks = new Dictionary<string, string>();
            foreach (string x in BRD2List)
            {
                string[] c = x.Split(new char[] { ',' });
                // The thickness comes from field 6, and the first occurrence per code wins in the
                // same way.
                if (!Thks.ContainsKey(c[1]))
                {
                    Thks.Add(c[1], c[6]);
                }
            }
        }
    }
}
