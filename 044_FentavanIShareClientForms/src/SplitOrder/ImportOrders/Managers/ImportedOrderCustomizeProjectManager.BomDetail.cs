/*
 * Builds the bill-of-materials detail rows for one imported order row, and recursively for its
 * child parts, as ExpandoObject dictionaries whose keys all come from the template p and start as
 * empty strings. The row's lines come from its child parts, its board material, its grouped edge
 * banding and its grouped metal parts, each written into fixed MyCol keys, and are attached to
 * objtemp under "bomDetail". objtemp is appended to newDataTemp only when that list is not empty,
 * while the sub-BOMs of child parts and of cut S4 metal parts go into newDataTemp2. The hasS flag
 * is shared by reference across the whole recursion and is set once any material, edge or metal
 * code starts with "S"; nothing here clears it.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Fentavan.CustomizeProject.BomDatas;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
        /// <summary>
        /// Fills objtemp with the detail lines of row. p supplies only the key set, and order
        /// supplies every part, edge and metal part of the whole order, which are filtered here by
        /// row.Barcode or row.PartId. Throws when a child part count is not a whole multiple of
        /// row.Cnt.
        /// </summary>
        private void GetBomDetail(dynamic objtemp, List<object> newDataTemp, List<object> newDataTemp2, BomOrderCreateDto order, IDictionary<string, object> p, BomDataCreateDto row, ref bool hasS)
        {
            //按编码材质分组
            var list3 = order.MetalParts.GroupBy(n => new
            {
                n.CostType,
                n.OrderId,
                n.PriceIndex,
                n.PartId,
                n.CONID,
                n.ARTICLE_ID,
                n.COST_1,
                n.Color,
                n.LENGTH,
                n.WIDTH,
                n.THK,
                n.Info1,
                n.Info2,
                n.Info3,
                n.Info4,
                n.Info5,
                n.Info10,
            }).Select(n => new 
            {
                n.Key.CostType,
                n.Key.OrderId,
                n.Key.PriceIndex,
                n.Key.PartId,
                n.Key.CONID,
                n.Key.ARTICLE_ID,
                Cnt = n.Sum(i => i.Cnt),
                COST_1 = n.Key.COST_1 == 0 ? "" : n.Key.COST_1.ToString(),
                n.Key.Color,
                n.Key.LENGTH,
                n.Key.WIDTH,
                n.Key.THK,
                n.Key.Info1,
                n.Key.Info2,
                n.Key.Info3,
                n.Key.Info4,
                n.Key.Info5,
                n.Key.Info10,
            }).ToList();
            //按编码材质分组
            var list2 = order.Edges.GroupBy(n => new
            {
                n.OrderId,
                n.PartId,
                n.PRFID,
                n.PRFNAME,
                n.PrfCode,
                n.PRFHGT,
                n.PRFHGTFIN,
                n.PRFTHK,
                n.PRFCOL1,
                n.PRFCOL2
            }).Select(n => new
            {
                n.Key.OrderId,
                n.Key.PartId,
                n.Key.PRFID,
                n.Key.PRFNAME,
                n.Key.PrfCode,
                n.Key.PRFHGT,
                n.Key.PRFHGTFIN,
                n.Key.PRFTHK,
                n.Key.PRFCOL1,
                n.Key.PRFCOL2,
                PRFLEN = n.Sum(i => i.PRFLEN.CastTo<float>(0)),
                CONTLEN = n.Sum(i => i.CONTLEN.CastTo<float>(0))
            }).ToList();
            List<object> list = new List<object>();
            // Child parts point at their parent through Info8, which holds the parent's Barcode.
            var articleParts = order.Parts.Where(n => n.Info8 == row.Barcode);
            //部件/子部件(大板小板)
            foreach (var part in articleParts)
            {
                // Parts marked S9 get neither a line here nor a recursive sub-BOM.
                if (part.Info4 != "S9")
                {
                    // Two copies are built: part1 becomes this row's line, and obj_d1 becomes the
                    // container for the child's own sub-BOM.
                    dynamic part1 = new ExpandoObject();
                    IDictionary<string, object> dict = part1 as IDictionary<string, object>;
                    dynamic obj_d1 = new ExpandoObject();
                    IDictionary<string, object> dict_d1 = obj_d1 as IDictionary<string, object>;
                    foreach (var a in p.Keys)
                    {
                        dict.Add(a, "");
                        dict_d1.Add(a, "");
                    }

                    // A child count must divide evenly by the parent count, since the line stores
                    // the per-parent quantity. For example, part.Cnt 6 and row.Cnt 2 give "3",
                    // while 5 and 2 throw.
                    if (part.Cnt % row.Cnt != 0) throw new System.Exception("多部件编码合并异常，子部件有丢失！检查同规格材质不同加工的部件是否有做区分。");

                    dict["MyCol8"] = "B" + part.PartCode;
                    dict["MyCol41"] = "1";
                    dict["MyCol52"] = (part.Cnt / row.Cnt).ToString();
                    dict["MyCol66"] = "wcc" + part.Barcode;

                    dict_d1["MyCol8"] = "B" + part.PartCode;
                    dict_d1["MyCol41"] = "1";
                    dict_d1["MyCol52"] = (part.Cnt / row.Cnt).ToString();
                    dict_d1["MyCol66"] = "wcc" + part.Barcode;

                    // When TEXT2 begins with Y, MyCol78 takes the part's Info2 if it contains
                    // L002, the parent's Info2 if it contains L003, and "L001" otherwise.
                    if (!string.IsNullOrWhiteSpace(part.TEXT2) && part.TEXT2.Substring(0, 1) == "Y")
                    {
                        if (part.Info2.Contains("L002"))
                        {
                            dict["MyCol78"] = part.Info2;
                            dict_d1["MyCol78"] = part.Info2;
                        }
                        else if (part.Info2.Contains("L003"))
                        {
                            dict["MyCol78"] = row.Info2;
                            dict_d1["MyCol78"] = row.Info2;
                        }
                        else
                        {
                            dict["MyCol78"] = "L001";
                            dict_d1["MyCol78"] = "L001";
                        }
                    }

                    // The recursion treats the child as the row. Both output lists are
                    // newDataTemp2, so a child with its own lines lands in newDataTemp2 rather
                    // than newDataTemp.
                    GetBomDetail(obj_d1, newDataTemp2, newDataTemp2, order, p, part, ref hasS);

                    list.Add(part1);
                }
            }

            //大板
            if (!string.IsNullOrWhiteSpace(row.Matcode))
            {
                // IndexOf("S") == 0 means the material code starts with S, which marks the whole
                // run through hasS.
                if (row.Matcode.IndexOf("S") == 0)
                {
                    hasS = true;
                }
                dynamic material1 = new ExpandoObject();
                IDictionary<string, object> dict = material1 as IDictionary<string, object>;
                foreach (var a in p.Keys)
                {
                    dict.Add(a, "");
                }
                //_Material
                //1_MatCode 编码
                dict["MyCol8"] = row.Matcode;
                //3_Quantity 数量
                dict["MyCol41"] = "1";
                //5_RealTotalSpace 面积
                dict["MyCol52"] = row.Area.ToString();
                // Info5 is read as two numbers around "*" whose product divided by 1,000,000 is an
                // area; a leading "*" at index 0 skips this. If that area exceeds row.Area, the
                // quantity becomes the ratio: "2000*1000" gives 2, and with an Area of 1.5 the
                // quantity is "0.750". Otherwise Area stays as the quantity.
                if (!string.IsNullOrWhiteSpace(row.Info5) && row.Info5.IndexOf("*") > 0)
                {
                    decimal row_area = row.Area.CastTo<decimal>();
                    decimal cur_area = decimal.Parse(row.Info5.Split('*')[0]) * decimal.Parse(row.Info5.Split('*')[1]) / 1000000;
                    if (cur_area > row_area)
                    {
                        dict["MyCol52"] = (row_area / cur_area).ToString("0.000");
                    }
                }
                //15_Code 编码
                dict["MyCol66"] = row.Matcode;
                list.Add(material1);
            }

            // Only edges of this row's PartId are used. The quantity is the summed PRFLEN divided
            // by 1000, so 2500 gives "2.500".
            foreach (var prf in list2.Where(n => n.PartId == row.PartId))
            {
                if (!string.IsNullOrWhiteSpace(prf.PrfCode))
                {
                    if (prf.PrfCode.IndexOf("S") == 0)
                    {
                        hasS = true;

                    }
                    dynamic prf1 = new ExpandoObject();
                    IDictionary<string, object> dict = prf1 as IDictionary<string, object>;
                    foreach (var a in p.Keys)
                    {
                        dict.Add(a, "");
                    }

                    dict["MyCol8"] = prf.PrfCode;
                    dict["MyCol41"] = "1";
                    dict["MyCol52"] = (decimal.Parse(prf.PRFLEN.ToString()) / 1000).ToString("0.000");
                    dict["MyCol66"] = prf.PrfCode;

                    list.Add(prf1);
                }
            }

            // Uses the metal parts of this PartId except cost group 1002; entries with an empty
            // ARTICLE_ID are skipped.
            foreach (var it in list3.Where(n => n.PartId == row.PartId && n.COST_1 != "1002"))
            {
                if (!string.IsNullOrWhiteSpace(it.ARTICLE_ID))
                {
                    if (it.ARTICLE_ID.IndexOf("S") == 0)
                    {
                        hasS = true;
                    }
                    //部件
                    dynamic func1 = new ExpandoObject();
                    IDictionary<string, object> dict = func1 as IDictionary<string, object>;
                    foreach (var a in p.Keys)
                    {
                        dict.Add(a, "");
                    }
                    // For S4 rows with a positive LENGTH, the line points to a derived item. Its
                    // code is a hash of CONID, ARTICLE_ID, the three dimensions and the parent's
                    // PartCode (the Barcode for MyCol66), and its quantity is Info10. These are
                    // the same codes the S4 pass below gives the item it emits, so this parent
                    // line references that sub-BOM.
                    if (row.Info4 == "S4" && decimal.Parse(it.LENGTH.ToString()) > 0)
                    {
                        dict["MyCol8"] = "B" + MD5Helper.GetStrMd5_16X(it.CONID + it.ARTICLE_ID + it.LENGTH.ToString() + it.WIDTH.ToString() + it.THK.ToString() + row.PartCode);
                        dict["MyCol52"] = decimal.Parse(it.Info10).ToString("0.000");
                        dict["MyCol66"] = "wcc" + MD5Helper.GetStrMd5_16X(it.CONID + it.ARTICLE_ID + it.LENGTH.ToString() + it.WIDTH.ToString() + it.THK.ToString() + row.Barcode);
                    }
                    else
                    {
                        dict["MyCol8"] = it.ARTICLE_ID;
                        dict["MyCol52"] = it.Cnt.ToString("0.000");
                        dict["MyCol66"] = it.ARTICLE_ID;
                    }

                    dict["MyCol73"] = it.PriceIndex;
                    dict["MyCol41"] = "1";
                    dict["MyCol2"] = it.CostType;

                    list.Add(func1);
                }
            }

            // For each cut metal part, the S4 pass emits a separate item into newDataTemp2 whose
            // bomDetail holds the raw article and any extra entries parsed from Info1.
            if (row.Info4 == "S4")
            {
                foreach (var it in list3.Where(n => n.PartId == row.PartId && n.LENGTH > 0 && n.COST_1 != "1002"))
                {
                    if (!string.IsNullOrWhiteSpace(it.ARTICLE_ID))
                    {
                        if (it.ARTICLE_ID.IndexOf("S") == 0)
                        {
                            hasS = true;
                        }
                        //部件
                        dynamic func1 = new ExpandoObject();
                        // func2 is the derived S4 item that carries the hashed codes, and func1 is
                        // the raw article line nested under it.
                        dynamic func2 = new ExpandoObject();//S4
                        IDictionary<string, object> dict = func1 as IDictionary<string, object>;
                        IDictionary<string, object> dict1 = func2 as IDictionary<string, object>;
                        foreach (var a in p.Keys)
                        {
                            dict1.Add(a, "");
                            dict.Add(a, "");
                        }
                        List<object> func3; //bomDetail
                        dict1["MyCol8"] = "B" + MD5Helper.GetStrMd5_16X(it.CONID + it.ARTICLE_ID + it.LENGTH.ToString() + it.WIDTH.ToString() + it.THK.ToString() + row.PartCode);
                        dict1["MyCol41"] = "1";
                        dict1["MyCol52"] = decimal.Parse(it.Info10).ToString("0.000");
                        dict1["MyCol2"] = it.CostType;
                        dict1["MyCol66"] = "wcc" + MD5Helper.GetStrMd5_16X(it.CONID + it.ARTICLE_ID + it.LENGTH.ToString() + it.WIDTH.ToString() + it.THK.ToString() + row.Barcode);
                        dict1["MyCol73"] = it.PriceIndex;
                        dict["MyCol8"] = it.ARTICLE_ID;
                        dict["MyCol41"] = "1";
                        // The raw article quantity is per derived item: Cnt divided by Info10, so
                        // 6 and 2 give "3.000".
                        dict["MyCol52"] = (decimal.Parse(it.Cnt.ToString()) / decimal.Parse(it.Info10.ToString())).ToString("0.000");
                        dict["MyCol2"] = it.CostType;
                        dict["MyCol66"] = it.ARTICLE_ID;
                        dict["MyCol73"] = it.PriceIndex;

                        func3 = new List<object>();

                        //分条
                        dict1["bomDetail"] = func3;

                        func3.Add(func1);

                        // Info1 is a comma-separated list of code_quantity[_costType[_priceIndex]]
                        // entries, and it is read only when it holds at least one underscore.
                        if (it.Info1.Split('_').Length > 1)
                        {
                            var clipNumbers = it.Info1.Split(',');
                            foreach (var clipNumber in clipNumbers)
                            {
                                dynamic func4 = new ExpandoObject();
                                IDictionary<string, object> dict2 = func4 as IDictionary<string, object>;
                                foreach (var a in p.Keys)
                                {
                                    dict2.Add(a, "");
                                }
                                dict2["MyCol8"] = clipNumber.Split('_')[0];
                                dict2["MyCol52"] = decimal.Parse(clipNumber.Split('_')[1]).ToString("0.000");
                                dict2["MyCol41"] = "1";
                                dict2["MyCol2"] = clipNumber.Split('_').Length > 2 ? clipNumber.Split('_')[2] : "";
                                dict2["MyCol66"] = clipNumber.Split('_')[0];
                                // The price index is "2" for cost type 1001; otherwise it is the
                                // fourth field, or "0" when that field is absent.
                                dict2["MyCol73"] = (dict2["MyCol2"] as string) == "1001" ? "2" : (clipNumber.Split('_').Length > 3 ? clipNumber.Split('_')[3] : "0");
                                func3.Add(func4);
                            }

                        }
                        (func2 as IDictionary<string, object>)["bomDetail"] = func3;

                        // func3 already holds func1 at this point, so every item that reaches here
                        // is added.
                        if (func3.Count() > 0)
                        {
                            newDataTemp2.Add(func2);
                        }
                    }
                }
            }

            (objtemp as IDictionary<string, object>)["bomDetail"] = list;

            // A row without any detail line is left out of newDataTemp.
            if (list.Count() > 0)
            {
                newDataTemp.Add(objtemp);
            }
        }
    }
}
