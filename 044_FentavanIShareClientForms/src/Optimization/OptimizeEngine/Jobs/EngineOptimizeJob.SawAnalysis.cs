/*
 * Splits the lines of a saw file into per-record-type lists held on the job, then turns each kept
 * panel line into a dynamic workpiece and builds board lookup tables. The first loop fills the
 * lists, the material settings and the INFO4 line. The panel loop then reads only PNL2List, and
 * the two board loops read only BRD2List. Every list and table is recreated on each call, so
 * earlier results are replaced. The caller's sawlines array is also changed in place.
 */
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Pipes;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Dynamic;
using Volo.Abp.AutoMapper;
using ABPVOLO = Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
          /// Saw文件解析
          /// </summary>
          /// <param name="sawlines"></param>
        private void AnalysisSaw(string[] sawlines)
        {
            SawWorkpieceViewModels = new List<dynamic>();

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


            for (int i = 0; i < sawlines.Count(); i++)
            {
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("BRD2"))
                {
                    BRD2List.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("PNL2") && !sawlines[i].Split(',')[1].Contains("条子"))
                {

                    // Field 1 of a PNL2 line decides the split: descriptions without 条子 land here
                    // and the rest go to the strip list. A PNL2 line with no comma throws in the
                    // condition.
                    PNL2List.Add(sawlines[i]);

                    // The copied panel line is overwritten in the caller's array with this marker,
                    // so the array no longer holds its text.
                    sawlines[i] = "PNL2Remove";
                }
                else if (sawlines[i].StartsWith("PNL2") && sawlines[i].Split(',')[1].Contains("条子"))
                {
                    PNL2StripList.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("PTN2"))
                {
                    PTN2List.Add(sawlines[i]);

                    // PTN2 and PTNR lines are also gathered into one PTNList in file order.
                    PTNList.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNRList.Add(sawlines[i]);

                    PTNList.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("INFO4"))
                {
                    // Only the last INFO4 line is kept.
                    INFO4 = sawlines[i];
                }
                else if (sawlines[i].StartsWith("MAT2"))
                {
                    MAT2List.Add(sawlines[i]);

                    // Every MAT2 line overwrites these settings, so the last one wins. It needs at
                    // least 24 fields, and the values are parsed with the current culture.
                    string[] vs1 = sawlines[i].Split(',');

                    sawRadius = Convert.ToDecimal(vs1[6]);

                    BlockEdgButton = Convert.ToSingle(vs1[12]);

                    BlockEdgLeft = Convert.ToSingle(vs1[15]);

                    BlockEdgRight = Convert.ToSingle(vs1[14]);
                    BlockEdgTop = Convert.ToSingle(vs1[13]);
                    SawingThk = Convert.ToSingle(vs1[23]);
                }

            }

            // i1 gives each panel its 1-based position in PNL2List, and indexMK tracks the largest
            // field count seen.
            int i1 = 0;
            HashSet<string> HashUPI = new HashSet<string>();
            int indexMK = 0;
            foreach (string PNL2 in PNL2List)
            {
                i1++;
                string[] vs = PNL2.Split(',');
                if (_optimizeSettingDto.engineFillSettingDto.IsFill && 13 + _optimizeSettingDto.engineFillSettingDto.SawUpiPosition > vs.Length)
                {
                    throw new Exception(PNL2 + "，UPI位置不正确！");
                }
                dynamic pnl2New = new ExpandoObject();
                pnl2New.WorkDescription = vs[1];
                pnl2New.WorkMaterial = vs[2];
                pnl2New.WorkLength = vs[3];
                pnl2New.WorkWidth = vs[4];
                pnl2New.WorkQty = vs[5];
                pnl2New.WorkGrain = vs[6];

                pnl2New.temp1 = "0";
                pnl2New.temp2 = "0";
                pnl2New.temp3 = "0";
                pnl2New.temp4 = "0";
                pnl2New.temp5 = "1";
                pnl2New.temp6 = "0";
                pnl2New.temp7 = "0";

                if (indexMK < vs.Length)
                {
                    indexMK = vs.Length;
                }


                // The UPI is read from field 13 plus the configured position. With position 2 it
                // is field 15, so the line needs more than 15 fields.
                if (_optimizeSettingDto.engineFillSettingDto.IsFill && !vs[1].Contains("条子") && vs.Length > 13 + _optimizeSettingDto.engineFillSettingDto.SawUpiPosition)
                {
                    pnl2New.UPI = vs[13 + _optimizeSettingDto.engineFillSettingDto.SawUpiPosition];
                }
                else if (IsFill && vs[1].Contains("条子"))
                {
                    pnl2New.UPI = vs[1];
                }



                if (IsFill)
                {
                    if (pnl2New.UPI == null || (pnl2New.UPI == "" || pnl2New.UPI == string.Empty))
                    {
                        throw new Exception("UPI不能为空！");
                    }
                    // HashSet.Add returns false for a value already seen, so a repeated UPI among
                    // the panels stops the parse. The comparison is exact and case-sensitive.
                    if (!HashUPI.Add(pnl2New.UPI))
                    {
                        throw new Exception(string.Format("UPI:{0}在Saw文件中的存在重复！", pnl2New.UPI));
                    }

                }


                pnl2New.removeNew = "";
                pnl2New.removeIndex = i1;
                IDictionary<string, object> dic = pnl2New;
                // Fields after index 13 become keys IMPBOX01 to IMPBOX99. A 16-field line gives
                // IMPBOX01 = vs[14] and IMPBOX02 = vs[15], then stops. The UPI field is copied
                // here too.
                for (int j = 1; j <= 99; j++)
                {
                    if (vs.Length <=13 + j)
                        break;

                    dic["IMPBOX" + j.ToString().PadLeft(2, '0')] = vs[13 + j];
                }


                SawWorkpieceViewModels.Add(pnl2New);
            }

            //构建纹理
            texture = new Dictionary<string, string>();
            // Maps BRD2 field 1 to field 10. If a key repeats, the first line wins.
            foreach (string brd2 in this.BRD2List)
            {
                string[] vsBrd = brd2.Split(',');
                if (!texture.ContainsKey(vsBrd[1]))
                {
                    texture.Add(vsBrd[1], vsBrd[10]);
                }

            }

            // Maps BRD2 field 1 to its field 6. The first line wins for a repeated key.
            Thks = new Dictionary<string, string>();
            //构建厚度数据
            foreach (string brd2 in this.BRD2List)
            {
                string[] vsBrd = brd2.Split(',');
                if (!Thks.ContainsKey(vsBrd[1]))
                {
                    Thks.Add(vsBrd[1], vsBrd[6]);
                }

            }
        }
    }
}
