/*
 * Builds one view-model record per pairing of an offcut line and a cutting-pattern line that
 * references it, and stores the records in OffcutViewModels. Offcuts come from XBRD2List. Patterns
 * come from PTNRList, with PTN2List read at the same position. Board data comes from BRD2List,
 * reached through a 1-based index held in the pattern's second field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {
        private void AnalysisOffcutSaw(string[] lines, bool? isAfter = false)
        {
            // The list is replaced, not appended to, so every call rebuilds the results from
            // scratch.
            OffcutViewModels = new List<object>();
            for (var j = 0; j < XBRD2List.Count; j++)
            {
                var xbrd2 = XBRD2List[j];
                // A pattern matches only on a whole token equal to "X" plus the 1-based offcut
                // number; for offcut j=0, a token "X12" is found by the regex but is not equal to
                // "X1", so it does not match.
                var ptnrs = PTNRList.Where(x => { foreach (Match i in Regex.Matches(x, @"X\d+")) { if (i.Value.Equals("X" + (j + 1).ToString())) { return true; } } return false; }).ToList();
                if (ptnrs.Count > 0)
                {
                    for (var i = 0; i < ptnrs.Count; i++)
                    {
                        var ptnr = ptnrs[i];
                        // IndexOf returns the first equal string, so duplicate pattern lines all
                        // resolve to the first one's position; adding 1 makes the picture number
                        // 1-based.
                        var ptnr_index = PTNRList.IndexOf(ptnr) + 1;
                        var ptn2 = PTN2List.ElementAt(ptnr_index - 1);
                        string[] header = INFO4.Split(',');
                        string[] xbrd2_lines = xbrd2.Split(',');
                        string[] ptn2_lines = ptn2.Split(',');
                        // The pattern's second field is a 1-based board number; a value of 0 or
                        // past the end makes ElementAt throw.
                        var brd2 = BRD2List.ElementAt(Convert.ToInt32(ptn2_lines[1]) - 1);
                        var basicData = brd2.Split(',');
                        // Convert.ToSingle parses with the current culture and throws on a
                        // non-numeric field.
                        float barLength = Convert.ToSingle(basicData[2]);
                        float barWidth = Convert.ToSingle(basicData[3]);
                        float barThickness = Convert.ToSingle(basicData[6]);
                        var materialIndex = ptn2_lines[1];
                        var matId = basicData[1];
                        var matCode = basicData[7];
                        var offcutName = xbrd2_lines[1];
                        // Unlike PictureNumber, this index is 0-based.
                        var offcutIndex = XBRD2List.IndexOf(xbrd2);
                        var matgrid = xbrd2_lines[10];
                        float offcutLength = Convert.ToSingle(xbrd2_lines[2]);
                        float offcutWidth = Convert.ToSingle(xbrd2_lines[3]);
                        float offcutThickness = Convert.ToSingle(xbrd2_lines[6]);
                        bool isStack = false;
                        int stackNum = 0;
                        // A null isAfter counts as false, so pattern lines containing both "<" and
                        // ">" are skipped unless isAfter is true.
                        if (!isAfter.GetValueOrDefault() && ptnr.Contains("<") && ptnr.Contains(">"))
                        {
                            isStack = true;
                            stackNum = int.Parse(ptn2_lines[3]);
                            continue;
                        }
                        //anlegen der Stammdaten
                        dynamic viewModel = new System.Dynamic.ExpandoObject();
                        viewModel.OffcutName = offcutName;
                        viewModel.OffcutIndex = offcutIndex;
                        viewModel.Matgrid = matgrid;
                        viewModel.PictureNumber = ptnr_index;
                        viewModel.MaterialIndex = materialIndex;
                        viewModel.MatId = matId;
                        viewModel.MaterialCode = matCode;
                        viewModel.MaterialLength = barLength;
                        viewModel.MaterialWidth = barWidth;
                        viewModel.MaterialThickness = barThickness;
                        viewModel.OffcutLength = offcutLength;
                        viewModel.OffcutWidth = offcutWidth;
                        viewModel.OffcutThickness = offcutThickness;
                        viewModel.IsStack = isStack;
                        viewModel.StackNum = stackNum;
                        // One record is added per offcut–pattern pair that is not skipped.
                        OffcutViewModels.Add(viewModel);
                    }
                }
            }
        }
    }
}
