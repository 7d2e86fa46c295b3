/*
 * Fills a JSON template with the data of a BomOrderCreateDto and returns the serialized text. It
 * always stamps header fields, then either adds the folder path (type 1) or rebuilds the
 * template's Data array from the order's parts and metal items. The first element of the
 * template's Data array acts as the column layout, so every generated row starts with exactly its
 * keys, all set to empty strings. Type 2 emits one order-level row whose nested bomDetail list
 * holds part rows and batch-summed items, and passes each part to GetBomDetail, which fills two
 * side lists appended at the end. Type 3 emits flat work-order rows plus derived rows for parts
 * marked S4, and any failure comes back as a text message rather than as an exception.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : 
         ITransientDependency
    {
        /// <summary>
        /// Returns the serialized JSON on success, or a message starting with the same error prefix
        /// when a parent part is missing or an exception occurs, so callers must inspect the text
        /// to tell the two apart. Within this method hasS is only ever set to true, so the caller's
        /// initial value is kept when no code starting with "S" is met.
        /// </summary>
        private string FullJson(string checkSumVersion,BomOrderCreateDto order, string jsonStr,int type, ref bool hasS)
        {
            // Holds the serialized result; each successful branch assigns it before the final
            // return.
            string str = string.Empty;
           
            // Everything sits in one try block, so a null text field, a null nullable flag or an
            // unparsable number becomes an error string instead of escaping to the caller.
            try
            {
                // Metal parts that agree on every listed attribute are merged into one item whose
                // Cnt is the sum of their counts; for example, two matching entries with Cnt 1 and
                // 2 become one item with Cnt 3. COST_1 is turned into text, with 0 mapped to "",
                // so later filters can compare it against "1002".
                var productDatas = order.MetalParts.GroupBy(n => new { n.CostType, n.OrderId, n.PriceIndex, n.PartId, n.CONID, n.ARTICLE_ID, n.COST_1, n.Color, n.LENGTH, n.WIDTH, n.THK, n.Info1, n.Info2, n.Info3, n.Info4, n.Info5, n.Info10})
                .Select(n => new { n.Key.CostType, n.Key.OrderId, n.Key.PriceIndex, n.Key.PartId, n.Key.CONID, n.Key.ARTICLE_ID, Cnt = n.Sum(i => i.Cnt), COST_1 = n.Key.COST_1 == 0 ? "" : n.Key.COST_1.ToString(), n.Key.Color, n.Key.LENGTH, n.Key.WIDTH, n.Key.THK, n.Key.Info1, n.Key.Info2, n.Key.Info3, n.Key.Info4, n.Key.Info5, n.Key.Info10 }).ToList();

                // Edges are merged the same way, with PRFLEN and CONTLEN converted through
                // CastTo<float> with 0 as the fallback before they are summed.
                var edges = order.Edges.GroupBy(n => new { n.OrderId, n.PartId, n.PRFID, n.PRFNAME, n.PrfCode, n.PRFHGT, n.PRFHGTFIN, n.PRFTHK, n.PRFCOL1, n.PRFCOL2 })
                   .Select(n => new { n.Key.OrderId, n.Key.PartId, n.Key.PRFID, n.Key.PRFNAME, n.Key.PrfCode, n.Key.PRFHGT, n.Key.PRFHGTFIN, n.Key.PRFTHK, n.Key.PRFCOL1, n.Key.PRFCOL2, PRFLEN = n.Sum(i => i.PRFLEN.CastTo<float>(0)), CONTLEN = n.Sum(i => i.CONTLEN.CastTo<float>(0)) }).ToList();
                // Newtonsoft deserializes nested objects into ExpandoObject and arrays into
                // List<object>, which is what the later cast of "Data" relies on.
                var dataItem = (JsonConvert.DeserializeObject<ExpandoObject>(jsonStr) as IDictionary<string, object>);
                // SN is a 17-digit local timestamp down to the millisecond.
                dataItem["SN"] = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                dataItem["Subject"] = order.OrderId;
                dataItem["User"] = order.User;
                // Type 1 needs only the header fields plus the folder path; the template's Data
                // array is serialized unchanged.
                if (type == 1)
                {
                    dataItem["FolderFullPath"] = order.FolderFullPath;
                    str = JsonConvert.SerializeObject(dataItem);
                    
                }
                else//物料数据
                {
                    // The first element of the template's Data array supplies the column names for
                    // every new row. If Data is missing, is not an array or is empty, this line
                    // throws and the call returns an error text.
                    var dtl = (dataItem["Data"] as List<object>)[0] as IDictionary<string, object>;

                    // detailList becomes the final Data array; edgeList and detailList2 are filled
                    // only through GetBomDetail and are appended after it.
                    var detailList = new List<object>();
                    var edgeList = new List<object>();
                    var detailList2 = new List<object>();

                    // xh is the running row number written to "xh". It goes up once per part
                    // whether or not that part yields a row, and again for each S4 detail row, so
                    // the numbers can have gaps.
                    int xh = 0;
                    {
                        // Only the first product is used. Without a product no rows are built, and
                        // Data ends up as the two side lists, which are then still empty.
                        var product = order.Products.FirstOrDefault();
                        if (product != null)
                        {
                            //订单产出合并
                            dynamic newrow = new ExpandoObject();
                            // newrow is the order-level output row; it is added to the output only
                            // in type 2.
                            var rowdt = newrow as IDictionary<string, object>;
                            // Copying every layout key with "" gives the row the template's full
                            // column set, even for columns this code never writes.
                            foreach (var key in dtl.Keys)
                            {
                                rowdt.Add(key, "");
                            }
                            // Split('-')[0] keeps the text before the first hyphen, e.g. "A100-3"
                            // gives "A100"; an id without a hyphen is used whole.
                            rowdt["MyCol8"] = product.OrderId.Split('-')[0];
                            rowdt["MyCol41"] = "1";//数据类型

                            rowdt["MyCol52"] = product.ProductCnt.ToString();//数量
                            rowdt["MyCol66"] = product.OrderId.Split('-')[0];
                            var bomDetailList = new List<object>();
                            foreach (var row in order.Parts)
                            {
                                xh++;
                                dynamic newrow2 = new ExpandoObject();


                                var rowdt2 = newrow2 as IDictionary<string, object>;

                                // newrow3 is a second row with the same header values in type 2;
                                // it is handed to GetBomDetail rather than added to a list here.
                                dynamic newrow3 = new ExpandoObject();
                                var rowdt3 = newrow3 as IDictionary<string, object>;
                                foreach (var key in dtl.Keys)
                                {
                                    rowdt2.Add(key, "");
                                    rowdt3.Add(key, "");
                                }

                                


                                //产出（订单生产单位）主表
                                if(type==2)
                                {
                                    // Type 2 takes only parts whose Info7 is "1".
                                    if (row.Info7 == "1")
                                    {
                                        // IndexOf("S") == 0 means the material code starts with
                                        // "S", which raises hasS for the caller.
                                        if (row.Matcode.IndexOf("S") == 0)
                                        {
                                            hasS = true;
                                        }

                                        rowdt2["MyCol8"] = "B" + row.PartCode;
                                        rowdt2["MyCol41"] = "1";//数据类型

                                        rowdt2["MyCol52"] = row.Cnt.ToString();//数量

                                        // The barcode gets the "wcc" prefix, the same prefix the
                                        // type 3 rows use in MyCol60 and MyCol61.
                                        rowdt2["MyCol66"] ="wcc"+row.Barcode;//条码
                                                                        //工单主表
                                        rowdt3["MyCol8"] = "B" + row.PartCode;
                                        rowdt3["MyCol41"] = "1";//数据类型

                                        rowdt3["MyCol52"] = row.Cnt.ToString();//数量

                                        rowdt3["MyCol66"] ="wcc"+ row.Barcode;//条码

                                        // A non-whitespace TEXT2 has at least one character, so
                                        // Substring(0, 1) cannot fail. Only a leading "Y" sets
                                        // MyCol78: Info2 is kept when it contains L002 or L003,
                                        // and anything else falls back to "L001".
                                        if (!string.IsNullOrWhiteSpace(row.TEXT2) && row.TEXT2.Substring(0, 1) == "Y")
                                        {
                                            if (row.Info2.Contains("L002"))
                                            {
                                                rowdt2["MyCol78"] = row.Info2;
                                                rowdt3["MyCol78"] = row.Info2;
                                            }
                                            else if (row.Info2.Contains("L003"))
                                            {
                                                rowdt2["MyCol78"] = row.Info2;
                                                rowdt3["MyCol78"] = row.Info2;
                                            }
                                            else
                                            {
                                                rowdt2["MyCol78"] = "L001";
                                                rowdt3["MyCol78"] = "L001";
                                            }
                                        }
                                        // GetBomDetail receives the second header row, both side
                                        // lists, the layout and hasS, while newrow2 goes into the
                                        // nested bomDetail list of the order row.
                                        GetBomDetail(newrow3, edgeList, detailList2, order, dtl, row, ref hasS);
                                        bomDetailList.Add(newrow2);


                                    }
                                }

                                //工单
                                if (type == 3)
                                {
                                    // A part is skipped in type 3 only when its Info4 is "S9" and
                                    // its Info7 is not "1".
                                    if(row.Info7 == "1"||row.Info4!="S9")
                                    {
                                        rowdt2["xh"] = xh.ToString();
                                        rowdt2["MyCol1"] = row.OrderId;//订单号 
                                        rowdt2["MyCol2"] = "B" + row.PartCode;//板件 
                                        rowdt2["MyCol3"] = row.DetailName;//名称 
                                        rowdt2["MyCol4"] = row.Matcode;//花色代码 
                                        rowdt2["MyCol5"] = row.Matid;              //颜色ID
                                        rowdt2["MyCol6"] = row.Cnt.ToString();              //数量
                                        rowdt2["MyCol7"] = row.Matname;            //花色名称
                                        rowdt2["MyCol8"] = row.Matgrid;            //加工方式
                                        rowdt2["MyCol9"] = row.Fleng.ToString();             //大
                                        rowdt2["MyCol10"] = row.Fwidth.ToString();            //小
                                        rowdt2["MyCol11"] = row.Fthk.ToString();               //厚
                                        rowdt2["MyCol12"] = row.Cleng.ToString();            //成品大
                                        rowdt2["MyCol13"] = row.Cwidth.ToString();            //成品小
                                        rowdt2["MyCol14"] = row.Cthk.ToString();               //成品厚
                                        rowdt2["MyCol15"] = row.ProfilOrderid1;                //封边带1
                                        rowdt2["MyCol16"] = row.ProfilOrderid2;                //封边带2
                                        rowdt2["MyCol17"] = row.ProfilOrderid3;                //封边带3
                                        rowdt2["MyCol18"] = row.ProfilOrderid4;                //封边带4
                                        // Edge lengths and thicknesses that are null or 0 are
                                        // written as "", so unused edge slots stay blank.
                                        rowdt2["MyCol19"] = row.Prflen1 == null || row.Prflen1 == 0 ? "" : row.Prflen1.ToString();            //长边1   
                                        rowdt2["MyCol20"] = row.Prflen2 == null || row.Prflen2 == 0 ? "" : row.Prflen2.ToString();            //长边2   
                                        rowdt2["MyCol21"] = row.Prflen3 == null || row.Prflen3 == 0 ? "" : row.Prflen3.ToString();            //长边3   
                                        rowdt2["MyCol22"] = row.Prflen4 == null || row.Prflen4 == 0 ? "" : row.Prflen4.ToString();            //长边4   
                                        rowdt2["MyCol23"] = row.Prfthk1 == null || row.Prfthk1 == 0 ? "" : row.Prfthk1.ToString();            //厚度1   
                                        rowdt2["MyCol24"] = row.Prfthk2 == null || row.Prfthk2 == 0 ? "" : row.Prfthk2.ToString();            //厚度2
                                        rowdt2["MyCol25"] = row.Prfthk3 == null || row.Prfthk3 == 0 ? "" : row.Prfthk3.ToString();            //厚度3
                                        rowdt2["MyCol26"] = row.Prfthk4 == null || row.Prfthk4 == 0 ? "" : row.Prfthk4.ToString();            //厚度4
                                        // Matgrid "2" forces MyCol8 to "1" and can also rotate the
                                        // finished size and the edge slots.
                                        if (row.Matgrid.Trim() == "2")//压线
                                        {
                                            rowdt2["MyCol8"] = "1";

                                            // The test is true when the cut size and the finished
                                            // size are oriented differently. Example: Fleng 600,
                                            // Fwidth 400, Cleng 390, Cwidth 590 meets the first
                                            // clause, so the finished length and width are
                                            // swapped. The edge data then moves one slot: band 1
                                            // goes to slot 4, band 2 to slot 1, band 3 to slot 2
                                            // and band 4 to slot 3, and lengths and thicknesses
                                            // follow the same mapping.
                                            if ((row.Fleng >= row.Fwidth && row.Cleng < row.Cwidth) || (row.Fleng <= row.Fwidth && row.Cleng > row.Cwidth))
                                            {
                                                rowdt2["MyCol13"] = row.Cleng.ToString();
                                                rowdt2["MyCol12"] = row.Cwidth.ToString();
                                                rowdt2["MyCol18"] = row.ProfilOrderid1;
                                                rowdt2["MyCol15"] = row.ProfilOrderid2;
                                                rowdt2["MyCol16"] = row.ProfilOrderid3;
                                                rowdt2["MyCol17"] = row.ProfilOrderid4;
                                                rowdt2["MyCol22"] = row.Prflen1 == null || row.Prflen1 == 0 ? "" : row.Prflen1.ToString();            //长边1   
                                                rowdt2["MyCol19"] = row.Prflen2 == null || row.Prflen2 == 0 ? "" : row.Prflen2.ToString();            //长边2   
                                                rowdt2["MyCol20"] = row.Prflen3 == null || row.Prflen3 == 0 ? "" : row.Prflen3.ToString();            //长边3   
                                                rowdt2["MyCol21"] = row.Prflen4 == null || row.Prflen4 == 0 ? "" : row.Prflen4.ToString();            //长边4   
                                                rowdt2["MyCol26"] = row.Prfthk1 == null || row.Prfthk1 == 0 ? "" : row.Prfthk1.ToString();            //厚度1   
                                                rowdt2["MyCol23"] = row.Prfthk2 == null || row.Prfthk2 == 0 ? "" : row.Prfthk2.ToString();            //厚度2
                                                rowdt2["MyCol24"] = row.Prfthk3 == null || row.Prfthk3 == 0 ? "" : row.Prfthk3.ToString();            //厚度3
                                                rowdt2["MyCol25"] = row.Prfthk4 == null || row.Prfthk4 == 0 ? "" : row.Prfthk4.ToString();            //厚度4
                                            }

                                        }
                                        rowdt2["MyCol27"] = row.Info6;              //条码工序
                                        // Each label column is "1" only when the trimmed field
                                        // equals the fixed label text. Trim on a null field
                                        // throws, which turns the whole call into an error text.
                                        rowdt2["MyCol28"] = row.Info10.Trim() == "斜边" ? "1" : "0";              //斜边1是0否
                                        rowdt2["MyCol29"] = row.ISPrfZ.Trim() == "Z型封边" ? "1" : "0";              //Z型封边标识
                                        rowdt2["MyCol30"] = row.Info7;              //是否优化标识
                                        // A child-layer code is written only when Info8, the
                                        // barcode of a parent part, is present.
                                        rowdt2["MyCol31"] = string.IsNullOrWhiteSpace(row.Info8) ? "" : ("B" + row.Checksum1);          //子层板号
                                        // MyCol32 and MyCol33 are always complementary: a shaped
                                        // part is "1"/"0" and any other part is "0"/"1".
                                        rowdt2["MyCol32"] = row.Ispec.Trim() == "异型" ? "1" : "0";              //异形标识
                                        rowdt2["MyCol33"] = row.Ispec.Trim() == "异型" ? "0" : "1";              //直锯切割标识
                                        // Reading .Value from a null nullable bool throws, so a
                                        // part with this flag missing makes the whole call return
                                        // an error text.
                                        rowdt2["MyCol34"] = row.HasZeroLineDrillH.Value ? "1" : "0";              //开孔段标识
                                        rowdt2["MyCol35"] = row.ALLISPassTrough;              //切割中间段  G22
                                        rowdt2["MyCol36"] = "0";              //封边中间段  H23

                                        rowdt2["MyCol37"] = row.ALLGrooveSurface;              //G63槽中间段 I23
                                        rowdt2["MyCol38"] = row.TagGroove.Trim() == "双面槽" ? "1" : "0";              //双面槽标识
                                        rowdt2["MyCol39"] = row.ALLGrooveDistance;              //槽到边距离
                                        rowdt2["MyCol40"] = row.ALLGrooveWI;              //中间段宽度
                                        rowdt2["MyCol41"] = row.HasDrill.Value ? "1" : "0";              //钻孔段标识
                                        // This is a three-way code: null gives "1", true gives "2"
                                        // and false gives "0".
                                        rowdt2["MyCol42"] = row.Isdig == null ? "1" : row.Isdig.Value ? "2" : "0" ;              //非钻孔标识 钻孔段标识   1槽；2钻孔  0切割
                                        rowdt2["MyCol43"] = row.CncBarcode1;              //正面条码
                                        rowdt2["MyCol44"] = row.CncBarcode2;              //反面条码
                                        rowdt2["MyCol59"] = row.EdgeCnt.ToString();              //封边次数    
                                        // Each row takes the clock separately, so rows built
                                        // across a second boundary can carry different times.
                                        rowdt2["MyCol46"] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");              //标签打印时间
                                        rowdt2["MyCol63"] = row.ISPrfCurve.Trim() == "曲线封边" ? "1" : "0";              //是否弧形封边条
                                        rowdt2["MyCol64"] = row.ISPrfBevelEdge.Trim() == "斜边封边" ? "1" : "0";              //是否是斜边封边
                                        rowdt2["MyCol65"] = row.IDBGPLTEXT2;              //封边带中文名

                                        // A leading "Y" writes "Y" with an empty reason, any other
                                        // non-blank TEXT2 writes "N" with TEXT2 as the reason, and
                                        // a blank TEXT2 leaves both columns as "" from the layout.
                                        if (!string.IsNullOrWhiteSpace(row.TEXT2) && row.TEXT2.Substring(0, 1) == "Y")
                                        {
                                            rowdt2["MyCol68"] = "Y";//是否判废信息
                                            rowdt2["MyCol79"] = "";          //置入原因

                                            if (row.Info2.Contains("L002"))//是否是组框物料
                                            {
                                                rowdt2["MyCol78"] = row.Info2;
                                            }
                                            else if (row.Info2.Contains("L003"))
                                            {
                                                rowdt2["MyCol78"] = row.Info2;
                                            }
                                            else
                                            {
                                                rowdt2["MyCol78"] = "L001";
                                            }

                                        }
                                        else if (!string.IsNullOrWhiteSpace(row.TEXT2))
                                        {
                                            rowdt2["MyCol68"] = "N";//是否判废信息
                                            rowdt2["MyCol79"] = row.TEXT2;          //置入原因
                                        }

                                        rowdt2["MyCol70"] = row.Partposstr;//模版使用
                                        rowdt2["MyCol71"] = row.Info1;//模版使用
                                        rowdt2["MyCol72"] = row.Info2;//模版使用
                                        rowdt2["MyCol73"] = row.Info3;//模版使用
                                        rowdt2["MyCol74"] = row.Info4;//模版使用
                                        rowdt2["MyCol60"] = "wcc"+row.Barcode;//模版使用
                                        rowdt2["MyCol61"] = string.IsNullOrWhiteSpace(row.Info8) ? "" : "wcc"+row.Info8;//模版使用
                                        // Any one of the four groove-cut flags gives "1"; each of
                                        // them must be non-null, or .Value throws.
                                        rowdt2["MyCol58"] = row.HasGrcutHxn.Value || row.HasGrcutHyn.Value || row.HasGrcutHxp.Value || row.HasGrcutHyp.Value ? "1" : "0";//模版使用
                                        // A blank Info4 defaults to "S6" in MyCol57.
                                        rowdt2["MyCol57"] = string.IsNullOrWhiteSpace(row.Info4) ? "S6" : row.Info4;//模版使用
                                        // Info8 names the barcode of a parent part, so the order's
                                        // parts are searched for that barcode.
                                        if (!string.IsNullOrWhiteSpace(row.Info8))
                                        {
                                            var hasinfo4 = false;
                                            foreach (var editem in order.Parts.Where(n => n.Barcode == row.Info8))
                                            {
                                                // When a matching parent has Info4 "S5", the
                                                // segment, groove and drill columns filled above are
                                                // cleared back to empty or "0". Every match is
                                                // checked, and any match at all counts as finding
                                                // the parent.
                                                if (editem.Info4 == "S5")
                                                {
                                                    rowdt2["MyCol35"] = "";//切割中间段 
                                                    rowdt2["MyCol37"] = "";//加工槽中间段 
                                                    rowdt2["MyCol38"] = "0";//双面槽标识 
                                                    rowdt2["MyCol39"] = "";//槽到边距离 
                                                    rowdt2["MyCol40"] = "";//中间段宽度 
                                                    rowdt2["MyCol41"] = "0";//钻孔段标识 
                                                    rowdt2["MyCol42"] = "0";//非钻孔标识 
                                                }
                                                hasinfo4 = true;
                                                }
                                            // If no part carries the parent barcode, the method
                                            // returns the error text immediately, and all rows
                                            // built so far are discarded.
                                            if (!hasinfo4)
                                            {
                                                return "错误！父层数据缺少，请检查是否误标S1";
                                            }
                                        }

                                        // The part row is added only after the parent check has
                                        // passed.
                                        detailList.Add(newrow2);
                                        //详单
                                        if (row.Info4 == "S4")
                                        {
                                            // For S4 parts, the merged metal items with the same
                                            // PartId and a positive LENGTH are expanded into rows
                                            // of their own. Items with COST_1 "1002" are left out
                                            // here because type 2 collects them into the batch
                                            // summary instead.
                                            foreach (dynamic bomitem in productDatas.Where(n => n.PartId == row.PartId && n.LENGTH > 0 && n.COST_1 != "1002"))
                                            {
                                                // Items with a blank ARTICLE_ID are skipped without
                                                // using up a row number.
                                                if (!string.IsNullOrWhiteSpace(bomitem.ARTICLE_ID))
                                                {
                                                    xh++;
                                                    dynamic newrow4 = new ExpandoObject();
                                                    var rowdt4 = newrow4 as IDictionary<string, object>;
                                                    foreach (var key in dtl.Keys)
                                                    {
                                                        rowdt4.Add(key, "");
                                                    }

                                                    rowdt4["xh"] = xh.ToString();
                                                    rowdt4["MyCol1"] = row.OrderId;//订单号 
                                                    // The code is "B" plus the MD5Helper.GetStrMd5_16X
                                                    // hash of CONID, ARTICLE_ID, the three dimensions
                                                    // and the parent PartCode joined together. The same
                                                    // combination therefore always gets the same code.
                                                    rowdt4["MyCol2"] = "B" + MD5Helper.GetStrMd5_16X(bomitem.CONID + bomitem.ARTICLE_ID + bomitem.LENGTH + bomitem.WIDTH + bomitem.THK + row.PartCode);
                                                    rowdt4["MyCol3"] = bomitem.CONID; //名称 
                                                    rowdt4["MyCol4"] = bomitem.ARTICLE_ID.ToString();//花色代码 
                                                    rowdt4["MyCol5"] = bomitem.ARTICLE_ID.ToString();              //颜色ID
                                                    // The quantity is the per-parent amount in Info10
                                                    // times the parent count: Info10 "2" with Cnt 3
                                                    // gives "6". A non-numeric Info10 throws and ends in
                                                    // the error text.
                                                    rowdt4["MyCol6"] = (float.Parse(bomitem.Info10.ToString()) * row.Cnt).ToString();              //数量
                                                    rowdt4["MyCol7"] = bomitem.Color;            //花色名称
                                                    rowdt4["MyCol8"] = "0";            //加工方式
                                                    rowdt4["MyCol9"] = bomitem.LENGTH.ToString();             //大
                                                    rowdt4["MyCol10"] = bomitem.WIDTH.ToString();            //小
                                                    rowdt4["MyCol11"] = bomitem.THK.ToString();               //厚
                                                    rowdt4["MyCol12"] = bomitem.LENGTH.ToString();            //成品大
                                                    rowdt4["MyCol13"] = bomitem.WIDTH.ToString();            //成品小
                                                    rowdt4["MyCol14"] = bomitem.THK.ToString();               //成品厚

                                                    rowdt4["MyCol27"] = "0";              //条码工序
                                                    rowdt4["MyCol28"] = "0";              //斜边1是0否

                                                    rowdt4["MyCol29"] = "0";              //直边标识          
                                                    rowdt4["MyCol30"] = "2";              //是否优化标识
                                                    // MyCol31 and MyCol61 point back to the parent
                                                    // part's code and barcode, which links the derived
                                                    // row to that part.
                                                    rowdt4["MyCol31"] = "B" + row.PartCode;          //子层板号
                                                    rowdt4["MyCol32"] = "0";              //是加工标识           
                                                    rowdt4["MyCol33"] = "0";              //直锯切割标识
                                                    rowdt4["MyCol34"] = "0";              //开孔段标识
                                                    rowdt4["MyCol36"] = "0";              //封边中间段  H23

                                                    rowdt4["MyCol38"] = "0";              //双面槽标识
                                                    rowdt4["MyCol41"] = "0";              //钻孔段标识
                                                    rowdt4["MyCol42"] = "0";              //非钻孔标识   钻孔段标识
                                                    rowdt4["MyCol57"] = "S4";
                                                    rowdt4["MyCol58"] = "0";
                                                    rowdt4["MyCol59"] = "0";              //封边次数    
                                                    rowdt4["MyCol46"] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");              //标签打印时间   
                                                    // This hash uses the parent Barcode in place of
                                                    // PartCode, so it differs from the MyCol2 code of
                                                    // the same row.
                                                    rowdt4["MyCol60"] = "wcc" + MD5Helper.GetStrMd5_16X(bomitem.CONID + bomitem.ARTICLE_ID + bomitem.LENGTH + bomitem.WIDTH + bomitem.THK + row.Barcode);//条码
                                                    rowdt4["MyCol61"] = "wcc" + row.Barcode;//条码
                                                    detailList.Add(newrow4);
                                                }
                                            }

                                        }



                                    }

                                }
                            }
                            //批量汇总
                            if(type==2)
                            {
                                // The batch summary covers every merged metal item in the order
                                // with COST_1 "1002", whichever part it belongs to.
                                foreach (dynamic bomitem in productDatas.Where(n => n.COST_1 == "1002"))
                                {
                                    dynamic newrow4 = new ExpandoObject();
                                    var rowdt4 = newrow4 as IDictionary<string, object>;

                                    // Layout keys are added only inside this check, so an item
                                    // with a blank ARTICLE_ID is dropped without leaving an empty
                                    // row behind.
                                    if (!string.IsNullOrWhiteSpace(bomitem.ARTICLE_ID.ToString()))
                                    {
                                        if (bomitem.ARTICLE_ID.ToString().IndexOf("S") == 0)
                                        {
                                            hasS = true;
                                        }
                                        foreach (var key in dtl.Keys)
                                        {
                                            rowdt4.Add(key, "");
                                        }
                                        rowdt4["MyCol8"] = bomitem.ARTICLE_ID.ToString();
                                        // The summed count is written with three decimals, e.g.
                                        // 2.5 becomes "2.500".
                                        rowdt4["MyCol52"] = decimal.Parse(bomitem.Cnt.ToString()).ToString("0.000"); //数量
                                        rowdt4["MyCol66"] = bomitem.ARTICLE_ID.ToString();
                                        rowdt4["MyCol41"] = "1";//数据类型
                                        rowdt4["MyCol2"] = bomitem.CostType.ToString();
                                        rowdt4["MyCol73"] = bomitem.PriceIndex.ToString();

                                        bomDetailList.Add(newrow4);
                                    }
                                }
                                // Assigning bomDetail adds a key that is not in the layout. It
                                // holds the type 2 part rows first and then the "1002" items.
                                rowdt["bomDetail"] = bomDetailList;
                                // Only type 2 adds the order-level row to the output.
                                detailList.Add(newrow);
                            }
                        }
                    }
                    // The side lists follow the main rows, with edgeList before detailList2.
                    foreach (var item in edgeList)
                    {
                        detailList.Add(item);
                    }
                    foreach (var item in detailList2)
                    {
                        detailList.Add(item);
                    }
                    // This replaces the template's Data array entirely, so the layout element does
                    // not appear in the output. For a type other than 1, 2 or 3, Data ends up
                    // empty.
                    dataItem["Data"] = detailList;
                    str = JsonConvert.SerializeObject(dataItem);
                }
            }
            catch (Exception ex)
            {
                // Any exception returns the error prefix followed by the exception message, and
                // whatever was built is discarded.
                return ("错误！" + ex.Message);
            }
            return str;
        }
    }
}
