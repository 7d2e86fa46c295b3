/*
 * Sorts the lines of a saw file into lists by their record prefix and gives each kept PNL2 panel
 * line a part entry with a running id and a part type. It then builds one dynamic row model per
 * kept panel line, checking UPI values along the way, and collects per-board lookups for texture
 * and thickness. Part ids and row models come from the same PNL2List order, so the row with
 * removeIndex n matches the part with PartId n-1.
 */
using Fentavan.FileCuttingProcess.Enums;
using Fentavan.FileCuttingProcess.Model;
using Fentavan.Optimization.EngineSettings;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {
        /// <summary>
        /// A PNL2 line's quantity is field 5. Quantity above zero makes a Workpiece. Quantity zero
        /// depends on isCboardRow. When it is 0, every such line is an EdgeCutoff strip. Otherwise
        /// field 13+isCboardRow holds a flag: 2 gives a strip, 1 gives a Cutoff, and anything else
        /// gives a strip. For example, isCboardRow 3 reads field 16.
        /// </summary>
        public void AnalysisSaw(CutritePartInfos cutritePartInfos, string[] sawlines, OptimizationEngineSettingDto _optimizeSettingDto, int isCboardRow, int sawUpiPosition)
        {
            // Every result field is rebuilt on each call, so results do not pile up between calls.
            // Entries are only appended to cutritePartInfos.CutritPartsIndexs, which is never
            // cleared here.
            SawWorkpieceViewModels = new List<dynamic>();
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PNL2WorkpieceList = new List<string>();
            PNL2StripList = new List<string>();
            PNL2CboardList = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            MAT2List = new List<string>();

            INFO4 = "";

            // Zero-based part id, advanced only when a line joins PNL2List, which keeps ids
            // aligned with that list.
            int iPlusMark = 0;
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
                // Field 5 is parsed only for PNL2 lines, because the && short-circuits. A
                // non-integer value throws. A negative quantity matches no branch, so that line
                // gets no list entry and no part id.
                if (sawlines[i].StartsWith("PNL2") && Convert.ToInt32(sawlines[i].Split(',')[5]) > 0)
                {
                    //成品
                    PNL2List.Add(sawlines[i]);
                    PNL2WorkpieceList.Add(sawlines[i]);

                    CutritePartInfoDetail cutritePartInfoDetail = new CutritePartInfoDetail();
                    cutritePartInfoDetail.PartId = iPlusMark;
                    cutritePartInfoDetail.PartType = PartType.Workpiece;
                    cutritePartInfos.CutritPartsIndexs.Add(cutritePartInfoDetail);
                    iPlusMark++;

                }
                else if (isCboardRow == 0)
                {
                    //余料(含边料)
                    if (sawlines[i].StartsWith("PNL2") && Convert.ToInt32(sawlines[i].Split(',')[5]) == 0)
                    {
                        PNL2List.Add(sawlines[i]);
                        PNL2StripList.Add(sawlines[i]);

                        CutritePartInfoDetail cutritePartInfoDetail = new CutritePartInfoDetail();
                        cutritePartInfoDetail.PartId = iPlusMark;
                        cutritePartInfoDetail.PartType = PartType.EdgeCutoff;
                        cutritePartInfos.CutritPartsIndexs.Add(cutritePartInfoDetail);
                        iPlusMark++;

                    }
                }
                else
                {
                    //余料(含边料)
                    if (sawlines[i].StartsWith("PNL2") && Convert.ToInt32(sawlines[i].Split(',')[5]) == 0 && int.TryParse(sawlines[i].Split(',')[13 + isCboardRow], out int result4) && result4 == 2)
                    {
                        PNL2List.Add(sawlines[i]);
                        PNL2StripList.Add(sawlines[i]);

                        CutritePartInfoDetail cutritePartInfoDetail = new CutritePartInfoDetail();
                        cutritePartInfoDetail.PartId = iPlusMark;
                        cutritePartInfoDetail.PartType = PartType.EdgeCutoff;
                        cutritePartInfos.CutritPartsIndexs.Add(cutritePartInfoDetail);
                        iPlusMark++;
                    }
                    else if (sawlines[i].StartsWith("PNL2") && Convert.ToInt32(sawlines[i].Split(',')[5]) == 0 && int.TryParse(sawlines[i].Split(',')[13 + isCboardRow], out int resultOne) && resultOne == 1)
                    {
                        //余料变为板件
                        PNL2List.Add(sawlines[i]);
                        // A flagged cutoff counts both as a cboard line and as a workpiece line.
                        PNL2CboardList.Add(sawlines[i]);
                        PNL2WorkpieceList.Add(sawlines[i]);
                        CutritePartInfoDetail cutritePartInfoDetail = new CutritePartInfoDetail();
                        cutritePartInfoDetail.PartId = iPlusMark;
                        cutritePartInfoDetail.PartType = PartType.Cutoff;
                        cutritePartInfos.CutritPartsIndexs.Add(cutritePartInfoDetail);
                        iPlusMark++;

                    }
                    else if (sawlines[i].StartsWith("PNL2") && Convert.ToInt32(sawlines[i].Split(',')[5]) == 0)
                    {
                        PNL2List.Add(sawlines[i]);
                        PNL2StripList.Add(sawlines[i]);

                        CutritePartInfoDetail cutritePartInfoDetail = new CutritePartInfoDetail();
                        cutritePartInfoDetail.PartId = iPlusMark;
                        cutritePartInfoDetail.PartType = PartType.EdgeCutoff;
                        cutritePartInfos.CutritPartsIndexs.Add(cutritePartInfoDetail);
                        iPlusMark++;
                    }
                }


                // PTN2 and PTNR lines are also merged into PTNList in file order.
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
                    // Only the last INFO4 line is kept.
                    INFO4 = sawlines[i];
                }
                if (sawlines[i].StartsWith("MAT2"))
                {
                    MAT2List.Add(sawlines[i]);
                    string[] mat2 = sawlines[i].Split(',');
                    //刀片半径   
                    sawRadius = Convert.ToDecimal(mat2[6]);
                    //BlockEdgButton刀片下余量
                    BlockEdgButton = Convert.ToSingle(mat2[12]);
                    // Left and right come from fields 15 and 14, in that crossed order.
                    BlockEdgLeft = Convert.ToSingle(mat2[15]);
                    BlockEdgRight = Convert.ToSingle(mat2[14]);
                    BlockEdgTop = Convert.ToSingle(mat2[13]);
                    SawingThk = Convert.ToSingle(mat2[23]);
                }
            }

            // Incremented before use, so the first row gets removeIndex 1.
            int index = 0;
            HashSet<string> upiSet = new HashSet<string>();
            // Ends as the largest field count among the panel lines.
            int errorRow = 0;
            foreach (var pnl2 in PNL2List)
            {
                index++;
                string[] elements = pnl2.Split(',');
                dynamic viewModel = new ExpandoObject();
                viewModel.WorkDescription = elements[1];
                viewModel.WorkMaterial = elements[2];
                viewModel.WorkLength = elements[3];
                viewModel.WorkWidth = elements[4];
                viewModel.WorkQty = elements[5];
                viewModel.WorkGrain = elements[6];
                viewModel.temp1 = "0";
                viewModel.temp2 = "0";
                viewModel.temp3 = "0";
                viewModel.temp4 = "0";
                viewModel.temp5 = "1";
                viewModel.temp6 = "0";
                viewModel.temp7 = "0";
                if (errorRow < elements.Length)
                {
                    errorRow = elements.Length;
                }

                // A sawUpiPosition of 0 turns off all UPI handling. Otherwise the UPI is field
                // 13+sawUpiPosition. For example, position 2 reads field 15.
                if (sawUpiPosition != 0 && elements.Length > 13 + sawUpiPosition)
                {
                    viewModel.UPI = elements[13 + sawUpiPosition];
                }

                if (sawUpiPosition != 0 && (viewModel.UPI == null || viewModel.UPI == string.Empty))
                {
                    throw new Exception("UPI不能为空！");
                }
                // HashSet.Add returns false for a value already seen, so the first repeated UPI
                // aborts the call. Lists filled earlier in the call stay filled.
                if (sawUpiPosition != 0 && !upiSet.Add(viewModel.UPI))
                {
                    throw new Exception($"UPI:{viewModel.UPI}在Saw文件中的存在重复！");
                }
                viewModel.removeNew = "";
                viewModel.removeIndex = index;
                // The dictionary view of the ExpandoObject allows members with built names.
                // IMPBOX01 maps to field 14, and the loop stops at the first missing field or
                // after 99. For example, a 17-field line yields IMPBOX01 to IMPBOX03 from fields
                // 14 to 16. The UPI field also appears as IMPBOX at its own position.
                IDictionary<string, object> pid = viewModel;
                for (int z = 1; z <= 99; z++)
                {
                    if (elements.Length <= z + 13)
                    {
                        break;
                    }
                    pid.Add("IMPBOX" + z.ToString().PadLeft(2, '0'), elements[13 + z]);
                }
                string sName = string.Join(",", elements);
                SawWorkpieceViewModels.Add(viewModel);
            }

            //材质
            texture = new Dictionary<string, string>();
            // Maps board field 1 to field 10. The first BRD2 line for a key wins, and later
            // duplicates are ignored.
            foreach (var brd2 in BRD2List)
            {
                string[] brd2sp = brd2.Split(',');
                if (!texture.ContainsKey(brd2sp[1]))
                {
                    texture.Add(brd2sp[1], brd2sp[10]);
                }
            }

            // Maps board field 1 to field 6 in the same way, again keeping the first line per key.
            Thks = new Dictionary<string, string>();
            foreach (var brd2 in BRD2List)
            {
                string[] brd2sp = brd2.Split(',');
                if (!Thks.ContainsKey(brd2sp[1]))
                {
                    Thks.Add(brd2sp[1], brd2sp[6]);
                }
            }

        }
    }
}
