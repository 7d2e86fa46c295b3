/*
 * Parses one panel of an imported order. It reads that panel's rows from tables 2, 3 and 4 of the
 * DataSet, adds one BomDetailCreateDto per machining row to Details, and writes drilling and
 * groove statistics onto assemblyinfo. It also runs the configured groove merge and analysis
 * scripts through _scriptService. Last, it hashes a fingerprint into a new barcode and copies the
 * panel's PDF and NC files under that name. The caller's assemblyinfo and Details are changed in
 * place, and the method returns collected error text, which is empty when nothing was reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.CustomizeProject.BomDatas;
using Fentavan.CustomizeProject.BomDetails;
using Fentavan.CustomizeProject.BomCheckSumSets;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    /// <summary>
    /// 导入订单
    /// </summary>
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
        /// <summary>
        /// Parses one part. order and assemblyinfo.Ncno must both be non-blank, otherwise only an
        /// error message is returned. mcahName and mPR220 are compared with "machining\timestamp"
        /// folder pairs under orderPath\PXM. parts is searched for children of this part.
        /// bomCheckSumSet supplies the fingerprint field list and version. The numeric Parse calls
        /// in the detail loop sit outside any try, so a bad cell there throws out of this method
        /// instead of being added to the returned text.
        /// </summary>
        private async Task<string> LanlevikParsingFile(string order, BomDataCreateDto assemblyinfo, DataSet ds, List<BomDetailCreateDto> Details, string mcahName, string orderPath, string mPR220, bool isPDM, List<BomDataCreateDto> parts, BomCheckSumSetDto bomCheckSumSet)
        {
            // Collects error text from every stage; the caller gets it back as the return value.
            string mse = string.Empty;
            //解析
            //2023/3/23将DIG字段用isdig
            assemblyinfo.Isdig = false;
            assemblyinfo.Info6 = "0";
            // These flags are reset on every call, so a reused assemblyinfo does not keep values
            // from an earlier parse.
            assemblyinfo.HasZeroLineDrillH = false;
            // Three pieces of the fingerprint that is hashed into the barcode: hardware rows,
            // child barcodes and mpr text. Each piece is either empty or starts with a comma.
            string PartPartList = "";
            string PartChildList = "";
            string PartPxmList = "";
            // Names listed in the checksum set, matched against assemblyinfo property names and
            // the two markers HardwareInfo and ChildInfo. For example, MustField "Fleng,Fwidth"
            // with CheckField "Matgrid" gives ["Fleng","Fwidth","Matgrid"]. An empty or null part
            // leaves an empty entry, which matches nothing.
            string[] areaDataList = (bomCheckSumSet.MustField + "," + bomCheckSumSet.CheckField).Split(',');
            // Counts table 2 rows for this PartId with PRFB 11, 12 or 13 and PTYPE 'O'; the count
            // goes into Info6 as text. PartId is inserted into the filter unquoted, so it is
            // compared as a number.
            int PXMCnt = ds.Tables[2].Select(string.Format("PartId={0} and PRFB in(11,12,13) and PTYPE= 'O' ", assemblyinfo.PartId)).Count();
            assemblyinfo.Info6 = PXMCnt.ToString();
            #region 添加新字段的处理
            //如果检查中包含硬件信息
            if (areaDataList.Contains("HardwareInfo"))
            {
                //获取该订单对应的备料数据
                var goodsData = ds.Tables[3].Select(string.Format("PartId={0} and COST_1 <> '1002' ", assemblyinfo.PartId));
                StringBuilder goodsStringBuilder = new StringBuilder();
                // Rows are sorted by ARTICLE_ID so the same hardware always gives the same string,
                // and so the same barcode hash, whatever order the rows arrive in.
                foreach (DataRow goodsRow in goodsData.OrderBy(m=>m["ARTICLE_ID"]))
                {
                    // Each row adds ",ARTICLE_ID,LENGTH,WIDTH,THK,Cnt,Info1". For example, article
                    // A1 at 600×400×18 with Cnt 2 and Info1 x adds ",A1,600,400,18,2,x".
                    goodsStringBuilder.Append("," + goodsRow["ARTICLE_ID"].ToString() + "," + goodsRow["LENGTH"].ToString() + "," + goodsRow["WIDTH"].ToString() + "," + goodsRow["THK"].ToString() + "," + goodsRow["Cnt"].ToString() + "," + goodsRow["Info1"].ToString());
                }
                PartPartList = goodsStringBuilder.ToString();
            }
            #endregion

            // Both the NC number and the order number must be non-blank. Otherwise the else branch
            // at the end only sets an error message and assemblyinfo keeps its barcode.
            if (!string.IsNullOrWhiteSpace(assemblyinfo.Ncno.Trim()) && !string.IsNullOrWhiteSpace(order.Trim()))
            {
                var ncpath = new DirectoryInfo(orderPath);
                // The NC number has already passed the blank check, so it holds at least one
                // character and Substring(1) below cannot fail.
                string ncCodeNew = assemblyinfo.Ncno.Trim();
                #region pxm解析
                // Holds the result object that the groove analysis script returns for each groove;
                // these results fill the ALLGroove fields later.
                List<object> textList = new List<object>();
                // listNCT gets files named after the part barcode; their copies are named
                // "<barcode>_T". listNCB gets files named order + "2" + the NC number without its
                // first character, so order "A100" with NC "1234" matches "A1002234"; their copies
                // are named "<barcode>_B".
                List<KeyValuePair<string, string>> listNCT = new List<KeyValuePair<string, string>>();
                List<KeyValuePair<string, string>> listNCB = new List<KeyValuePair<string, string>>();
                var pxmpath = Path.Combine(orderPath, "PXM");
                // The part drawing is looked up as DOC\<old barcode>.pdf. Later it is copied under
                // the new barcode.
                var pdfpath = Path.Combine(orderPath, "DOC", assemblyinfo.Barcode + ".pdf");
                if (DirectoryHelper.IsExistDirectory(pxmpath))
                {
                    foreach (KeyValuePair<string, string> machining in DirectoryHelper.GetDirInfo(pxmpath))
                    {
                        foreach (KeyValuePair<string, string> timestamp in DirectoryHelper.GetDirInfo(machining.Key))
                        {
                            foreach (KeyValuePair<string, string> filepath in FileHelper.GetAllFile(timestamp.Key, "*.*"))
                            {
                                // PNG files are neither parsed nor copied.
                                if (Path.GetExtension(filepath.Key).ToLower() == ".png") continue;
                                if (filepath.Value == assemblyinfo.Barcode)
                                {
                                    listNCT.Add(filepath);
                                    //解析文件
                                    if (machining.Value + "\\" + timestamp.Value == mcahName)
                                    {
                                        // Each file's parse is wrapped on its own, so one bad mpr
                                        // adds a message and the other files are still handled.
                                        try
                                        {
                                            if (Path.GetExtension(filepath.Key).ToLower() == ".mpr")
                                            {
                                                PartPxmList = PartPxmList + "," + getLanleVikPxmdrFxmString(assemblyinfo, filepath.Key, timestamp.Value, false);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            mse = mse + "mpr解析错误！！" + filepath.Key + ex.Message;
                                        }
                                    }
                                    // Files in the folder pair that equals mPR220 are parsed with
                                    // the last argument true. The returned string is not used
                                    // here.
                                    if (machining.Value + "\\" + timestamp.Value == mPR220)
                                    {
                                        try
                                        {
                                            if (Path.GetExtension(filepath.Key).ToLower() == ".mpr")
                                            {
                                                getLanleVikPxmdrFxmString(assemblyinfo, filepath.Key, timestamp.Value, true);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            mse = mse + "mpr解析错误！！" + filepath.Key + ex.Message;
                                        }
                                    }
                                }
                                else if (filepath.Value == order + "2" + ncCodeNew.Substring(1))
                                {
                                    listNCB.Add(filepath);
                                }
                            }
                        }
                    }
                }
                #endregion
                // These aggregate fields are cleared before the loops below fill them, because
                // later steps only append to them.
                assemblyinfo.TagGroove = "";
                assemblyinfo.HasDrill = false;
                assemblyinfo.Cif04 = "0";
                assemblyinfo.ALLISPassTrough = "";
                assemblyinfo.ALLGrooveSurface = "";
                assemblyinfo.ALLGrooveEdge = "";
                assemblyinfo.ALLGrooveDistance = "";
                assemblyinfo.ALLGrooveWI = "";
                assemblyinfo.ALLGrooveDE = "";

                // Table 4 rows whose ID equals this PartId, sorted by IP_X and then IP_Y. The sort
                // fixes the order of the added Details and the numbering of V grooves in the test
                // dictionary.
                var detailSelect = ds.Tables[4].Select(string.Format("ID={0}", assemblyinfo.PartId)).OrderBy(i => i["IP_X"]).ThenBy(i => i["IP_Y"]);
                // V grooves for the merge script, keyed by the running groove number as text ("1",
                // "2", …). Each value is an expando holding coordinates and sizes.
                var test = new Dictionary<string, object>();
                // The panel size is used to measure each hole's distance to the edges. When
                // Matgrid is "2" the length and width swap: Fleng 800 and Fwidth 400 give sizeX
                // 400 and sizeY 800.
                var sizeX = decimal.Parse((assemblyinfo.Fleng).ToString());
                var sizeY = decimal.Parse((assemblyinfo.Fwidth).ToString());
                var sizeZ = decimal.Parse((assemblyinfo.Fthk).ToString());
                if (assemblyinfo.Matgrid.Trim() == "2")
                {
                    sizeY = decimal.Parse((assemblyinfo.Fleng).ToString());
                    sizeX = decimal.Parse((assemblyinfo.Fwidth).ToString());
                }
                // Despite its name, this ends up as the largest drill diameter and is stored in
                // MaxDia.
                var grooveDE = (float)0;
                var hasGrooveV = false;//v槽
                var hasGrooveH = false;
                // Counts per edge and per face, copied onto assemblyinfo after the loop. Which
                // edge feeds which counter is set by the branches below.
                var DrillHxnCnt = 0;
                var DrillHynCnt = 0;
                var DrillHxpCnt = 0;
                var DrillHypCnt = 0;
                var DrillVtCnt = 0;
                var DrillVbCnt = 0;
                var Drill15mmCnt = 0;
                var Drill20mmCnt = 0;
                var DrillL15mmCnt = 0;
                var DrillR20mmCnt = 0;
                //缩回钻单
                var HasGrcutHxn = false;
                var HasGrcutHyn = false;
                var HasGrcutHxp = false;
                var HasGrcutHyp = false;
                var HasDrill40mm1 = false;
                var HasDrill40mm2 = false;
                var HasDrill40mm3 = false;
                var HasDrill40mm4 = false;
                //4个方向最短1的状态
                string Drill40mm1 = "N";
                string Drill40mm2 = "N";
                string Drill40mm3 = "N";
                string Drill40mm4 = "N";
                // Numbers V grooves from 1 in loop order; the number is also the key in test.
                var mgHy = 0;
                var grName = string.Empty;
                // Distinct drill diameters as "V<dia>,"; both ORTYPE branches add the same token.
                // Diameters 8, 5, 8 give "V8,V5,", which is stored in ALLDrill1.
                var hasZeroLineDrillH = "";

                foreach (var detail in detailSelect)
                {
                    // Every table 4 row becomes a detail, whatever kind of machining it is, before
                    // the row is classified below.
                    BomDetailCreateDto detaildetail = new BomDetailCreateDto();
                    detaildetail.PartId = assemblyinfo.PartId;
                    detaildetail.WGTYPE = int.Parse(detail["WGTYPE"].ToString());
                    detaildetail.WGNAME = detail["WGNAME"].ToString();
                    detaildetail.ORTYPE = detail["ORTYPE"].ToString();
                    detaildetail.OR_Z = detail["OR_Z"].ToString().CastTo<float>(0);
                    detaildetail.OR_Y = detail["OR_Y"].ToString().CastTo<float>(0);
                    detaildetail.OR_X = detail["OR_X"].ToString().CastTo<float>(0);
                    detaildetail.NAME1 = detail["NAME1"].ToString().Trim();
                    detaildetail.MACHINING = detail["MACHINING"].ToString().CastTo<int>(0);
                    detaildetail.MACH_CLASS = detail["MACH_CLASS"].ToString().CastTo<int>(0);
                    detaildetail.LENGTH = detail["LENGTH"].ToString().CastTo<float>(0);
                    detaildetail.CNT = detail["CNT"].ToString().CastTo<int>(0);
                    detaildetail.DE = detail["DE"].ToString().CastTo<float>(0);
                    detaildetail.DIA = detail["DIA"].ToString().CastTo<float>(0);
                    detaildetail.DIFFTYPE = detail["DIFFTYPE"].ToString().CastTo<int>(0);
                    detaildetail.INFO2 = detail["INFO2"].ToString().Trim();
                    detaildetail.INFO1 = detail["INFO1"].ToString().Trim();
                    detaildetail.EP_Z = detail["EP_Z"].ToString().CastTo<float>(0);
                    detaildetail.IP_Z = detail["IP_Z"].ToString().CastTo<float>(0);
                    // Start and end X/Y are rounded to one decimal, parsed with the current
                    // culture's number format.
                    detaildetail.IP_X = float.Parse(Math.Round(double.Parse(detail["IP_X"].ToString().Trim()), 1).ToString());
                    detaildetail.IP_Y = float.Parse(Math.Round(double.Parse(detail["IP_Y"].ToString().Trim()), 1).ToString());
                    detaildetail.EP_X = float.Parse(Math.Round(double.Parse(detail["EP_X"].ToString().Trim()), 1).ToString());
                    detaildetail.EP_Y = float.Parse(Math.Round(double.Parse(detail["EP_Y"].ToString().Trim()), 1).ToString());
                    detaildetail.OrderId = assemblyinfo.OrderId;
                    Details.Add(detaildetail);

                    // Drill rows: MACHINING "1" with a diameter above 1.
                    if (detail["MACHINING"].ToString().Trim() == "1" && decimal.Parse(detail["DIA"].ToString().Trim()) > 1)
                    {
                        assemblyinfo.HasDrill = true;
                        // Keeps the largest diameter seen so far.
                        grooveDE = float.Parse(detail["DIA"].ToString().Trim()) > grooveDE ? float.Parse(detail["DIA"].ToString().Trim()) : grooveDE;
                        // Distances from the hole's start point to the four edges, rounded to 4
                        // places. The smallest one picks the edge. For example, on a 600×400
                        // panel, IP (590, 200) gives hxp 10, hxn 590, hyp 200, hyn 200, so the hxp
                        // branch runs.
                        var H_hyn = Math.Round( Math.Abs((decimal)FormatHelper.FormatFloat(detail["IP_Y"].ToString().Trim()) - 0), 4);
                        var H_hxp = Math.Round( Math.Abs((decimal)FormatHelper.FormatFloat(detail["IP_X"].ToString().Trim()) - sizeX), 4);
                        var H_hyp = Math.Round( Math.Abs((decimal)FormatHelper.FormatFloat(detail["IP_Y"].ToString().Trim()) - sizeY), 4);
                        var H_hxn = Math.Round( Math.Abs((decimal)FormatHelper.FormatFloat(detail["IP_X"].ToString().Trim()) - 0), 4);
                        var H_hgmin = Math.Min(Math.Min(H_hxp, H_hxn), Math.Min(H_hyp, H_hyn));
                        if (detail["ORTYPE"].ToString().Trim() == "H")
                        {
                            if (hasZeroLineDrillH.IndexOf("V" + detail["DIA"].ToString().Trim()+",") < 0)
                            {
                                hasZeroLineDrillH = hasZeroLineDrillH + ("V" + detail["DIA"].ToString().Trim() + ",");
                            }

                        }
                        else
                        {
                            if (hasZeroLineDrillH.IndexOf("V" + detail["DIA"].ToString().Trim() + ",") < 0)
                            {
                                hasZeroLineDrillH = hasZeroLineDrillH + ("V" + detail["DIA"].ToString().Trim() + ",");
                            }
                        }
                        //孔内容
                        if (H_hxp == H_hgmin)
                        {
                            if (detail["ORTYPE"].ToString().Trim() == "H")
                            {
                                hasGrooveH = true;
                                DrillHxnCnt++;
                            }
                            else if (detail["ORTYPE"].ToString().Trim() == "V")
                            {
                                // Diameter buckets are above 20, exactly 20, exactly 15 and below
                                // 15. A diameter between 15 and 20 lands in none of them.
                                if (decimal.Parse(detail["DIA"].ToString().Trim()) > 20)
                                {
                                    DrillR20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                {
                                    Drill20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                {
                                    Drill15mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) < 15)
                                {
                                    DrillL15mmCnt++;
                                }
                                // A vertical hole is bottom-face when IP_Z is nearer 0 than sizeZ,
                                // otherwise top-face. An equal distance counts as top.
                                if (Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - sizeZ) > Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - 0))
                                {
                                    DrillVbCnt++;
                                }
                                else
                                {
                                    DrillVtCnt++;
                                }
                                // A vertical hole 40 or more from its nearest edge sets Cif04 to
                                // "1", and it stays "1" for the rest of the loop. A nearer hole
                                // marks this edge slot and updates its 15/20 state.
                                if (H_hxp >= 40)
                                {
                                    assemblyinfo.Cif04 = "1";
                                }
                                else
                                {
                                    HasDrill40mm2 = true;
                                    if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                    {
                                        if (Drill40mm2 == "Y15") Drill40mm2 = "Y";
                                        else if (Drill40mm2 == "N")
                                            Drill40mm2 = "Y20";
                                    }
                                    else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                    {
                                        if (Drill40mm2 == "Y20") Drill40mm2 = "Y";
                                        else if (Drill40mm2 == "N")
                                            Drill40mm2 = "Y15";
                                    }
                                }
                            }

                        }
                        else if (H_hyp == H_hgmin)
                        {
                            if (detail["ORTYPE"].ToString().Trim() == "H")
                            {
                                DrillHynCnt++;
                                hasGrooveH = true;
                            }
                            else if (detail["ORTYPE"].ToString().Trim() == "V")
                            {
                                if (decimal.Parse(detail["DIA"].ToString().Trim()) > 20)
                                {
                                    DrillR20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                {
                                    Drill20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                {
                                    Drill15mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) < 15)
                                {
                                    DrillL15mmCnt++;
                                }
                                if (Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - sizeZ) > Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - 0))
                                {
                                    DrillVbCnt++;
                                }
                                else
                                {
                                    DrillVtCnt++;
                                }
                                if (H_hyp >= 40)
                                {
                                    assemblyinfo.Cif04 = "1";
                                }
                                else
                                {
                                    HasDrill40mm3 = true;
                                    if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                    {
                                        if (Drill40mm3 == "Y15") Drill40mm3 = "Y";
                                        else if (Drill40mm3 == "N")
                                            Drill40mm3 = "Y20";
                                    }
                                    else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                    {
                                        if (Drill40mm3 == "Y20") Drill40mm3 = "Y";
                                        else if (Drill40mm3 == "N")
                                            Drill40mm3 = "Y15";
                                    }
                                }
                            }

                        }
                        else if (H_hxn == H_hgmin)
                        {
                            if (detail["ORTYPE"].ToString().Trim() == "H")
                            {
                                DrillHxpCnt++;
                                hasGrooveH = true;
                            }
                            else if (detail["ORTYPE"].ToString().Trim() == "V")
                            {
                                if (decimal.Parse(detail["DIA"].ToString().Trim()) > 20)
                                {
                                    DrillR20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                {
                                    Drill20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                {
                                    Drill15mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) < 15)
                                {
                                    DrillL15mmCnt++;
                                }
                                if (Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - sizeZ) > Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - 0))
                                {
                                    DrillVbCnt++;
                                }
                                else
                                {
                                    DrillVtCnt++;
                                }
                                if (H_hxn >= 40)
                                {
                                    assemblyinfo.Cif04 = "1";
                                }
                                else
                                {
                                    HasDrill40mm4 = true;
                                    if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                    {
                                        if (Drill40mm4 == "Y15") Drill40mm4 = "Y";
                                        else if (Drill40mm4 == "N")
                                            Drill40mm4 = "Y20";
                                    }
                                    else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                    {
                                        if (Drill40mm4 == "Y20") Drill40mm4 = "Y";
                                        else if (Drill40mm4 == "N")
                                            Drill40mm4 = "Y15";
                                    }
                                }
                            }

                        }
                        else if (H_hyn == H_hgmin)
                        {
                            if (detail["ORTYPE"].ToString().Trim() == "H")
                            {
                                DrillHypCnt++;
                                hasGrooveH = true;
                            }
                            else if (detail["ORTYPE"].ToString().Trim() == "V")
                            {
                                if (decimal.Parse(detail["DIA"].ToString().Trim()) > 20)
                                {
                                    DrillR20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                {
                                    Drill20mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                {
                                    Drill15mmCnt++;
                                }
                                else if (decimal.Parse(detail["DIA"].ToString().Trim()) < 15)
                                {
                                    DrillL15mmCnt++;
                                }
                                if (Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - sizeZ) > Math.Abs(decimal.Parse(detail["IP_Z"].ToString().Trim()) - 0))
                                {
                                    DrillVbCnt++;
                                }
                                else
                                {
                                    DrillVtCnt++;
                                }
                                if (H_hyn >= 40)
                                {
                                    assemblyinfo.Cif04 = "1";
                                }
                                else
                                {
                                    HasDrill40mm1 = true;
                                    if (decimal.Parse(detail["DIA"].ToString().Trim()) == 20)
                                    {
                                        if (Drill40mm1 == "Y15") Drill40mm1 = "Y";
                                        else if (Drill40mm1 == "N")
                                            Drill40mm1 = "Y20";
                                    }
                                    else if (decimal.Parse(detail["DIA"].ToString().Trim()) == 15)
                                    {
                                        if (Drill40mm1 == "Y20") Drill40mm1 = "Y";
                                        else if (Drill40mm1 == "N")
                                            Drill40mm1 = "Y15";
                                    }
                                }
                            }
                        }
                    }
                    else if (detail["MACHINING"].ToString().Trim() == "2")
                    {
                        if (detail["ORTYPE"].ToString().Trim() == "V")
                        {
                            hasGrooveV = true;
                            mgHy++;
                            // Face B when IP_Z is nearer 0 than sizeZ, otherwise face T, using the
                            // same rule as vertical holes.
                            if (Math.Abs((decimal)FormatHelper.FormatFloat(detail["IP_Z"].ToString().Trim()) - sizeZ) > Math.Abs((decimal)FormatHelper.FormatFloat(detail["IP_Z"].ToString().Trim()) - 0))
                            {

                                grName = "B";
                            }
                            else
                            {
                                grName = "T";
                            }
                            var obj = new ExpandoObject() as IDictionary<string, object>;

                            //取值
                            var ip_x = Math.Round((decimal)FormatHelper.FormatFloat(detail["IP_X"].ToString().Trim()), 4);
                            var ip_y = Math.Round((decimal)FormatHelper.FormatFloat(detail["IP_Y"].ToString().Trim()), 4);
                            var ip_z = Math.Round((decimal)FormatHelper.FormatFloat(detail["IP_Z"].ToString().Trim()), 4);
                            var ep_x = Math.Round((decimal)FormatHelper.FormatFloat(detail["EP_X"].ToString().Trim()), 4);
                            var ep_y = Math.Round((decimal)FormatHelper.FormatFloat(detail["EP_Y"].ToString().Trim()), 4);
                            var ep_z = Math.Round((decimal)FormatHelper.FormatFloat(detail["EP_Z"].ToString().Trim()), 4);
                            var dia = Math.Round((decimal)FormatHelper.FormatFloat(detail["DIA"].ToString().Trim()), 1);
                            var de = Math.Round((decimal)FormatHelper.FormatFloat(detail["DE"].ToString().Trim()), 1);

                            #region 缩回钻单 20*6 hy直段有一处
                            // The start and end points are normalised so that spx/spy hold the
                            // smaller and epx/epy the larger coordinate. This way the merge script
                            // sees every groove in the same direction, whichever way it was cut.
                            obj.Add("grName", grName);
                            obj.Add("spx", Math.Min(ip_x, ep_x));
                            obj.Add("spy", Math.Min(ip_y, ep_y));
                            obj.Add("spz", ip_z);
                            obj.Add("epx", Math.Max(ip_x, ep_x));
                            obj.Add("epy", Math.Max(ip_y, ep_y));
                            obj.Add("epz", ep_z);
                            obj.Add("wI", dia);
                            obj.Add("dE", de);
                            obj.Add("sizeX", sizeX);
                            obj.Add("sizeY", sizeY);
                            obj.Add("sizeZ", sizeZ);
                            // A groove with width 21 and depth 9.5 is left out of test, but it
                            // still sets hasGrooveV and uses up a number. So with three grooves
                            // where the second is 21×9.5, the keys are "1" and "3".
                            if (dia != 21 || de != 9.5m)
                            {
                                test.Add(mgHy.ToString(), obj);
                            }
                            #endregion

                        }
                        else if (detail["ORTYPE"].ToString().Trim() == "H")
                        {
                            var ip_x = Math.Round((decimal)FormatHelper.FormatFloat(detail["IP_X"].ToString().Trim()), 4);
                            var ip_y = Math.Round((decimal)FormatHelper.FormatFloat(detail["IP_Y"].ToString().Trim()), 4);
                            var ip_z = Math.Round((decimal)FormatHelper.FormatFloat(detail["IP_Z"].ToString().Trim()), 4);
                            var ep_x = Math.Round((decimal)FormatHelper.FormatFloat(detail["EP_X"].ToString().Trim()), 4);
                            var ep_y = Math.Round((decimal)FormatHelper.FormatFloat(detail["EP_Y"].ToString().Trim()), 4);
                            var ep_z = Math.Round((decimal)FormatHelper.FormatFloat(detail["EP_Z"].ToString().Trim()), 4);
                            var dia = Math.Round((decimal)FormatHelper.FormatFloat(detail["DIA"].ToString().Trim()), 1);
                            var de = Math.Round((decimal)FormatHelper.FormatFloat(detail["DE"].ToString().Trim()), 1);
                            // A groove with constant X lies along Y. It sets HasGrcutHxn when it
                            // is within half the width of the x = sizeX edge, otherwise
                            // HasGrcutHxp. With sizeX 600, ip_x 550 gives 50 ≤ 300, so Hxn; ip_x
                            // 50 gives 550 > 300, so Hxp.
                            if (ip_x - ep_x == 0)
                            {
                                if (Math.Abs(sizeX - ip_x) <= sizeX / 2)
                                {
                                    HasGrcutHxn = true;
                                }
                                else
                                {
                                    HasGrcutHxp = true;
                                }
                            }
                            else if (ip_y - ep_y == 0)
                            {
                                hasGrooveH = true;
                                if (Math.Abs(sizeY - ip_y) <= sizeY / 2)
                                {
                                    HasGrcutHyn = true;
                                }
                                else
                                {
                                    HasGrcutHyp = true;
                                }
                            }
                        }
                    }
                    else if (detail["MACHINING"].ToString().Trim() == "0" || detail["MACHINING"].ToString().Trim() == "3" || detail["MACHINING"].ToString().Trim() == "4")
                    {
                        assemblyinfo.ALLDrill2 = assemblyinfo.ALLDrill2 + detail["IP_X"].ToString().Trim() + "*" + detail["IP_Y"].ToString() + ",";
                    }
                }
                // Collects messages from the analysis stage; they are added to mse only after the
                // stage ends.
                string col = "";
                // When no merge rule is set, the whole groove stage is skipped and TagGroove and
                // the ALLGroove fields stay empty.
                if (!string.IsNullOrWhiteSpace(mergeGrooveRule))
                {
                    try
                    {
                        var script = _scriptService.VarLoadCode(mergeGrooveRule);
                        if (test.Count > 0)
                        {
                            var test_List = new Dictionary<string, object>();
                            // The merge script runs only when there are two or more grooves, and
                            // its result must be a Dictionary<string, object>. A single groove is
                            // passed on unchanged.
                            if (test.Count > 1)
                            {
                                test_List = (Dictionary<string, object>)script.ExecuteScript(test);
                            }
                            else
                            {
                                test_List = test;
                            }
                            var list_T = new List<object>();
                            var list_B = new List<object>();
                            //执行槽特性分析 
                            if (!string.IsNullOrWhiteSpace(analysisOfGrooveRule))
                            {
                                try
                                {
                                    var script1 = _scriptService.VarLoadCode(analysisOfGrooveRule);
                                    // Each merged groove is read through dynamic, so the script's
                                    // output must expose grName; anything other than "T" is
                                    // treated as back face.
                                    foreach (dynamic groove in test_List.Values)
                                    {
                                        if (groove.grName == "T") list_T.Add(groove); else list_B.Add(groove);
                                    }

                                    if (list_T.Count > 0)
                                    {
                                        // TagGroove ends up as 正面槽 for front grooves only, 反面槽 for
                                        // back only, or 双面槽 when both faces have grooves. The last
                                        // check overrides the two before it.
                                        assemblyinfo.TagGroove = "正面槽";
                                        foreach (dynamic text_T1 in list_T)
                                        {
                                            var reuslt = script1.ExecuteScript(text_T1);
                                            textList.Add(reuslt);
                                        }
                                    }
                                    if (list_B.Count > 0)
                                    {
                                        assemblyinfo.TagGroove = "反面槽";
                                        foreach (dynamic text_B1 in list_B)
                                        {
                                            var reuslt = script1.ExecuteScript(text_B1);
                                            textList.Add(reuslt);
                                        }
                                    }
                                    if (list_T.Count>0 && list_B.Count>0)
                                    {
                                        assemblyinfo.TagGroove = "双面槽";
                                    }
                                }
                                catch
                                {
                                    col = col + " 槽特性分析有语法错误！";
                                }
                            }
                            else
                            {
                                col = col + " 槽特性分析未配置！";
                            }
                            // Each analysis result must expose msg, grName, isPassTrough, Edge,
                            // Distance, dE and wI. Front results come first, then back. For
                            // example, a front through groove with Edge 1, Distance 30, dE 8, wI 6
                            // adds "通槽,", "1边正面,", "1,", "30,", "8*6,", "8," to the six fields in
                            // step.
                            foreach (dynamic setText in textList)
                            {
                                col = col + setText.msg;

                                if (setText.grName == "T")
                                {
                                    assemblyinfo.ALLISPassTrough = assemblyinfo.ALLISPassTrough + (setText.isPassTrough ? "通槽" : "盲槽") + ",";
                                    assemblyinfo.ALLGrooveSurface = assemblyinfo.ALLGrooveSurface + setText.Edge.ToString() + "边" + "正面,";
                                    assemblyinfo.ALLGrooveEdge = assemblyinfo.ALLGrooveEdge + setText.Edge.ToString() + ",";
                                    assemblyinfo.ALLGrooveDistance = assemblyinfo.ALLGrooveDistance + setText.Distance.ToString() + ",";
                                    assemblyinfo.ALLGrooveWI = assemblyinfo.ALLGrooveWI + setText.dE.ToString() + "*" + setText.wI.ToString() + ",";
                                    assemblyinfo.ALLGrooveDE = assemblyinfo.ALLGrooveDE + setText.dE.ToString() + ",";
                                }
                                else
                                {
                                    assemblyinfo.ALLISPassTrough = assemblyinfo.ALLISPassTrough + (setText.isPassTrough ? "通槽" : "盲槽") + ",";
                                    assemblyinfo.ALLGrooveSurface = assemblyinfo.ALLGrooveSurface + setText.Edge.ToString() + "边" + "反面,";
                                    assemblyinfo.ALLGrooveEdge = assemblyinfo.ALLGrooveEdge + setText.Edge.ToString() + ",";
                                    assemblyinfo.ALLGrooveDistance = assemblyinfo.ALLGrooveDistance + setText.Distance.ToString() + ",";
                                    assemblyinfo.ALLGrooveWI = assemblyinfo.ALLGrooveWI + setText.dE.ToString() + "*" + setText.wI.ToString() + ",";
                                    assemblyinfo.ALLGrooveDE = assemblyinfo.ALLGrooveDE + setText.dE.ToString() + ",";
                                }
                            }
                        }
                        // Analysis messages are added to mse only when the stage ends without an
                        // exception.
                        if (!string.IsNullOrWhiteSpace(col))
                        {
                            mse = mse + col;
                        }
                    }
                    catch
                    {
                        // This message replaces the contents of mse rather than adding to it, so
                        // earlier mpr messages are dropped.
                        mse = "槽合并规则有语法错误";
                    }
                }

                // DrillType is 2 when vertical holes exist on both faces, 1 for one face only, 3
                // for horizontal holes only, and 0 when there are none.
                if (DrillVtCnt > 0 && DrillVbCnt > 0)
                {
                    assemblyinfo.DrillType = 2;
                }
                else if (DrillVtCnt > 0 || DrillVbCnt > 0)
                {
                    assemblyinfo.DrillType = 1;
                }
                else if (DrillHxnCnt > 0 || DrillHynCnt > 0 || DrillHxpCnt > 0 || DrillHypCnt > 0)
                {
                    assemblyinfo.DrillType = 3;
                }
                else
                {
                    assemblyinfo.DrillType = 0;
                }
                assemblyinfo.ALLDrill1 = hasZeroLineDrillH;
                assemblyinfo.HasGrooveV = hasGrooveV;
                assemblyinfo.IsHY = hasGrooveH;
                assemblyinfo.MaxDia = grooveDE;
                assemblyinfo.DrillHxnCnt = DrillHxnCnt;
                assemblyinfo.DrillHynCnt = DrillHynCnt;
                assemblyinfo.DrillHxpCnt = DrillHxpCnt;
                assemblyinfo.DrillHypCnt = DrillHypCnt;
                assemblyinfo.DrillVtCnt = DrillVtCnt;
                assemblyinfo.DrillVbCnt = DrillVbCnt;

                assemblyinfo.HasGrcutHxn = HasGrcutHxn;
                assemblyinfo.HasGrcutHyn = HasGrcutHyn;
                assemblyinfo.HasGrcutHxp = HasGrcutHxp;
                assemblyinfo.HasGrcutHyp = HasGrcutHyp;

                assemblyinfo.Drill15mmCnt = Drill15mmCnt;
                assemblyinfo.Drill20mmCnt = Drill20mmCnt;
                assemblyinfo.DrillL15mmCnt = DrillL15mmCnt;
                assemblyinfo.DrillR20mmCnt = DrillR20mmCnt;

                assemblyinfo.HasDrill40mm1 = HasDrill40mm1;
                assemblyinfo.HasDrill40mm2 = HasDrill40mm2;
                assemblyinfo.HasDrill40mm3 = HasDrill40mm3;
                assemblyinfo.HasDrill40mm4 = HasDrill40mm4;
                assemblyinfo.Drill40mm1 = Drill40mm1;
                assemblyinfo.Drill40mm2 = Drill40mm2;
                assemblyinfo.Drill40mm3 = Drill40mm3;
                assemblyinfo.Drill40mm4 = Drill40mm4;
                var ids = "";

                // The fingerprint starts with the values of the assemblyinfo properties named in
                // areaDataList, joined with commas in the order GetProperties returns them, with
                // null written as empty. Because this runs after the statistics above are written,
                // any change to those statistics changes the barcode.
                foreach (var info in assemblyinfo.GetType().GetProperties())
                {
                    if (areaDataList.Contains(info.Name))
                    {
                        var value = info.GetValue(assemblyinfo);
                        if (ids == "")
                        {
                            ids = (value == null ? "" : value.ToString());
                        }
                        else
                        {
                            ids = ids + "," + (value == null ? "" : value.ToString());
                        }
                    }
                }
                //添加硬件
                if (areaDataList.Contains("HardwareInfo"))
                {
                    ids = ids + PartPartList;
                }
                var barcode = "";
                // A random default; both branches below replace checksum again.
                var partCode = Guid.NewGuid();
                var checksum = MD5Helper.GetStrMd5_16X(partCode.ToString());
                // Child barcodes are added only when Info9 is "1" and ChildInfo is configured.
                // Children are the parts whose Info8 equals this PartId, sorted by barcode so the
                // order is stable.
                if (assemblyinfo.Info9 == "1" && areaDataList.Contains("ChildInfo"))
                {
                    foreach (var part in parts.Where(n => n.Info8 == assemblyinfo.PartId).OrderBy(m => m.Barcode))
                    {
                        PartChildList = PartChildList + "," + part.Barcode;
                    }
                    ids = ids + PartChildList;
                }

                // The version is appended with no separator, then the mpr text is added. Changing
                // CheckSumVersion therefore changes every barcode.
                ids = ids + bomCheckSumSet.CheckSumVersion;
                ids += PartPxmList;
                // The barcode is an MD5-based hash of the fingerprint, so parts with the same
                // configured values, hardware, children, version and mpr text get the same
                // barcode.
                barcode = MD5Helper.GetStrMd5_16X(ids);
                // With PDM the part code comes from GetCheckSum, using the new barcode, the order,
                // TEXT1 and the checksum set. Without PDM it is a hash of a fresh GUID, so it
                // differs on every import.
                if (isPDM)
                {
                    checksum = await GetCheckSum(barcode, order, assemblyinfo.TEXT1, bomCheckSumSet);
                }
                else
                {
                    partCode = Guid.NewGuid();
                    checksum = MD5Helper.GetStrMd5_16X(partCode.ToString());
                }

                //加载pdf
                if (FileHelper.IsExistFile(pdfpath))
                {
                    // pdfpath was built from the old barcode, which is replaced here by the new
                    // one. Any existing file at the target is overwritten.
                    string pdfpaths = pdfpath.Replace(assemblyinfo.Barcode, barcode);
                    FileHelper.CopyFile(pdfpath, pdfpaths, true);
                }
                if (listNCT.Count > 0)
                {
                    // NC copies are named "<barcode>_T". A file whose name already equals that is
                    // not copied onto itself.
                    assemblyinfo.CncBarcode1 = barcode + "_T";
                    foreach (var output in listNCT)
                    {
                        string sourceFile = output.Key;
                        string outputFile = sourceFile.Replace(output.Value, assemblyinfo.CncBarcode1);
                        if (output.Value.Trim() != assemblyinfo.CncBarcode1.Trim())
                        {
                            FileHelper.CopyFile(sourceFile, outputFile, true);
                        }
                    }
                }
                if (listNCB.Count > 0)
                {
                    // Back-side NC copies are named "<barcode>_B", with the same check against
                    // copying a file onto itself.
                    assemblyinfo.CncBarcode2 = barcode + "_B";
                    foreach (var output in listNCB)
                    {
                        string sourceFile = output.Key;
                        string outputFile = sourceFile.Replace(output.Value, assemblyinfo.CncBarcode2);
                        if (output.Value.Trim() != assemblyinfo.CncBarcode2.Trim())
                        {
                            FileHelper.CopyFile(sourceFile, outputFile, true);
                        }
                    }

                }

                assemblyinfo.Checksum2 = bomCheckSumSet.CheckSumVersion;
                // The barcode is changed only here, after every path Replace above has used the
                // old value; moving this line earlier would break those renames.
                assemblyinfo.Barcode = barcode;

                assemblyinfo.PartCode = checksum;
            }
            else
            {
                // The else branch reports which input was blank, and assemblyinfo keeps its old
                // barcode.
                if (!string.IsNullOrWhiteSpace(order.Trim()))
                    mse = "NCNO为空,解析失败";
                else
                    mse = "订单号为空,文件解析失败";
            }
            return mse;
        }
    }
}
