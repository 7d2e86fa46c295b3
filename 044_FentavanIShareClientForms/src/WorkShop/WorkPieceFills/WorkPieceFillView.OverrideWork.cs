/*
 * Re-nests workpieces from CsvWorkpieceViewModels onto each offcut in OffcutViewModels and splices
 * the nesting result into existing saw-pattern text. For each offcut it builds one offcut board
 * and a part list, then runs the shared CutNestSaw instance. It writes and signs a temp.saw file
 * and reads back the new pattern string with its PNL2 and XBRD2 lines. New offcut labels are
 * renumbered to follow XBRD2List. The offcut's slot in its pattern is then replaced by the
 * expanded tokens, where each numbered part becomes a one-quantity copy appended to
 * SawWorkpieceViewModelsTemp and SawWorkpieceWriteViewModels and is referred to by its 1-based
 * position there. The caller's three lists are changed in place.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core;
using Fentavan.CustomMenu;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Volo.Abp.DependencyInjection;
using System.IO;
using Fentavan.DataCutting.iCuttingNestSaw.Model;

using DevExpress.Utils;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    public partial class WorkPieceFillView : XtraUserControl, ITransientDependency
    {
        public void OverrideWork(List<string> XBRD2List,List<string> PTNList,List<string> PTNRList)
        {
            // Works on clones so that quantities can be decremented without touching the source
            // lists. SawWorkpieceWriteViewModels starts empty and collects only the rows this
            // method adds.
            SawWorkpieceViewModelsTemp = new List<dynamic>();
            SawWorkpieceWriteViewModels = new List<dynamic>();
            SawWorkpieceViewModelsTemp = CloneList(SawWorkpieceViewModels);

            CsvWorkpieceViewModelsTemp = CloneList(CsvWorkpieceViewModels);
            foreach (var offCutviewModel in OffcutViewModels)
            {
                // PictureNumber is 1-based into PTNRList. ptnIndex locates the same pattern text
                // in PTNList, so both entries can be rewritten together later.
                string ptn = PTNRList[offCutviewModel.PictureNumber - 1];
                int ptnIndex = PTNList.IndexOf(ptn);
                List<BoardEntity> boardEntities = new List<BoardEntity>();
                float OffcutLen = Convert.ToSingle(offCutviewModel.OffcutLength);
                float OffcutWid = Convert.ToSingle(offCutviewModel.OffcutWidth);
                float OffcuThk = Convert.ToSingle(offCutviewModel.OffcutThickness);
                string BoardName = offCutviewModel.OffcutName;
                string matNamec = offCutviewModel.MatId.ToUpper();
                string matName = offCutviewModel.MaterialCode.ToUpper();
                string GrainD = offCutviewModel.Matgrid;
                // One offcut board, sized from the offcut row, is the only stock handed to the
                // nester.
                boardEntities.Add(new BoardEntity
                {
                    BlockEdgButton = BlockEdgButton,
                    BlockEdgLeft = BlockEdgLeft,
                    BlockEdgRight = BlockEdgRight,
                    BlockEdgTop = BlockEdgTop,
                    MatName = matName,
                    Length = OffcutLen,
                    Width = OffcutWid,
                    Thick = OffcuThk,
                    BoardStyle = BoardStyle.Offcut,
                    BoardNumber = 1,

                    Grain = GrainD
                }) ;
                List<PartEntity> parts = new List<PartEntity>();
                for (int i = 0; i < CsvWorkpieceViewModelsTemp.Count(); i++)
                {
                    var workpiece = CsvWorkpieceViewModelsTemp[i];
                    // A workpiece qualifies when any offcut shares its material code, ignoring
                    // case. Its thickness is taken from the first such offcut.
                    var viewModelMats = OffcutViewModels.Where(x => x.MaterialCode.Equals(workpiece.WorkMaterial, StringComparison.OrdinalIgnoreCase)).ToList();
                    if (viewModelMats.Count() > 0)
                    {
                        // Rows whose remaining quantity is zero or less are skipped, including
                        // rows already used up by an earlier offcut in this loop.
                        if (Convert.ToSingle(workpiece.WorkQty) <= 0)
                            continue;

                        // Records the row's 1-based position in the working list on the row
                        // itself.
                        CsvWorkpieceViewModelsTemp[i].removeIndex = i + 1;
                        var OffcutLength = Convert.ToSingle(workpiece.WorkLength);
                        var OffcutWidth = Convert.ToSingle(workpiece.WorkWidth);
                        int qty = (int)Convert.ToSingle(workpiece.WorkQty);
                        string GrainR = workpiece.WorkGrain;
                        string matName2 = workpiece.WorkMaterial.ToUpper();
                        string Bar1 = workpiece.WorkDescription;
                        string Bar2 = workpiece.UPI;
                        var thickM = Convert.ToSingle(viewModelMats[0].MaterialThickness);
                        parts.Add(new PartEntity
                        {
                            DetailName = Bar1,
                            Qty = qty,
                            Cleng = OffcutLength,
                            CWidth = OffcutWidth,
                            Grain = GrainR,
                            MatName = matName2,
                            OrderId = "OrderId",
                            Barcode = Bar2,
                            CThk = thickM,
                            SawInfoCount = 1,
                            Info1 = Bar2
                        });
                    }
                   
                }
                
                SawNestConfig sawNestConfig = new SawNestConfig();
                sawNestConfig.sawRadius = sawRadius;
                // The result of CuttingNestEntitiesResult is read back through GetSawCommdString
                // and CreateSawString, so those calls must follow it on the same instance.
                var CutNestSaw = Fentavan.DataCutting.CutNestSaw.GetInstance();

                
                CutNestSaw.CuttingNestEntitiesResult(parts, boardEntities, "1", sawNestConfig, 300, 300, _SmallStripValue: 50, _ignoreUnUsed: true);

                string path = AppDomain.CurrentDomain.BaseDirectory + "temp.saw";
                var mo = CutNestSaw.GetSawCommdString();
                // Nothing is written or rewritten for this offcut unless the nester returned
                // pattern entries.
                if (mo.Item1.Count > 0)
                {
                    if (File.Exists(path))//如果文件存在删除
                        File.Delete(path);

                    // YB drops empty lines and is scanned for XBRD2 lines. YZ keeps them so the
                    // file is written with its original line layout.
                    string[] YB = CutNestSaw.CreateSawString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    string[] YZ = CutNestSaw.CreateSawString().Split(new[] { "\r\n" }, StringSplitOptions.None);
                    WriteAllText(path, YZ, encoding);
                    ELTATO.DataSign.DataSignFactory.SignSawFile(path, false, false);

                    Dictionary<int, string> QPN2 = new Dictionary<int, string>();

                    // Maps the 1-based order of PNL2 lines to field 14 of each line. That field is
                    // later matched against a workpiece's UPI. Keys are unique because _n only
                    // increases.
                    int _n = 0;
                    foreach (var r in YZ)
                    {
                        if (r.Contains("PNL2"))
                        {
                            _n++;
                            QPN2.Add(_n, r.Split(',')[14]);
                        }
                    }

                    if (mo.Item1.Count > 0)
                    {
                        string Grain = mo.Item1[1];
                        int n = 1;

                        // Quoting each X label gives it boundaries, so replacing 'X1' cannot hit
                        // inside 'X12'. Example: with 4 entries in XBRD2List, labels X1 and X2
                        // become X5 and X6, which matches the XBRD2 lines appended just below.
                        Grain = System.Text.RegularExpressions.Regex.Replace(Grain, @"(X\d+)", "'$1'");
                        foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Grain, @"'X\d+'"))
                        {
                            Grain = Grain.Replace(m.Value, "X" + (XBRD2List.Count + n));
                            n++;
                        }

                        foreach (var yb in YB)
                        {
                            if (yb.Contains("XBRD2"))
                            {
                                XBRD2List.Add(yb);
                            }
                        }

                        int lencount = Grain.Length;

                        foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Grain, @"\d{2,}"))
                        {
                            lencount -= m.Value.Length - 1;
                        }

                        // Repeats until the pattern holds no further occurrence of this offcut's
                        // label 'X{OffcutIndex+1}'. Each pass replaces one occurrence.
                        while (true)
                        {
                            // Labels are quoted for the same boundary reason as above before
                            // searching for L1.
                            ptn = System.Text.RegularExpressions.Regex.Replace(ptn, @"(X\d+)", "'$1'");
                            string L1 = string.Format("'X{0}'", offCutviewModel.OffcutIndex + 1);
                            int l2 = ptn.IndexOf(L1);
                            if (l2 == -1)
                                break;

                            var lenSt = new List<string>();
                            int serial = -1;
                            string buffer;
                            // Splits Grain into tokens. A run matching T digits, X digits or plain
                            // digits, each with an optional trailing "!", stays whole, and any
                            // other character becomes its own token. Example: "X3!,12," gives
                            // "X3!", ",", "12", ",". The last character is added alone and ends
                            // the scan.
                            for (int index = 0; index < Grain.Length; index++)
                            {
                                bool isJumpOut = false;
                                serial++;
                                for (int length = 2; length <= 10; length++)
                                {
                                    if (serial == Grain.Length - 1)
                                    {
                                        lenSt.Add(Grain.Substring(serial, 1));
                                        isJumpOut = true;
                                        break;
                                    }
                                    else if (!System.Text.RegularExpressions.Regex.IsMatch(Grain.Substring(serial, length), @"^T\d*!?$") && !System.Text.RegularExpressions.Regex.IsMatch(Grain.Substring(serial, length), @"^X\d*!?$") && !System.Text.RegularExpressions.Regex.IsMatch(Grain.Substring(serial, length), @"^\d+!?$"))
                                    {
                                        buffer = Grain.Substring(serial, length - 1);
                                        lenSt.Add(buffer);
                                        serial += length - 2;
                                        break;
                                    }
                                }
                                if (isJumpOut)
                                    break;
                            }

                            for (int ins = 0; ins < lenSt.Count(); ins++)
                            {
                                // Only the first standalone "1" token is bracketed as "[1]". Later
                                // "1" tokens stay plain.
                                if (lenSt[ins].Equals("1"))
                                {
                                    lenSt[ins] = "[1]";
                                    break;
                                }
                            }

                            // Index 5 lies just after five single-character tokens, such as the
                            // "PTNR," prefix that pd_r strips later. The ")" goes before the final
                            // token.
                            if (ptn.Contains(string.Format("'X{0}'!", offCutviewModel.OffcutIndex + 1)) && offCutviewModel.Matgrid.Equals("1"))
                            {
                                lenSt.Insert(5, "(");
                                lenSt.Insert(lenSt.Count() - 1, ")");
                            }

                            OffcutExistsTrun(string.Join("", lenSt), "[1]", offCutviewModel.Matgrid);
                            // The slot is marked 'this' so the expanded text can later be
                            // substituted at exactly this spot. From here on, L1 refers to that
                            // marker.
                            ptn = ptn.Remove(l2, L1.Length);
                            ptn = ptn.Insert(l2, "'this'");
                            L1 = "'this'";
                            bool isTurn = OffcutExistsTrun(ptn, "'this'", offCutviewModel.Matgrid);

                            // With Matgrid "0", the turn flag is inverted when the effective
                            // length is shorter than the width. A slot marked "!" swaps length and
                            // width first. Example: an unmarked 400 by 600 offcut has 400 < 600,
                            // so isTurn flips.
                            if (offCutviewModel.Matgrid.Equals("0"))
                            {
                                float offLength = offCutviewModel.OffcutLength;
                                float offWidth = offCutviewModel.OffcutWidth;
                                if (isTurn)
                                {
                                    if (ptn.Contains(L1 + "!"))
                                    {
                                        offLength = offCutviewModel.OffcutWidth;
                                        offWidth = offCutviewModel.OffcutLength;
                                    }
                                    if (offLength < offWidth)
                                    {
                                        isTurn = false;
                                    }
                                }
                                else
                                {
                                    if (ptn.Contains(L1 + "!"))
                                    {
                                        offLength = offCutviewModel.OffcutWidth;
                                        offWidth = offCutviewModel.OffcutLength;
                                    }
                                    if (offLength < offWidth)
                                    {
                                        isTurn = true;
                                    }
                                }
                            }

                            if (isTurn)
                            {
                                // Wraps every token from index 5 to the end in parentheses.
                                lenSt.Insert(5, "(");
                                lenSt.Add(")");
                            }

                            dynamic itemPTNData = new ExpandoObject();

                            for (int foritems = 0; foritems < lenSt.Count(); foritems++)
                            {
                                string pd_r = "";
                                string mw = lenSt[foritems];
                                bool skip = false;
                                // X labels are quoted. If the slot carried "!", the token's own
                                // "!" is toggled, so "X2" becomes 'X2'! and "X2!" becomes 'X2'.
                                // Otherwise the token keeps it.
                                if (Regex.IsMatch(mw.ToString(), @"^X\d+!?$"))
                                {
                                    if (ptn.Contains(L1 + "!"))
                                    {
                                        if (lenSt[foritems].Contains("!"))
                                        {
                                            lenSt[foritems] = "'" + lenSt[foritems].Replace("!", "") + "'";
                                        }
                                        else
                                        {
                                            lenSt[foritems] = "'" + lenSt[foritems] + "'!";
                                        }
                                    }
                                    else
                                    {
                                        if (lenSt[foritems].Contains("!"))
                                        {
                                            lenSt[foritems] = "'" + lenSt[foritems] + "'!";
                                        }
                                        else
                                        {
                                            lenSt[foritems] = "'" + lenSt[foritems] + "'";
                                        }
                                    }
                                    skip = true;
                                }
                                else if (Regex.IsMatch(mw.ToString(), @"^\[?\d+!?\]?$"))
                                {
                                    // Strips "!" and brackets to get the 1-based PNL2 order, so
                                    // "[1]" gives 1 and "3!" gives 3. That order then yields the
                                    // barcode used to find the workpiece row.
                                    int sequence = Convert.ToInt32(mw.Replace("!", "").Replace("[", "").Replace("]", ""));
                                    string barCode = QPN2[sequence];
                                    var _csvModel = CsvWorkpieceViewModelsTemp.Where(x => x.UPI == barCode).FirstOrDefault();
                                    // A clone is added with WorkQty "1", so the source row keeps
                                    // its count until it is set to lr_id after the additions.
                                    itemPTNData = Clone(_csvModel);

                                    int lr_id = (int)Convert.ToSingle(itemPTNData.WorkQty);

                                    itemPTNData.WorkQty = "1";
                                    itemPTNData.removePattern = offCutviewModel.PictureNumber;

                                    if (ptn.Contains("<") && ptn.Contains(">"))
                                    {
                                        // The repeat count comes from field 3 of the preceding
                                        // PTNList entry. Example: with 10 rows before and max 2,
                                        // the token becomes '11'<'12','13'> and the row's quantity
                                        // drops by 3.
                                        int max = int.Parse(PTNList[ptnIndex - 1].Split(',')[3]);
                                        SawWorkpieceViewModelsTemp.Add(itemPTNData);
                                        SawWorkpieceWriteViewModels.Add(itemPTNData);
                                        lr_id--;
                                        lenSt[foritems] = String.Format("'{0}'", SawWorkpieceViewModelsTemp.Count());
                                        for (int j3 = 0; j3 < max; j3++)
                                        {
                                            SawWorkpieceViewModelsTemp.Add(itemPTNData);
                                            SawWorkpieceWriteViewModels.Add(itemPTNData);
                                            lr_id--;
                                            if (j3 == 0)
                                            {
                                                lenSt[foritems] += "<";
                                                lenSt[foritems] += String.Format("'{0}'", SawWorkpieceViewModelsTemp.Count());
                                            }
                                            else
                                            {
                                                lenSt[foritems] += "," + String.Format("'{0}'", SawWorkpieceViewModelsTemp.Count());
                                            }
                                            if (j3 == max - 1)
                                            {
                                                lenSt[foritems] += ">";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Plain case: one copy is added and the token becomes its
                                        // 1-based row number. The "!" is toggled against the slot
                                        // in the same way as X labels.
                                        SawWorkpieceViewModelsTemp.Add(itemPTNData);
                                        SawWorkpieceWriteViewModels.Add(itemPTNData);
                                        lr_id--;
                                        if (ptn.Contains(L1 + "!"))
                                        {
                                            if (lenSt[foritems].Contains("!"))
                                            {
                                                lenSt[foritems] = String.Format("'{0}'", SawWorkpieceViewModelsTemp.Count());
                                            }
                                            else
                                            {
                                                lenSt[foritems] = String.Format("'{0}'!", SawWorkpieceViewModelsTemp.Count());
                                            }
                                        }
                                        else if (lenSt[foritems].Contains("!"))
                                        {
                                            lenSt[foritems] = String.Format("'{0}'!", SawWorkpieceViewModelsTemp.Count());
                                        }
                                        else
                                        {
                                            lenSt[foritems] = String.Format("'{0}'", SawWorkpieceViewModelsTemp.Count());
                                        }
                                    }
                                    skip = true;
                                    // Stores the remaining quantity on the working row, so later
                                    // tokens and offcuts see the reduced count.
                                    _csvModel.WorkQty = lr_id.ToString();
                                }
                                if (skip)
                                {
                                    // Rebuilds the expansion from all tokens so far, substitutes
                                    // it for the marker with or without "!", and removes the
                                    // quotes. Both pattern lists then receive the same text.
                                    pd_r = String.Join("", lenSt);
                                    pd_r = pd_r.Replace("PTNR,","");
                                    string PTNRText1 = ptn.Replace(L1 + "!", pd_r);
                                    PTNRText1 = PTNRText1.Replace(L1, pd_r);
                                    PTNRText1 = PTNRText1.Replace("'", "");

                                    PTNList[ptnIndex] = PTNRText1;
                                    PTNRList[offCutviewModel.PictureNumber - 1] = PTNRText1;

                                    // OffcutIndex is 0-based into XBRD2List, while the slot label
                                    // uses OffcutIndex+1. Fields 2 and 3 of that offcut's line are
                                    // set to "0.1".
                                    string[] XBRD2_OffcutIndex = XBRD2List[offCutviewModel.OffcutIndex].Split(',');
                                    XBRD2_OffcutIndex[2] = "0.1";
                                    XBRD2_OffcutIndex[3] = "0.1";
                                    XBRD2List[offCutviewModel.OffcutIndex] = String.Join(",", XBRD2_OffcutIndex);
                                }
                            }
                            // Reloads the rewritten pattern, so the next pass searches it for
                            // another occurrence of this offcut's label.
                            ptn = PTNList[ptnIndex];
                        }
                    }
                }
            }
        }
    }
}
