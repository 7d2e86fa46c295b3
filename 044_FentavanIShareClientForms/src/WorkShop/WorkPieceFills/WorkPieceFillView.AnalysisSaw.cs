/*
 * Sorts saw-file lines by their leading tag into lists on the control, reads saw and block-edge
 * settings from the MAT2 record, and turns each PNL2 record into a dynamic row in
 * SawWorkpieceViewModels. Matched XBRD2, PNL2, PTN2 and PTNR entries are overwritten with marker
 * strings in the caller's array, so the input is changed in place. The column that holds the UPI
 * comes from the "UpiSawPosition" setting in _yaml.
 */
#nullable disable
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    /// <summary>
    /// 开料工作设置
    /// </summary>
    public partial class WorkPieceFillView : XtraUserControl, ITransientDependency
    {
        public void AnalysisSaw(string[] sawlines)
        {
            // Every list and INFO4 is reset first, so each call replaces the results of an earlier
            // call instead of adding to them.
            SawWorkpieceViewModels = new List<dynamic>();
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            MAT2List = new List<string>();
            INFO4 = "";
            for (int i = 0; i < sawlines.Length; i++)
            {
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                    sawlines[i] = "xbrd2Remove";
                }
                else if (sawlines[i].StartsWith("BRD2"))
                {
                    BRD2List.Add(sawlines[i]);
                }
                // Later checks test the possibly replaced string, so a line already swapped for a
                // marker matches no later tag; BRD2 lines stay unchanged in the array.
                if (sawlines[i].StartsWith("PNL2"))
                {
                    PNL2List.Add(sawlines[i]);
                    sawlines[i] = "PNL2Remove";
                }
                if (sawlines[i].StartsWith("PTN2"))
                {
                    PTN2List.Add(sawlines[i]);
                    // PTN2 and PTNR lines also both go into PTNList, keeping their file order.
                    PTNList.Add(sawlines[i]);
                    sawlines[i] = "ptnRemove";
                }
                if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNRList.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                    sawlines[i] = "ptnRemove";
                }
                if (sawlines[i].StartsWith("INFO4"))
                {
                    // If several INFO4 lines appear, the last one is kept.
                    INFO4 = sawlines[i];
                }
                if (sawlines[i].StartsWith("MAT2"))
                {
                    MAT2List.Add(sawlines[i]);
                    // Fields are read by fixed zero-based positions (6, 12 to 15, 23), so a MAT2
                    // line with fewer than 24 fields throws; with several MAT2 lines, the last one
                    // sets the values.
                    var str = sawlines[i].Split(',');
                    sawRadius = Convert.ToDecimal(str[6]);
                    BlockEdgButton = Convert.ToSingle(str[12]);
                    BlockEdgLeft = Convert.ToSingle(str[15]);
                    BlockEdgRight = Convert.ToSingle(str[14]);
                    BlockEdgTop = Convert.ToSingle(str[13]);
                    SawingThk = Convert.ToSingle(str[23]);
                }
            }
            int index = 0;
            foreach (var pnl2Line in PNL2List)
            {
                // index is raised before use, so removeIndex is the 1-based position in PNL2List.
                index++;
                var strHelper = pnl2Line.Split(',');
                // Example: with UpiSawPosition 2 the UPI is field 15, so the line needs at least
                // 16 fields or this exception is thrown.
                if (13 + Convert.ToInt32(_yaml["UpiSawPosition"]) >= strHelper.Length)
                {
                    throw new Exception(pnl2Line + "，UPI位置不正确！");
                }
                dynamic workPieceViewModel = new ExpandoObject();
                workPieceViewModel.WorkDescription = strHelper[1];
                workPieceViewModel.WorkMaterial = strHelper[2];
                workPieceViewModel.WorkLength = strHelper[3];
                workPieceViewModel.WorkWidth = strHelper[4];
                workPieceViewModel.WorkQty = strHelper[5];
                workPieceViewModel.WorkGrain = strHelper[6];
                workPieceViewModel.temp1 = "0";
                workPieceViewModel.temp2 = "0";
                workPieceViewModel.temp3 = "0";
                workPieceViewModel.temp4 = "0";
                workPieceViewModel.temp5 = "1";
                workPieceViewModel.temp6 = "0";
                workPieceViewModel.temp7 = "0";
                workPieceViewModel.UPI = strHelper[13 + Convert.ToInt32(_yaml["UpiSawPosition"])];
                workPieceViewModel.removeNew = "";
                workPieceViewModel.removeIndex = index;
                IDictionary<string, object> impBoxes = workPieceViewModel;
                // Fields from index 14 on become IMPBOX01, IMPBOX02 and so on, up to 99; a
                // 17-field line gives IMPBOX01 to IMPBOX03, and the UPI field is included among
                // them.
                for (int j = 1; j <= 99; j++)
                {
                    if (strHelper.Length > j + 13)
                    {
                        impBoxes.Add("IMPBOX" + j.ToString().PadLeft(2, '0'), strHelper[j + 13]);
                    }
                    else
                    {
                        break;
                    }
                }
                SawWorkpieceViewModels.Add(workPieceViewModel);
            }
        }
    }
}
