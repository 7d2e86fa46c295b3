/*
 * Parses saw-program lines into prefix-sorted lists, then records which panel lines are stripes or
 * match a known part. The first pass files each line by prefix into the shared lists and INFO4,
 * and overwrites PNL2 lines in the caller's array. The second pass numbers PNL2 lines in order and
 * fills UsedPartIndexList. Each call resets these fields first.
 */
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {
        //2103 解析读取代码的锯板代码

        public void AnalysisMatSaw(string[] sawlines)
        {
            SawWorkpieceViewModels = new List<dynamic>();
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            INFO4 = "";

            UsedPartIndexList = new List<CutritePartInfoDetail>();
            // Starts at -1 so the first PNL2 line gets PartId 0.
            int PartIndex = -1;
            for(int i = 0 ; i < sawlines.Length; i ++)
            {
                if (sawlines[i].StartsWith("XBRD2"))
                    XBRD2List.Add(sawlines[i]);
                else if (sawlines[i].StartsWith("BRD2"))
                    BRD2List.Add(sawlines[i]);
                if (sawlines[i].StartsWith("PNL2"))
                {
                    PNL2List.Add(sawlines[i]);
                    // This changes the caller's array, and the later prefix checks in this
                    // iteration see the marker text, so the line counts only as PNL2.
                    sawlines[i] = "PNL2Remove";
                }

                if (sawlines[i].StartsWith("PTN2")){
                    PTN2List.Add(sawlines[i]);
                    // PTNList holds PTN2 and PTNR lines together in file order.
                    PTNList.Add(sawlines[i]);
                }

                if (sawlines[i].StartsWith("PTNR"))
                { 
                    PTNRList.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("INFO4"))
                {
                    // If several INFO4 lines occur, the last one is kept.
                    INFO4 = sawlines[i];

                }
            }
            foreach (string PNL2line in PNL2List)//遍历PNL2
            {
                PartIndex++;
                foreach (string PNL2info in PNL2line.Split(','))//遍历PNL2
                {
                    // This is a substring test on each field, so a line with two such fields adds
                    // two Stripe entries with the same PartId.
                    if (PNL2info.Contains("条子") )//判断是否是条子 如果是条子 则即遍历
                    {
                        CutritePartInfoDetail cutritePartInfoDetail = new CutritePartInfoDetail();
                        cutritePartInfoDetail.PartId = PartIndex;
                        cutritePartInfoDetail.PartType = PartfillType.Stripe;
                        UsedPartIndexList.Add(cutritePartInfoDetail);
                    }
                }
                foreach (var line in SawWorkpieceWriteViewModels)//遍历料表名字
                {
                    // SawWorkpieceWriteViewModels must be set beforehand. A field must equal a UPI
                    // exactly, and the break limits each line to one Cpart entry, which may sit
                    // beside its Stripe entries.
                    if ((PNL2line.Split(',').ToList().Contains(line.UPI)))//寻找是否有相同名称
                    {//如果有则填入
                        CutritePartInfoDetail cutritePartInfoDetail = new CutritePartInfoDetail();
                        cutritePartInfoDetail.PartId = PartIndex;
                        cutritePartInfoDetail.PartType = PartfillType.Cpart;
                        UsedPartIndexList.Add(cutritePartInfoDetail);
                        break;
                    }
                }
            }

        }
    }
}
