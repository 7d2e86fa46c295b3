/*
 * Parses the lines of a saw file into lists and fields shared across FillHelper, then builds one
 * dynamic row per non-strip PNL2 panel line and two lookup tables from BRD2 lines. AnalysisSaw
 * first resets its lists, then sorts lines by prefix while reading MAT2 settings. Next it turns
 * PNL2List into ExpandoObject rows in SawWorkpieceViewModels, and finally it fills texture and
 * Thks. Because results live in class fields, each call replaces those of the previous one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Collections;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using System.Drawing.Printing;
using ELTATO;
using DevExpress.XtraReports.UI;
using ELTATO.Utility;
using System.Linq;
using System.Dynamic;
using DevExpress.XtraBars;
using Fentavan.Optimization.EngineSettings;
using Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {
        private void AnalysisSaw(string[] sawlines, OptimizationEngineSettingDto _optimizeSettingDto)
        {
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
            // INFO4 stays empty when no INFO4 line exists; if several exist, the last one is kept.
            INFO4 = "";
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
                // A PNL2 line needs at least one comma, since field 1 is read to test for the
                // strip marker. Lines with the marker go to PNL2StripList and stay in the array;
                // the others go to PNL2List.
                if (sawlines[i].StartsWith("PNL2") && sawlines[i].Split(',')[1].Contains("条子") == false)
                {
                    PNL2List.Add(sawlines[i]);
                    // Overwriting the entry means the prefix checks below no longer match this
                    // line, and after the call the caller's array no longer holds the panel line.
                    sawlines[i] = "PNL2Remove";
                }
                else if (sawlines[i].StartsWith("PNL2") && sawlines[i].Split(',')[1].Contains("条子"))
                {
                    PNL2StripList.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("PTN2"))
                {
                    PTN2List.Add(sawlines[i]);
                    // PTNList gathers both PTN2 and PTNR lines in file order, besides their
                    // separate lists.
                    PTNList.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNRList.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                }
                if (sawlines[i].StartsWith("INFO4"))
                {
                    INFO4 = sawlines[i];
                }
                if (sawlines[i].StartsWith("MAT2"))
                {
                    MAT2List.Add(sawlines[i]);
                    // Fields are read by fixed position (6, 12 to 15, and 23), so a MAT2 line
                    // needs at least 24 fields, and non-numeric text makes Convert throw. With
                    // several MAT2 lines, the last line's values stay in effect.
                    var mat2 = sawlines[i].Split(',');
                    sawRadius = Convert.ToDecimal(mat2[6]);
                    BlockEdgButton = Convert.ToSingle(mat2[12]);
                    BlockEdgLeft = Convert.ToSingle(mat2[15]);
                    BlockEdgRight = Convert.ToSingle(mat2[14]);
                    BlockEdgTop = Convert.ToSingle(mat2[13]);
                    SawingThk = Convert.ToSingle(mat2[23]);
                }
            }
            int n = 0;
            HashSet<string> hashset = new HashSet<string>();
            int maxlength = 0;
            foreach (var xbrd in PNL2List)
            {
                // n is 1-based and becomes removeIndex, the row's position within PNL2List.
                n++;
                var items = xbrd.Split(',');
                if (_optimizeSettingDto.engineFillSettingDto.IsFill)
                {
                    // The UPI sits at field 13 + SawUpiPosition. With SawUpiPosition 2, a line
                    // needs at least 15 fields to pass here, and more than 15 for the UPI to be
                    // read below.
                    if (13 + _optimizeSettingDto.engineFillSettingDto.SawUpiPosition > items.Length)
                    {
                        throw new Exception(xbrd + "，UPI位置不正确！");
                    }
                }
                dynamic xbrddy = new ExpandoObject();
                xbrddy.WorkDescription = items[1];
                xbrddy.WorkMaterial = items[2];
                xbrddy.WorkLength = items[3];
                xbrddy.WorkWidth = items[4];
                xbrddy.WorkQty = items[5];
                xbrddy.WorkGrain = items[6];
                xbrddy.temp1 = "0";
                xbrddy.temp2 = "0";
                xbrddy.temp3 = "0";
                xbrddy.temp4 = "0";
                xbrddy.temp5 = "1";
                xbrddy.temp6 = "0";
                xbrddy.temp7 = "0";
                if (maxlength < items.Length)
                {
                    maxlength = items.Length;
                }
                // The UPI is taken only when the line is long enough; otherwise no UPI member is
                // assigned on the expando.
                if (_optimizeSettingDto.engineFillSettingDto.IsFill && items[1].Contains("条子") == false && items.Length > 13 + _optimizeSettingDto.engineFillSettingDto.SawUpiPosition)
                {
                    xbrddy.UPI = items[13 + _optimizeSettingDto.engineFillSettingDto.SawUpiPosition];
                }
                else if (IsFill && items[1].Contains("条子"))
                {
                    xbrddy.UPI = items[1];
                }
                // This check uses the class's own IsFill rather than the setting's. It requires a
                // non-empty UPI and uses hashset to reject any UPI repeated across PNL2 lines,
                // throwing on the first duplicate.
                if (IsFill)
                {
                    if (xbrddy.UPI == null || !(xbrddy.UPI != string.Empty))
                    {
                        throw new Exception("UPI不能为空！");
                    }
                    if (hashset.Add(xbrddy.UPI) == false)
                    {
                        throw new Exception(string.Format("UPI:{0}在Saw文件中的存在重复！", xbrddy.UPI));
                    }
                }
                xbrddy.removeNew = "";
                xbrddy.removeIndex = n;
                // Viewing the expando as a dictionary lets the loop add members whose names are
                // built at runtime.
                IDictionary<string, object> datDictionary = xbrddy;
                // Fields from 14 onward become IMPBOX01, IMPBOX02 and so on, up to 99. For
                // example, a line of 17 fields yields IMPBOX01 to IMPBOX03 from fields 14, 15 and
                // 16.
                for (int ci = 1; ci <= 99; ci++)
                {
                    if (items.Length <= ci + 13)
                        break;
                    datDictionary.Add("IMPBOX" + ci.ToString().PadLeft(2, '0'), items[13 + ci]);
                }
                var new_row = string.Join(",", items);
                SawWorkpieceViewModels.Add(xbrddy);
            }
            texture = new Dictionary<string, string>();
            foreach (var xbrd2 in BRD2List)
            {
                var items = xbrd2.Split(',');
                // Keyed by BRD2 field 1 with field 10 as value; the first line for a key wins and
                // later duplicates are ignored.
                if (!texture.ContainsKey(items[1]))
                {
                    texture.Add(items[1], items[10]);
                }
            }
            Thks = new Dictionary<string, string>();
            foreach (var xbrd2 in BRD2List)
            {
                var items = xbrd2.Split(',');
                // Uses the same key as texture but stores field 6; again the first BRD2 line per
                // key is kept.
                if (!Thks.ContainsKey(items[1]))
                {
                    Thks.Add(items[1], items[6]);
                }
            }
        }
    }
}
