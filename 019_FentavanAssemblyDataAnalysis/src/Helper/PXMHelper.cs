/*
 * Builds an XML document rooted at pxm for one order and fills it with articles derived from
 * nested box models. GetPXM_B returns the skeleton string. Each later FillPXM_B call parses that
 * string from bom.PXM_B, appends one group and one articlePrinciple, and stores the result back.
 * For each article, Recombination normalizes a deep copy of the model tree, Divide and DivFill
 * split it into edge panels, remainder boxes and axis slabs, and Breakup walks it, writing zone,
 * division and element nodes under one shared id counter. Getline gives written nodes their shape
 * lines and an absolute position shifted below the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using Fentavan.AssemblyDataAnalysis.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    /// <summary>
    /// Holds no state of its own: every method works on the XmlDocument and model objects passed
    /// in, and the model trees are rewritten in place.
    /// </summary>
    public static class PXMHelper
    {
        /// <summary>
        /// Returns the serialized skeleton that FillPXM_B later parses. FillPXM_B finds pxm/groups
        /// and pxm/basics/articlePrinciples by path, so those empty containers must be created here
        /// or its lookups return null.
        /// </summary>
        public static string GetPXM_B(string OrderId)
        {
            string oldPxm = "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?><pxm grade=\"b\" version=\"1.0\"></pxm>";
            //Create Xml Object to Load XML Data
            XmlDocument xmlpxm = new XmlDocument();
            xmlpxm.LoadXml(oldPxm);
            // The cast works because the literal's document element is pxm. Children are then
            // appended in a fixed order: header, order, groups, basics.
            XmlElement root = (XmlElement)xmlpxm.SelectSingleNode("pxm");
            XmlElement header = GetHeader(xmlpxm);
            root.AppendChild(header);
            XmlElement order = GetOrder(OrderId, xmlpxm);
            root.AppendChild(order);
            XmlElement groups = xmlpxm.CreateElement("groups");
            XmlElement basics = xmlpxm.CreateElement("basics");
            XmlElement articlePrinciples = xmlpxm.CreateElement("articlePrinciples");
            // articlePrinciples starts empty; each FillPXM_B call appends one articlePrinciple to
            // it, while groups receives the matching group node.
            basics.AppendChild(articlePrinciples);
            root.AppendChild(groups);
            root.AppendChild(basics);
            // InnerXml of the document keeps the declaration loaded from the literal, so the
            // string can be passed straight back to LoadXml.
            return xmlpxm.InnerXml;
        }

        /// <summary>
        /// Header with timestamps and fixed timezone and unit attributes; the trailing attributes
        /// element is left without children.
        /// </summary>
        private static XmlElement GetHeader(XmlDocument pxm)
        {
            XmlElement header = pxm.CreateElement("header");
            // created and modified each read local DateTime.Now and use the fixed yyyy-MM-dd
            // HH:mm:ss pattern, so the text does not depend on the culture.
            header.SetAttribute("created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            header.SetAttribute("modified", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            XmlElement modifications = pxm.CreateElement("modifications");
            modifications.SetAttribute("stack", "");
            XmlElement timezone = pxm.CreateElement("timezone");
            timezone.SetAttribute("difference", "+02:00");
            XmlElement units = pxm.CreateElement("units");
            units.SetAttribute("length", "mm");
            units.SetAttribute("time", "s");
            units.SetAttribute("weight", "kg");
            units.SetAttribute("area", "m^2");
            units.SetAttribute("volume", "m^3");
            units.SetAttribute("currency", "EUR");
            units.SetAttribute("speed", "1/min");
            units.SetAttribute("feedrate", "mm/min");
            XmlElement attributes = pxm.CreateElement("attributes");
            header.AppendChild(modifications);
            header.AppendChild(timezone);
            header.AppendChild(units);
            header.AppendChild(attributes);
            return header;
        }

        /// <summary>
        /// Order element named by OrderId as passed, stamped with the same timestamp pattern as the
        /// header, followed by the fixed attribute list.
        /// </summary>
        private static XmlElement GetOrder(string OrderId, XmlDocument pxm)
        {
            XmlElement order = pxm.CreateElement("order");
            order.SetAttribute("name", OrderId);
            order.SetAttribute("created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            order.SetAttribute("modified", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            XmlElement attributes = GetOrderAttributes(pxm);
            order.AppendChild(attributes);
            return order;
        }

        /// <summary>
        /// The loop runs 27 times (i from 0 to 26). The ternary chain maps each i to one name, and
        /// i 26 falls through to "variables", so the output keeps the chain's order.
        /// </summary>
        private static XmlElement GetOrderAttributes(XmlDocument pxm)
        {
            XmlElement attributes = pxm.CreateElement("attributes");
            for (int i = 0, len = 27; i < len; i++)
            {
                string item = i == 0 ? "commission" : i == 1 ? "itemnum" : i == 2 ? "customer" : i == 3 ? "client" : i == 4 ? "series" : i == 5 ? "emplyee" : i == 6 ? "deliverydate" : i == 7 ? "shippingdate" : i == 8 ? "description" : i == 9 ? "shorttext" : i == 10 ? "count" : i == 11 ? "info 01" : i == 12 ? "info 02" : i == 13 ? "info 03" : i == 14 ? "info 04" : i == 15 ? "info 05" : i == 16 ? "info 06" : i == 17 ? "info 07" : i == 18 ? "info 08" : i == 19 ? "info 09" : i == 20 ? "info 10" : i == 21 ? "info 11" : i == 22 ? "info 12" : i == 23 ? "info 13" : i == 24 ? "info 14" : i == 25 ? "info 15" : "variables";

                XmlElement attribute = pxm.CreateElement("attribute");
                attribute.SetAttribute("name", item);
                // count is the only attribute that starts at 1; every other one is written with an
                // empty value.
                if (item == "count")
                {
                    attribute.SetAttribute("value", "1"); 
                }
                else
                {
                    attribute.SetAttribute("value", ""); 
                }
                attributes.AppendChild(attribute);
            }
            return attributes;
        }
        /// <summary>
        /// Appends twelve attribute elements to the container the caller owns instead of returning
        /// a new one. The group type and name come from the arguments,
        /// IMOS_ZONE_LB_FROM_PARENT_ZONE is set to 1 and every other entry to 0. The root zone
        /// passes type "1" and zones under divisions pass "0".
        /// </summary>
        private static void GetZoneAttributes(XmlDocument pxm, XmlElement attributes, string modelName ,string type)
        
        {
            // i runs from 0 to 11, and i 11 falls through to the last name in the chain.
            for (int i = 0, len = 12; i < len; i++)
            {
                string item = i == 0 ? "IMOS_ZONE_GROUP_TYPE" : i == 1 ? "IMOS_ZONE_GROUP_NAME" : i == 2 ? "IMOS_ZONE_LB_TO_DIVIDER" : i == 3 ? "IMOS_ZONE_LB_SUPPRESS_ZONE" : i == 4 ? "IMOS_ZONE_LB_FROM_PARENT_ZONE" : i == 5 ? "IMOS_ZONE_LB_SUPPRESS_DIVIDER" : i == 6 ? "IMOS_ZONE_LB_SUPPRESS_TOPSHELF" : i == 7 ? "IMOS_ZONE_LB_SUPPRESS_BOTTOMSHELF" : i == 8 ? "IMOS_ZONE_LB_RADIUS_ABOVE_SHELFS" : i == 9 ? "IMOS_ZONE_LB_RADIUS_UNDER_SHELFS" : i == 10 ? "IMOS_ZONE_LB_SUPPRESS_DOOR_CONNECTORS" : "IMOS_ZONE_LB_RADIUS_ABOVE_DOOR_CONNECTORS";

                XmlElement attribute = pxm.CreateElement("attribute");
                attribute.SetAttribute("name", item);
                //zone类型
                if (item == "IMOS_ZONE_GROUP_TYPE")
                {
                    attribute.SetAttribute("value", type);
                }
                else if (item == "IMOS_ZONE_GROUP_NAME")
                {
                    attribute.SetAttribute("value", modelName);
                }else if (item == "IMOS_ZONE_LB_FROM_PARENT_ZONE")
                {
                    attribute.SetAttribute("value", "1");
                }
                else
                {
                    attribute.SetAttribute("value", "0");
                }
                attributes.AppendChild(attribute);
            }
        }
        //获取零件属性
        private static XmlElement GetfullPartAttributes(Models.Models dto, Models.Models Parent,XmlDocument pxm, List<Models.Models> parts,int type= 0)
        {
            // IMOS_PART_CP and IMOS_PART_TYPE are written on every call. With type 0 (elements
            // from Breakup), dto.Items must have at least one entry, because the IMOS_VAR_ values
            // are read from Items[0].OrderItemInfo; Breakup clears a part's children only after
            // this call. With any other type (divisions), only a y DivisionsType adds one more
            // attribute.
            XmlElement attributes = pxm.CreateElement("attributes");
            XmlElement IMOSPARTCP = pxm.CreateElement("attribute");
            //设置code
            IMOSPARTCP.SetAttribute("name", "IMOS_PART_CP");
            IMOSPARTCP.SetAttribute("value", dto.ProductCode);
            XmlElement IMOSPARTTYPE = pxm.CreateElement("attribute");
            //设置类型
            IMOSPARTTYPE.SetAttribute("name", "IMOS_PART_TYPE");
            IMOSPARTTYPE.SetAttribute("value", dto.Type);
            attributes.AppendChild(IMOSPARTCP);
            attributes.AppendChild(IMOSPARTTYPE);
            if (type == 0)
            {
                //添加变量参数
                foreach (var item in dto.Items[0].OrderItemInfo)
                {
                    XmlElement IMOSVAR = pxm.CreateElement("attribute");
                    //设置值的名称
                    IMOSVAR.SetAttribute("name", "IMOS_VAR_" + item.Name);
                    //设置值
                    IMOSVAR.SetAttribute("value", item.Value);
                    attributes.AppendChild(IMOSVAR);
                }
                // All six trims are 0. Side decides which four of them are appended; bottom and
                // top parts get none, and any other Side gets neither inset nor trims.
                XmlElement IMOSPARTTOPTRIM = pxm.CreateElement("attribute");
                //设置顶部切割大小
                IMOSPARTTOPTRIM.SetAttribute("name", "IMOS_PART_TOP_TRIM");
                IMOSPARTTOPTRIM.SetAttribute("value", "0");
                XmlElement IMOSPARTBOTTOMTRIM = pxm.CreateElement("attribute");
                //设置底部切割大小
                IMOSPARTBOTTOMTRIM.SetAttribute("name", "IMOS_PART_BOTTOM_TRIM");
                IMOSPARTBOTTOMTRIM.SetAttribute("value", "0");
                XmlElement IMOSPARTFRONTTRIM = pxm.CreateElement("attribute");
                //设置正面切割大小
                IMOSPARTFRONTTRIM.SetAttribute("name", "IMOS_PART_FRONT_TRIM");
                IMOSPARTFRONTTRIM.SetAttribute("value", "0");
                XmlElement IMOSPARTBACKTRIM = pxm.CreateElement("attribute");
                //设置背面切割大小
                IMOSPARTBACKTRIM.SetAttribute("name", "IMOS_PART_BACK_TRIM");
                IMOSPARTBACKTRIM.SetAttribute("value", "0");
                XmlElement IMOSPARTLEFTTRIM = pxm.CreateElement("attribute");
                //设置左侧切割大小
                IMOSPARTLEFTTRIM.SetAttribute("name", "IMOS_PART_LEFT_TRIM");
                IMOSPARTLEFTTRIM.SetAttribute("value", "0");
                XmlElement IMOSPARTRIGHTTRIM = pxm.CreateElement("attribute");
                //设置右侧切割大小
                IMOSPARTRIGHTTRIM.SetAttribute("name", "IMOS_PART_RIGHT_TRIM");
                IMOSPARTRIGHTTRIM.SetAttribute("value", "0");

                var leftItems = parts.Where(n => n.Side == "left").ToList();
                var rightItems = parts.Where(n => n.Side == "right").ToList();
                var frontItems = parts.Where(n => n.Side == "front").ToList();
                var backItems = parts.Where(n => n.Side == "back").ToList();
                var bottomItems = parts.Where(n => n.Side == "bottom").ToList();
                var topItems = parts.Where(n => n.Side == "top").ToList();
                // The inset is measured from the parent's near X face to the part's near X face.
                // For example, parent StartT.X 0 and part StartT.X 18 give 18. Parent is the zone
                // the element is written under, so the value is relative to that zone, not to the
                // whole article.
                if (dto.Side == "left")
                {
                    //添加内缩数值
                    double insert = dto.StartT.X - Parent.StartT.X;
                    XmlElement IMOSPARTINSET = pxm.CreateElement("attribute");
                    IMOSPARTINSET.SetAttribute("name", "IMOS_PART_INSET");
                    IMOSPARTINSET.SetAttribute("value", insert.ToString());
                    //插入数据
                    attributes.AppendChild(IMOSPARTINSET);
                    attributes.AppendChild(IMOSPARTTOPTRIM);
                    attributes.AppendChild(IMOSPARTBOTTOMTRIM);
                    attributes.AppendChild(IMOSPARTFRONTTRIM);
                    attributes.AppendChild(IMOSPARTBACKTRIM);
                }
                else if (dto.Side == "right")
                {
                    //计算内缩大小
                    double insert = (Parent.StartT.X + Parent.BoxSizeT.X) - (dto.StartT.X + dto.BoxSizeT.X);
                    // For right, the far X faces are compared: a parent at 0 wide 600 ends at 600,
                    // and a part at 564 thick 18 ends at 582, giving 18. X side parts take the
                    // top, bottom, front and back trims.
                    XmlElement IMOSPARTINSET = pxm.CreateElement("attribute");
                    IMOSPARTINSET.SetAttribute("name", "IMOS_PART_INSET");
                    IMOSPARTINSET.SetAttribute("value", insert.ToString());
                    //插入数据
                    attributes.AppendChild(IMOSPARTINSET);
                    attributes.AppendChild(IMOSPARTTOPTRIM);
                    attributes.AppendChild(IMOSPARTBOTTOMTRIM);
                    attributes.AppendChild(IMOSPARTFRONTTRIM);
                    attributes.AppendChild(IMOSPARTBACKTRIM);
                }
                else if (dto.Side == "front")
                {
                    //计算内缩数值
                    double insert = dto.StartT.Y - Parent.StartT.Y;
                    // Front and back measure along Y the same way and take the top, bottom, left
                    // and right trims instead.
                    XmlElement IMOSPARTINSET = pxm.CreateElement("attribute");
                    IMOSPARTINSET.SetAttribute("name", "IMOS_PART_INSET");
                    IMOSPARTINSET.SetAttribute("value", insert.ToString());
                    //插入数值
                    attributes.AppendChild(IMOSPARTINSET);
                    attributes.AppendChild(IMOSPARTTOPTRIM);
                    attributes.AppendChild(IMOSPARTBOTTOMTRIM);
                    attributes.AppendChild(IMOSPARTLEFTTRIM);
                    attributes.AppendChild(IMOSPARTRIGHTTRIM);
                }
                else if (dto.Side == "back")
                {
                    //计算内缩数值
                    double insert = (Parent.StartT.Y + Parent.BoxSizeT.Y) - (dto.StartT.Y + dto.BoxSizeT.Y);
                    // Back compares the far Y faces, so a panel flush with the parent's far face
                    // gets 0.
                    XmlElement IMOSPARTINSET = pxm.CreateElement("attribute");
                    IMOSPARTINSET.SetAttribute("name", "IMOS_PART_INSET");
                    IMOSPARTINSET.SetAttribute("value", insert.ToString());
                    //插入数值
                    attributes.AppendChild(IMOSPARTINSET);
                    attributes.AppendChild(IMOSPARTTOPTRIM);
                    attributes.AppendChild(IMOSPARTBOTTOMTRIM);
                    attributes.AppendChild(IMOSPARTLEFTTRIM);
                    attributes.AppendChild(IMOSPARTRIGHTTRIM);
                }
                else if (dto.Side == "bottom")
                {
                    //计算内缩数值
                    double insert = dto.StartT.Z - Parent.StartT.Z;
                    // Bottom and top measure along Z and append only the inset.
                    XmlElement IMOSPARTINSET = pxm.CreateElement("attribute");
                    IMOSPARTINSET.SetAttribute("name", "IMOS_PART_INSET");
                    IMOSPARTINSET.SetAttribute("value", insert.ToString());
                    //插入数值
                    attributes.AppendChild(IMOSPARTINSET);
                }
                else if (dto.Side == "top")
                {
                    //计算内缩数值
                    double insert = (Parent.StartT.Z + Parent.BoxSizeT.Z) - (dto.StartT.Z + dto.BoxSizeT.Z);
                    // Top compares the far Z faces: a parent at 0 high 720 and a part at 702 thick
                    // 18 give 0.
                    XmlElement IMOSPARTINSET = pxm.CreateElement("attribute");
                    IMOSPARTINSET.SetAttribute("name", "IMOS_PART_INSET");
                    IMOSPARTINSET.SetAttribute("value", insert.ToString());
                    //插入数值
                    attributes.AppendChild(IMOSPARTINSET);
                }
            }
            else if (dto.DivisionsType=="y")
            {
                // Reached only for non-zero type. Divisions whose children were split along Y get
                // this extra attribute, and Breakup writes those divisions with type x.
                XmlElement IMOSDIVISIONHORIDEFTYPE = pxm.CreateElement("attribute");
                IMOSDIVISIONHORIDEFTYPE.SetAttribute("name", "IMOS_DIVISION_HORI_DEF_TYPE");
                IMOSDIVISIONHORIDEFTYPE.SetAttribute("value", "4");
                attributes.AppendChild(IMOSDIVISIONHORIDEFTYPE);
            }
            return attributes;
        }

        /// <summary>
        /// Dimension takes Size X, Y and Z as width, depth and height. Only a clone of it goes into
        /// the tree, so the local element stays detached.
        /// </summary>
        private static XmlElement GetArticlePrincipleDescription(Models.Models dtonew, XmlDocument pxm)
        {
            XmlElement description = pxm.CreateElement("description");
            description.SetAttribute("contourtype", "top");
            description.SetAttribute("rootzone", "1");
            XmlElement dimension = pxm.CreateElement("dimension");
            dimension.SetAttribute("width", dtonew.Size.X.ToString());
            dimension.SetAttribute("depth", dtonew.Size.Y.ToString());
            dimension.SetAttribute("height", dtonew.Size.Z.ToString());
            description.AppendChild(dimension.Clone());
            //描述属性
            XmlElement attributes = pxm.CreateElement("attributes");
            // The loop runs 14 times in chain order. IMOS_ART_C_CONSTRUCTION gets 1, the mode and
            // outline names get Standard, the three CALC names and IMOS_ART_BASE_CP get empty
            // values, and every other name gets 0.
            for (int i = 0, len = 14; i < len; i++)
            {
                string item = i == 0 ? "IMOS_ART_CONSTRUCTION_MODE" : i == 1 ? "IMOS_ART_C_CONSTRUCTION" : i == 2 ? "IMOS_ART_CALC1" : i == 3 ? "IMOS_ART_CALC2" : i == 4 ? "IMOS_ART_CALC3" : i == 5 ? "IMOS_ART_OUTLINE_GEOMETRY" : i == 6 ? "IMOS_ART_BASE_INSERTION" : i == 7 ? "IMOS_ART_BASE_TOENOTCH" : i == 8 ? "IMOS_ART_BASE_INSET" : i == 9 ? "IMOS_ART_BASE_CP" : i == 10 ? "IMOS_ART_BASE_INSERTION" : i == 11 ? "IMOS_ART_BASE_HEIGHT_SOURCE" : i == 12 ? "IMOS_ART_BASE_HEIGHT_VALUE" : "IMOS_ART_BASE_LINEBORING_ADJUSTMENT";

                XmlElement attribute = pxm.CreateElement("attribute");
                attribute.SetAttribute("name", item);
                if (item == "IMOS_ART_C_CONSTRUCTION")
                {
                    attribute.SetAttribute("value", "1");
                }
                else if (item == "IMOS_ART_CONSTRUCTION_MODE" || item == "IMOS_ART_OUTLINE_GEOMETRY")
                {
                    attribute.SetAttribute("value", "Standard");
                }
                else if (item == "IMOS_ART_CALC1" || item == "IMOS_ART_CALC2" || item == "IMOS_ART_CALC3" || item == "IMOS_ART_BASE_CP")
                {
                    attribute.SetAttribute("value", "");
                }
                else
                {
                    attribute.SetAttribute("value", "0");
                }
                attributes.AppendChild(attribute);
            }
            //插入属性值
            description.AppendChild(attributes);
            return description;
        }

        /// <summary>
        /// Appends one article to bom.PXM_B. When PXM_B is null or empty it does nothing at all,
        /// not even the ItemList entry. j becomes the group id. item is indexed by "parameters" and
        /// "ignoreParameters" in Getgroups, so it must support string indexing.
        /// </summary>
        public static void FillPXM_B(Models.Order bom, Models.Models dto, int j, dynamic item)
        {
            //PXM不为空则填充数据
            if (!string.IsNullOrEmpty(bom.PXM_B))
            {
                // itemPos 1 is the copied root's Index. It matches the root zone id written by
                // GetArticlePrinciple, makes Recombination call Divide on this root, and lets
                // DivFill assign types 7 and 8 at this level.
                int itemPos = 1;
                // Places the copy below the source by its own height plus 100. For example,
                // BoxSize.Z 720 gives posZ -820. Getline later applies the same offset to every
                // positioned node.
                double posZ = -dto.BoxSize.Z - 100;
                // The JSON round trip makes a deep copy, so the in-place rewriting below (RowId,
                // Items, sizes, cleared lines) never reaches dto.
                Models.Models dtonew = JsonConvert.DeserializeObject<Models.Models>(JsonConvert.SerializeObject(dto));

                //zone值与物品的Index相同
                dtonew.RowId = dtonew.RowId + "_B_" + itemPos.ToString();
                dtonew.Index = itemPos;
                //调整品号PositionZ值
                dtonew.AbsRotate.Position += new Models.Vector3(0, 0, posZ);
                dtonew.AbsPosition = dtonew.AbsRotate.Position;
                //获取shape
                ShapeGeometry shapeGeometry = new ShapeGeometry();
                // The shape is built now from a copy of the root's BoxSize; its lines are assigned
                // to dtonew only after the article is built.
                shapeGeometry = new ShapeGeometry(JsonConvert.DeserializeObject<Models.Size3D>(JsonConvert.SerializeObject(dtonew.BoxSize)));
                // Added by reference before the tree is reworked, so the ItemList entry reflects
                // every later change to dtonew.
                bom.ItemList.Add(dtonew);

                XmlDocument xmlDoc = new XmlDocument();
                // The whole document is re-parsed here and re-serialized at the end of each call.
                // The two paths below exist only if PXM_B came from the GetPXM_B skeleton;
                // otherwise SelectSingleNode returns null and the AppendChild calls fail.
                xmlDoc.LoadXml(bom.PXM_B);
                //导入物品组
                XmlElement xmlgroups = (XmlElement)xmlDoc.SelectSingleNode("pxm/groups");
                //导入物品
                XmlElement xmlbasics = (XmlElement)xmlDoc.SelectSingleNode("pxm/basics/articlePrinciples");
                //zone->articlePrinciple
                string code = string.IsNullOrEmpty(dtonew.ProductCode) ? dtonew.ProductName : dtonew.ProductCode;

                // The group holds placement, size and parameter values, and the articlePrinciple
                // built next holds the zone, division and element structure under the same code.
                XmlElement xmlGroup = Getgroups(j, item, dtonew, xmlDoc, code);
                //生成物品
                XmlElement xmlarticlePrinciple = GetArticlePrinciple(dtonew, xmlDoc, code, posZ, itemPos);
                // Set once the article is built: its recombination clears the line list of every node.
                //获取Shape后的线条
                dtonew.LineAll = shapeGeometry.Shapes[0].Lines;
                xmlgroups.AppendChild(xmlGroup);
                xmlbasics.AppendChild(xmlarticlePrinciple);
                // Writes the updated document back as a string, ready for the next call.
                bom.PXM_B = xmlDoc.InnerXml;
            }
        }

        /// <summary>
        /// Builds one articlePrinciple: the description first, then zones, divisions and elements.
        /// Root zone 1 is written by hand, and elements and divisions directly under the root point
        /// to it through dto.Index, which FillPXM_B sets to 1. Recombination must run before
        /// Breakup, because Breakup writes the merged, side-tagged and split tree that
        /// Recombination leaves behind.
        /// </summary>
        private static XmlElement GetArticlePrinciple(Models.Models dto, XmlDocument pxm, string modelBrandGoodCode, double posz, int index)
        {
            XmlElement articlePrinciple = pxm.CreateElement("articlePrinciple");
            articlePrinciple.SetAttribute("name", modelBrandGoodCode);
            //获取物品描述信息
            XmlElement description = GetArticlePrincipleDescription(dto, pxm);
            articlePrinciple.AppendChild(description);
            //物品zones、divisions、elements
            XmlElement zones = pxm.CreateElement("zones");
            XmlElement divisions = pxm.CreateElement("divisions");
            XmlElement elements = pxm.CreateElement("elements");
            #region 原始外框架部分
            //不管，获取默认zone id=1 divnum =0
            XmlElement zone1 = pxm.CreateElement("zone");
            // The root zone uses id 1 and divnum 0 and passes zone type "1"; Breakup numbers every
            // other node from 2 upward.
            zone1.SetAttribute("id", "1");
            zone1.SetAttribute("divnum", "0");
            XmlElement attributes = pxm.CreateElement("attributes");
            GetZoneAttributes(pxm, attributes, modelBrandGoodCode, "1");
            zone1.AppendChild(attributes);
            zones.AppendChild(zone1);
            #endregion
            //整合数据拆分
            List<Models.Models> parts = new List<Models.Models>();
            // Rewrites dto's children in place and collects the coded pieces Divide reaches into
            // parts, which is then handed to Breakup.
            Recombination(dto,parts);
            // index starts at itemPos and is advanced by every element, division and zone Breakup
            // writes, so ids within this article are unique.
            index = Breakup(dto, pxm, posz, index, zones, divisions, elements, parts);


            articlePrinciple.AppendChild(zones);
            articlePrinciple.AppendChild(divisions);
            articlePrinciple.AppendChild(elements);
            return articlePrinciple;
        }

        /// <summary>
        /// Recursive writer that alternates two levels. With breakuptype 0, dto is a zone: coded
        /// children with a Side (or a lone coded child) become element nodes, and every other child
        /// becomes a division node. With breakuptype 1, dto is a division: its children become zone
        /// nodes, except a lone coded child, which is only positioned. Each division or zone
        /// written is recursed into with the other level. index is the last id used, and the final
        /// value is returned so the caller keeps counting.
        /// </summary>
        private static int Breakup(Models.Models dto, XmlDocument pxm, double posz, int index, XmlElement zones, XmlElement divisions, XmlElement elements, List<Models.Models> parts, int breakuptype = 0)
        {
            //划分不予计算的结果集
            List<Models.Models> divItems = new List<Models.Models>();
            if (breakuptype == 0)
            {
                //划分传入的dto进行筛选
                foreach (var item in dto.Items)
                {
                    //划分标识
                    var breakup = false;
                    //判断品号不为空
                    if (!string.IsNullOrEmpty(item.ProductCode))
                    {
                        //判断side不为空
                        if (!string.IsNullOrEmpty(item.Side))
                        {
                            //划分结果为筛选
                            breakup = true;
                            // Ids follow dto.Items order, so elements and divisions of one zone
                            // share one sequence. For example, with index 1, a left panel, an
                            // unsided group and a right panel in that order get 2, 3 and 4.
                            index += 1;
                            // RowId is built from the parent's RowId with its :division or :zone
                            // suffix removed, so ids chain by level. For example, parent "R_B_1"
                            // and index 2 give "R_B_1_2:elements:left".
                            item.RowId = dto.RowId.Replace(":division", "").Replace(":zone", "") + "_" + index.ToString();
                            item.Index = index;
                            //新增内容
                            item.RowId = item.RowId + ":elements" + ":" + item.Side;
                            //生成Elements
                            //新增同行  <element id="11" parent="2" side="left">
                            XmlElement element = pxm.CreateElement("element");
                            element.SetAttribute("id", index.ToString());
                            element.SetAttribute("parent", dto.Index.ToString());
                            element.SetAttribute("side", item.Side);
                            // The inset is computed against dto, the zone that owns the element.
                            // This call reads the item's first child, which is why the Items.Clear
                            // below comes after it.
                            XmlElement attributesElement = GetfullPartAttributes(item, dto, pxm, parts);
                            element.AppendChild(attributesElement);
                            elements.AppendChild(element);
                            //生成坐标
                            Getline(posz, item);
                        }
                        else if (dto.Items.Count == 1)
                        {
                            //划分结果为筛选
                            breakup = true;
                            // A coded child with no Side is still written as an element when it is
                            // the only child, and its RowId then ends in ":". When it has
                            // siblings, it falls to the division path instead.
                            index += 1;
                            item.Index = index;
                            item.RowId = dto.RowId.Replace(":division", "").Replace(":zone", "") + "_" + index.ToString();
                            //新增内容
                            item.RowId = item.RowId + ":elements" + ":" + item.Side;
                            //生成Elements
                            //新增同行  <element id="11" parent="2" side="left">
                            XmlElement element = pxm.CreateElement("element");
                            element.SetAttribute("id", index.ToString());
                            element.SetAttribute("parent", dto.Index.ToString());
                            element.SetAttribute("side", item.Side);
                            XmlElement attributesElement = GetfullPartAttributes(item, dto, pxm, parts);
                            element.AppendChild(attributesElement);
                            elements.AppendChild(element);
                            //生成坐标
                            Getline(posz, item);
                        }
                        // Children of every coded child are dropped here, whether or not it became
                        // an element, so Breakup never descends into a product's own parts.
                        if (item.Items.Count > 0)
                        {
                            item.Items.Clear();
                        }

                    }
                    // Everything not written as an element gets the next id now and becomes a
                    // division after this loop.
                    if (!breakup)
                    {
                        index += 1;
                        item.Index = index;
                        divItems.Add(item);
                    }
                }
            }
            else
            {
                // In division mode, a lone coded child gets a RowId ending in _T and a position
                // but no XML node, and nothing below it is walked. A lone uncoded child, or two or
                // more children, become zones.
                if (dto.Items.Count==1)
                {
                    var item = dto.Items.FirstOrDefault();
                    if (!string.IsNullOrEmpty(item.ProductCode))
                    {
                        item.RowId = dto.RowId.Replace(":division", "").Replace(":zone", "") + "_T";
                        //生成坐标
                        Getline(posz, item);
                    }
                    else
                    {
                        divItems = dto.Items;
                    }
                }
                else
                {
                    divItems = dto.Items;
                }
                
            }
            //根据划分的结果进行筛选
            if (divItems.Count > 0)
            {
                //划分编号
                var divnum = 0;
                // divfinItems collects the nodes written in this loop so that recursion starts
                // only after all siblings have ids. A sibling's descendants are then numbered
                // before the next sibling's.
                var divfinItems = new List<Models.Models>();
                foreach (var item in divItems)
                {
                    // The working T values become the reported ones. BoxSize and Size share the
                    // BoxSizeT object, while AbsRotate gets its own deep copy, whose position
                    // Getline then overwrites.
                    item.BoxSize = item.BoxSizeT;
                    item.AbsRotate = JsonConvert.DeserializeObject<Transform>(JsonConvert.SerializeObject(item.AbsRotateT));
                    item.Size = item.BoxSizeT;
                    // Unnamed nodes get a fixed default name, so the zone name written below is
                    // never empty.
                    item.ProductName = string.IsNullOrEmpty(item.ProductName) ? "物品设计组" : item.ProductName;
                    if (breakuptype==0)
                    {
                        //新增division节点
                        //<division id="8" parent="1" type="x" formula="333:0mm:1" >
                        XmlElement division = pxm.CreateElement("division");
                        // The division id reuses the Index assigned in the first loop, and the
                        // parent is the owning zone's Index.
                        item.RowId = dto.RowId.Replace(":division", "").Replace(":zone", "") + "_" + item.Index.ToString() + ":division";
                        division.SetAttribute("id", item.Index.ToString());
                        division.SetAttribute("parent", dto.Index.ToString());
                        divisions.AppendChild(division);
                        //划分驱动编号
                        string formula = "";
                        //划分方式
                        var divisionType = item.DivisionsType;
                        Size3D lastItem = null;
                        // The formula lists, with mm appended, the size along the split axis of
                        // every child except the last, then a final 1. For example, three children
                        // 300, 18 and 282 wide on x give "300mm:18mm:1". Zero or one child, or any
                        // DivisionsType other than x, y or z, gives "1".
                        foreach (var child in item.Items)
                        {
                            if (lastItem != null)
                            {
                                if (item.DivisionsType == "z")
                                {
                                    formula = string.IsNullOrEmpty(formula) ? lastItem.Z.ToString() + "mm" : formula + ":" + lastItem.Z.ToString() + "mm";
                                }
                                else if (item.DivisionsType == "y")
                                {
                                    // A y split is written with division type x, although its
                                    // sizes are read from Y; GetfullPartAttributes adds the extra
                                    // attribute for these.
                                    divisionType = "x";
                                    formula = string.IsNullOrEmpty(formula) ? lastItem.Y.ToString() + "mm" : formula + ":" + lastItem.Y.ToString() + "mm";
                                }
                                else if (item.DivisionsType == "x")
                                {
                                    formula = string.IsNullOrEmpty(formula) ? lastItem.X.ToString() + "mm" : formula + ":" + lastItem.X.ToString() + "mm";
                                }
                            }
                            lastItem = child.BoxSizeT;
                        }
                        item.Formula = string.IsNullOrEmpty(formula) ? "1" : (formula + ":" + "1");
                        division.SetAttribute("type", divisionType);
                        division.SetAttribute("formula", item.Formula);
                        var unDtoItem = JsonConvert.DeserializeObject<Models.Models>(JsonConvert.SerializeObject(item));
                        // Division attributes take the non-zero path: code, type and, for y
                        // splits, one more attribute. The parts list plays no part on that path.
                        XmlElement divattributesElement = GetfullPartAttributes(item, dto, pxm, new List<Models.Models>(), 1);
                        division.AppendChild(divattributesElement);
                        divfinItems.Add(item);
                    }
                    else
                    {
                        // Zone ids come from the shared counter, while divnum counts 0, 1, 2
                        // within this division, following the same child order the division's
                        // formula uses.
                        index++;
                        item.Index = index;
                        //生成Zones节点{<zone id="5" parent="2" divnum="6">}
                        XmlElement zone = pxm.CreateElement("zone");
                        item.RowId = dto.RowId.Replace(":division", "").Replace(":zone", "") + "_" + item.Index.ToString() + ":zone";
                        zone.SetAttribute("id", item.Index.ToString());
                        zone.SetAttribute("parent", dto.Index.ToString());
                        zone.SetAttribute("divnum", divnum.ToString());
                        zones.AppendChild(zone);
                        //生成zone attributes
                        XmlElement attributes = pxm.CreateElement("attributes");
                        // Zones are named by product code, or by the (already defaulted) product
                        // name.
                        GetZoneAttributes(pxm, attributes, string.IsNullOrEmpty(item.ProductCode) ? item.ProductName : item.ProductCode, "0");
                        zone.AppendChild(attributes);
                        divfinItems.Add(item);
                        //递增编号
                        divnum++;
                    }
                    //生成坐标
                    Getline(posz, item);

                }
                // Each division or zone child has already been through Getline above. This loop
                // only descends, so siblings' ids are fixed before any of their descendants are
                // numbered.
                foreach (var item in divfinItems)
                {
                    // The recursion flips the level: a zone's divisions hold zones, and a
                    // division's zones hold elements and further divisions.
                    index = Breakup(item, pxm, posz, index, zones, divisions, elements, parts, breakuptype == 0 ? 1 : 0 );
                }
            }
            return index;
        }

        /// <summary>
        /// Normalizes an item tree in place, leaves first. For an uncoded node, each child is
        /// normalized and then merged with its sorted predecessor into one bounding box when both
        /// start on the same point, or share two start coordinates and overlap along the third.
        /// Passes repeat until one merges nothing; then, at a node numbered 1, Divide splits the
        /// result and fills parts. Coded nodes keep their children.
        /// </summary>
        private static void Recombination(Models.Models dto, List<Models.Models> parts) 
        {
            dto.Geometry = null;
            dto.LineAll.Clear();
            if (string.IsNullOrEmpty(dto.ProductCode))
            {
                List<Models.Models> unitems = new List<Models.Models>();
                // The sort by Y, then X, then Z places merge candidates next to each other. The
                // start comparisons below use exact double equality, so starts that differ only by
                // rounding never merge.
                var items = dto.Items.OrderBy(n => n.StartT.Y).ThenBy(n => n.StartT.X).ThenBy(n => n.StartT.Z).ToList();
                Models.Models lastItem = null;
                Models.Models dtoitem = null;
                var reLoad = false;
                foreach (var item in items)
                {
                    Recombination(item,parts);
                    // dtoitem is a deep copy of the already normalized child. The first child
                    // seeds lastItem with this copy, and later merges append dtoitem's children.
                    dtoitem = JsonConvert.DeserializeObject<Models.Models>(JsonConvert.SerializeObject(item));
                    if (lastItem == null)
                    {
                        lastItem = dtoitem;
                        continue;
                    }
                    // Same start point: the merged box takes the larger size on each axis. Only
                    // item's children are carried over; lastItem keeps its own code and name.
                    if (item.StartT.X == lastItem.StartT.X && item.StartT.Y == lastItem.StartT.Y && item.StartT.Z == lastItem.StartT.Z)
                    {
                        lastItem.BoxSizeT.X = Math.Max(lastItem.BoxSizeT.X, item.BoxSizeT.X);
                        lastItem.BoxSizeT.Y = Math.Max(lastItem.BoxSizeT.Y, item.BoxSizeT.Y);
                        lastItem.BoxSizeT.Z = Math.Max(lastItem.BoxSizeT.Z, item.BoxSizeT.Z);
                        lastItem.Items.AddRange(dtoitem.Items);
                        reLoad = true;
                    }
                    else if (item.StartT.X == lastItem.StartT.X && item.StartT.Y == lastItem.StartT.Y && item.StartT.Z - lastItem.StartT.Z < lastItem.BoxSizeT.Z)
                    {
                        // Same X and Y, with item starting inside lastItem's Z span: Z grows to
                        // cover both. For example, lastItem at Z 0 size 100 and item at Z 50 size
                        // 100 give max(100, 50 + 100) = 150.
                        lastItem.BoxSizeT.X = Math.Max(lastItem.BoxSizeT.X, item.BoxSizeT.X);
                        lastItem.BoxSizeT.Y = Math.Max(lastItem.BoxSizeT.Y, item.BoxSizeT.Y);
                        lastItem.BoxSizeT.Z = Math.Max(lastItem.BoxSizeT.Z, (item.StartT.Z - lastItem.StartT.Z) + item.BoxSizeT.Z);
                        lastItem.Items.AddRange(dtoitem.Items);
                        reLoad = true;
                    }
                    else if (item.StartT.X == lastItem.StartT.X && item.StartT.Z == lastItem.StartT.Z && item.StartT.Y - lastItem.StartT.Y < lastItem.BoxSizeT.Y)
                    {
                        // The same rule along Y when the X and Z starts match.
                        lastItem.BoxSizeT.X = Math.Max(lastItem.BoxSizeT.X, item.BoxSizeT.X);
                        lastItem.BoxSizeT.Y = Math.Max(lastItem.BoxSizeT.Y, (item.StartT.Y - lastItem.StartT.Y) + item.BoxSizeT.Y);
                        lastItem.BoxSizeT.Z = Math.Max(lastItem.BoxSizeT.Z, item.BoxSizeT.Z);
                        lastItem.Items.AddRange(dtoitem.Items);
                        reLoad = true;
                    }
                    else if (item.StartT.Z == lastItem.StartT.Z && item.StartT.Y == lastItem.StartT.Y && item.StartT.X - lastItem.StartT.X < lastItem.BoxSizeT.X)
                    {
                        // The same rule along X when the Y and Z starts match.
                        lastItem.BoxSizeT.X = Math.Max(lastItem.BoxSizeT.X, (item.StartT.X - lastItem.StartT.X) + item.BoxSizeT.X);
                        lastItem.BoxSizeT.Y = Math.Max(lastItem.BoxSizeT.Y, item.BoxSizeT.Y);
                        lastItem.BoxSizeT.Z = Math.Max(lastItem.BoxSizeT.Z, item.BoxSizeT.Z);
                        lastItem.Items.AddRange(dtoitem.Items);
                        reLoad = true;
                    }
                    else
                    {
                        // No merge: the open group is saved as a copy, and a new group starts from
                        // item itself.
                        unitems.Add(JsonConvert.DeserializeObject<Models.Models>(JsonConvert.SerializeObject(lastItem)));
                        lastItem = item;
                    }
                }
                if (lastItem != null)
                {
                    // Saves the last open group. With no children, unitems stays empty and the
                    // node ends with an empty child list.
                    unitems.Add(JsonConvert.DeserializeObject<Models.Models>(JsonConvert.SerializeObject(lastItem)));
                }
                foreach (var unItem in unitems)
                {
                    // An uncoded group with exactly one child is flattened. Getitem finds the end
                    // of the chain, and that node's name, code, OrderItemInfo, material, start,
                    // size and children replace the group's, while the group keeps its own RowId,
                    // Index and rotation.
                    if (string.IsNullOrEmpty(unItem.ProductCode) && unItem.Items.Count == 1)
                    {
                        var item = Getitem(unItem);
                        unItem.ProductName = item.ProductName;
                        unItem.ProductCode = item.ProductCode;
                        unItem.OrderItemInfo = item.OrderItemInfo;
                        unItem.ProductMat = item.ProductMat;
                        unItem.StartT = item.StartT;
                        unItem.BoxSizeT = item.BoxSizeT;
                        unItem.Items = item.Items;
                        
                        
                    }
                }
                dto.Items = unitems;

                // A merge can create new overlaps with later neighbours, so the node is recombined
                // again; each extra pass re-sorts and re-normalizes the children.
                if (reLoad)
                {
                    Recombination(dto,parts);
                }
                else
                {
                    // Divide runs only at a node whose Index is 1, which FillPXM_B gives to the
                    // copied root, and only after a pass with no merges.
                    if (dto.Index==1)
                    {
                        Divide(dto,parts);
                    }                    
                }
            }
        }
        //递归获取零件
        private static Models.Models Getitem(Models.Models dto)
        {           
            // Follows first children while the current one is uncoded with exactly one child, and
            // returns the first node that has a code or has zero or several children.
            // Recombination calls it only for a node with exactly one child.
            var item = dto.Items.FirstOrDefault();
            //递归终止条件
            if (string.IsNullOrEmpty(item.ProductCode) && item.Items.Count==1)
            {
                //取出物品
                return Getitem(item);
            }
            return item;
        }
        //按照比较方式拆分item
        private static void Divide(Models.Models dto, List<Models.Models> parts, int divType = 0)
        {
            // Splits a node with two or more children and recurses with alternating modes. divType
            // 0 takes out single boundary panels and wraps the rest in one remainder box; divType
            // 1 cuts the children into slabs along one axis. Uncoded results recurse with the
            // other mode, and coded ones are added to parts. Nodes with fewer than two children
            // are left unchanged.
            if (dto.Items.Count>1)
            { 
                List<Models.Models> divItems = new List<Models.Models>();
                //更新zones和divisions的范围，使用dto进行记录后面拆分使用
                List<Models.Models> items = new List<Models.Models>();
                Models.Models divisiondto = new Models.Models();
                // StartT is copied because DivFill moves divisiondto's start and must not move
                // dto's.
                divisiondto.StartT = JsonConvert.DeserializeObject<Models.Point3D>(JsonConvert.SerializeObject(dto.StartT));
                if (divType == 0)
                {
                    DivFill(dto, divItems, divType, divisiondto);
                }
                else
                {
                    // GetDivisionsType throws when no axis separates the children. The sort orders
                    // them along the chosen axis so DivFill can sweep them in one direction.
                    dto.DivisionsType = GetDivisionsType(dto);
                    if (dto.DivisionsType == "x")
                    {
                        items = dto.Items.OrderBy(n=>n.StartT.X).ToList();
                    }
                    else if (dto.DivisionsType == "y")
                    {
                        items = dto.Items.OrderBy(n => n.StartT.Y).ToList();
                    }
                    else if (dto.DivisionsType == "z")
                    {
                        items = dto.Items.OrderBy(n => n.StartT.Z).ToList();
                    }
                    else
                    {
                        throw new Exception(dto.RowId+ "空间无法隔断！分割失败！Divide");

                    }
                    DivFill(dto, divItems, divType, divisiondto, items);

                }
                // The child list is replaced, so the loop below and every later step see panels,
                // remainder boxes or slabs instead of the original children.
                dto.Items= divItems;
                foreach (var item in dto.Items)
                {
                    if (string.IsNullOrEmpty(item.ProductCode))
                    {
                        //递归
                        Divide(item, parts, divType == 0 ? 1 : 0);
                    }
                    else
                    {
                        parts.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Fills divItems from dto's children. With divType 0, each panel-like child is classified
        /// by its thinnest axis and nearest face, a side's only panel is moved out, and a remainder
        /// box is shrunk around the rest. Otherwise the sorted items are swept along
        /// dto.DivisionsType: one slab grows while items start inside it, and recursion opens the
        /// next slab for the leftovers. indent is the tolerance, in StartT's units, for counting a
        /// panel as touching a face.
        /// </summary>
        private static void DivFill(Models.Models dto, List<Models.Models> divItems, int divType, Models.Models divisiondto, List<Models.Models> items = null, int indent = 30)
        {
            if (divType == 0)
            {
                //更新zones和divisions的范围，使用dto进行记录后面拆分使用
                //进行高度筛选
                divisiondto.BoxSizeT = JsonConvert.DeserializeObject<Size3D>(JsonConvert.SerializeObject(dto.BoxSizeT));
                //进行筛选赋值内缩距离
                foreach (var item in dto.Items)
                {
                    if (IsOne(item))
                    {
                        // A piece's thickness is its smallest box size, and the axis that has it
                        // decides Side and Type. The X, Y and Z checks run in that order and each
                        // match overwrites the last, so a cube ends up as a Z piece.
                        double min = Math.Min(item.BoxSizeT.X, Math.Min(item.BoxSizeT.Y, item.BoxSizeT.Z));
                        item.Thick = min;
                        var type = "0";
                        if (string.IsNullOrEmpty(item.ProductCode))
                        {
                            type = "1";
                        }
                        var side = "";
                        // X-thin pieces stay left unless, without starting within indent of the
                        // near face, they start within indent of the far X face. For example, with
                        // dto 0 to 600, an 18 panel at 582 gives 582 >= 600 - 18 - 30 = 552, so it
                        // is right; a panel at 300 stays left.
                        if (item.BoxSizeT.X == min)
                        {
                            type = "2";
                            side = "left";
                            if (item.BoxSizeT.X == min && item.StartT.X <= dto.StartT.X + indent && item.BoxSizeT.X < dto.BoxSizeT.X)
                            {
                                side = "left";
                            }
                            else if (item.BoxSizeT.X == min && item.StartT.X >= dto.StartT.X + dto.BoxSizeT.X - item.BoxSizeT.X - indent && item.BoxSizeT.X < dto.BoxSizeT.X)
                            {
                                side = "right";
                            }

                        }

                        // Y-thin pieces default to back with type 3; only a start within indent of
                        // dto's near Y face makes them front with type 4.
                        if (item.BoxSizeT.Y == min)
                        {
                            type = "3";
                            side = "back";
                            if (item.BoxSizeT.Y == min && item.StartT.Y <= dto.StartT.Y + indent && item.BoxSizeT.Y < dto.BoxSizeT.Y)
                            {
                                type = "4";
                                side = "front";
                            }
                            else if (item.BoxSizeT.Y == min && item.StartT.Y >= dto.StartT.Y + dto.BoxSizeT.Y - item.BoxSizeT.Y - indent && item.BoxSizeT.Y < dto.BoxSizeT.Y)
                            {
                                side = "back";
                            }
                        }

                        // Z-thin pieces default to bottom with type 6. Near the top face they
                        // become top; near either face at the node numbered 1, they get type 7 for
                        // bottom or 8 for top.
                        if (item.BoxSizeT.Z == min)
                        {
                            type = "6";
                            side = "bottom";
                            if (item.BoxSizeT.Z == min && item.StartT.Z <= dto.StartT.Z + indent && item.BoxSizeT.Z < dto.BoxSizeT.Z)
                            {
                                if (dto.Index == 1)
                                {
                                    type = "7";
                                }

                                side = "bottom";
                            }
                            else if (item.BoxSizeT.Z == min && item.StartT.Z >= dto.StartT.Z + dto.BoxSizeT.Z - item.BoxSizeT.Z - indent && item.BoxSizeT.Z < dto.BoxSizeT.Z)
                            {
                                if (dto.Index == 1)
                                {
                                    type = "8";
                                }
                                side = "top";
                            }
                        }
                        // Only IsOne children get Side and Type here; other children keep whatever
                        // Side they already carry.
                        item.Side = side;
                        item.Type = type;
                    }
                }
                foreach (var item in dto.Items)
                {
                    if (item.Side == "left")
                    {
                        // When a side has exactly one panel, that panel is moved out of the
                        // remainder. When two or more panels share a side, all of them stay
                        // inside, to be split at the next level.
                        if (dto.Items.Where(n => n.Side == "left").Count() == 1)
                        {
                            divItems.Add(item);
                            // Left panel: the remainder starts at the panel's far X face and loses
                            // the panel plus any gap before it. For example, dto at 0 wide 600
                            // with a panel at 0 thick 18 leaves size 582 starting at 18.
                            divisiondto.BoxSizeT.X -= (item.StartT.X + (item.BoxSizeT.X)) - (dto.StartT.X);
                            divisiondto.StartT.X = (item.StartT.X + item.BoxSizeT.X);
                        }
                        else
                        {
                            divisiondto.Items.Add(item);
                        }
                    }
                    else if (item.Side == "right")
                    {
                        if (dto.Items.Where(n => n.Side == "right").Count() == 1)
                        {
                            divItems.Add(item);
                            // Right panel: only the size shrinks, by the distance from the panel's
                            // start to dto's far face. After the left example, a panel at 582
                            // leaves 582 - 18 = 564, spanning 18 to 582.
                            divisiondto.BoxSizeT.X -= ((dto.StartT.X + dto.BoxSizeT.X) - (item.StartT.X));
                        }
                        else
                        {
                            divisiondto.Items.Add(item);
                        }
                    }
                    else if (item.Side == "front")
                    {
                        if (dto.Items.Where(n => n.Side == "front").Count() == 1)
                        {
                            divItems.Add(item);
                            // Front does on Y what left does on X, moving the remainder's start
                            // past the panel.
                            divisiondto.BoxSizeT.Y -= (item.StartT.Y + (item.BoxSizeT.Y)) - (dto.StartT.Y);
                            divisiondto.StartT.Y = (item.StartT.Y + item.BoxSizeT.Y);
                        }
                        else
                        {
                            divisiondto.Items.Add(item);
                        }
                    }
                    else if (item.Side == "back")
                    {
                        if (dto.Items.Where(n => n.Side == "back").Count() == 1)
                        {
                            divItems.Add(item);
                            // Back, like right, shrinks only the Y size.
                            divisiondto.BoxSizeT.Y -= ((dto.StartT.Y + dto.BoxSizeT.Y) - (item.StartT.Y));
                        }
                        else
                        {
                            divisiondto.Items.Add(item);
                        }
                    }
                    else if (item.Side == "bottom")
                    {
                        if (dto.Items.Where(n => n.Side == "bottom").Count() == 1)
                        {
                            divItems.Add(item);
                            // Bottom moves the remainder's Z start above the panel and shrinks its
                            // height.
                            divisiondto.BoxSizeT.Z -= (item.StartT.Z + (item.BoxSizeT.Z)) - (dto.StartT.Z);
                            divisiondto.StartT.Z = (item.StartT.Z + item.BoxSizeT.Z);
                        }
                        else
                        {
                            divisiondto.Items.Add(item);
                        }
                    }
                    else if (item.Side == "top")
                    {
                        if (dto.Items.Where(n => n.Side == "top").Count() == 1)
                        {
                            divItems.Add(item);
                            // Top shrinks only the Z size, down to the panel's start.
                            divisiondto.BoxSizeT.Z -= ((dto.StartT.Z + dto.BoxSizeT.Z) - (item.StartT.Z));
                        }
                        else
                        {
                            divisiondto.Items.Add(item);
                        }
                    }
                    else
                    {
                        // Children with no recognised Side, including those that are not IsOne, go
                        // into the remainder.
                        divisiondto.Items.Add(item);
                    }

                }
                // The remainder shares dto's AbsRotateT object instead of copying it.
                divisiondto.AbsRotateT = dto.AbsRotateT;
                // The remainder is added last, and only when it holds something, so a node made
                // only of single side panels ends up with just those panels.
                if (divisiondto.Items.Count > 0)
                {
                    divItems.Add(divisiondto);
                }
               
              
            }
            else
            {
                //定义补偿items集
                List<Models.Models> compItems = new List<Models.Models>();
                var comp = false;
                foreach (var item in items)
                {
                    // The first item opens the slab at dto's start on the axis, not at the item's
                    // own start, so any gap before the item belongs to the first slab. For
                    // example, a start of 18 and an item at 30 of size 300 give a slab size of
                    // 312.
                    if (divisiondto.BoxSizeT == null)
                    {
                        divisiondto.Items.Add(item);
                        divisiondto.BoxSizeT = JsonConvert.DeserializeObject<Size3D>(JsonConvert.SerializeObject(dto.BoxSizeT));
                        if (dto.DivisionsType == "x")
                        {
                            divisiondto.BoxSizeT.X = ((item.BoxSizeT.X) + (item.StartT.X) - (divisiondto.StartT.X));
                        }
                        else if (dto.DivisionsType == "y")
                        {
                            divisiondto.BoxSizeT.Y = ((item.BoxSizeT.Y) + (item.StartT.Y) - (divisiondto.StartT.Y));
                        }
                        else if (dto.DivisionsType == "z")
                        {
                            divisiondto.BoxSizeT.Z = ((item.BoxSizeT.Z) + (item.StartT.Z) - (divisiondto.StartT.Z));
                        }
                        continue;
                    }
                    // An item whose start falls inside the slab's span, from start inclusive to
                    // end exclusive, joins it. An item reaching past the end grows the slab to the
                    // item's end. If items were already set aside, the grown slab may now cover
                    // them, so comp requests another pass over them.
                    if (dto.DivisionsType == "x")
                    {
                        //如果StartT的值处在divisiondto范围内
                        if (item.StartT.X >= divisiondto.StartT.X && item.StartT.X < divisiondto.StartT.X + divisiondto.BoxSizeT.X)
                        {
                            divisiondto.Items.Add(item);
                            //获取divide的paramDisSize             
                            if (item.StartT.X + item.BoxSizeT.X - (divisiondto.StartT.X) > divisiondto.BoxSizeT.X)
                            {
                                divisiondto.BoxSizeT.X = (item.StartT.X + item.BoxSizeT.X) - (divisiondto.StartT.X);
                                //遍历新的范围物品
                                if (compItems.Count > 0)
                                {
                                    comp = true;
                                }
                            }
                        }
                        else
                        {
                            // Items that start at or beyond the slab's end are held back for a
                            // later pass or the next slab.
                            compItems.Add(item);
                        }
                    }
                    else if (dto.DivisionsType == "y")
                    {
                        //如果StartT的值处在divisiondto范围内
                        if (item.StartT.Y >= divisiondto.StartT.Y && item.StartT.Y < divisiondto.StartT.Y + divisiondto.BoxSizeT.Y)
                        {
                            // The same sweep along Y, with the same hold-back and grow rules.
                            divisiondto.Items.Add(item);
                            //获取divide的paramDisSize
                            if (item.StartT.Y + item.BoxSizeT.Y - (divisiondto.StartT.Y) > divisiondto.BoxSizeT.Y)
                            {
                                divisiondto.BoxSizeT.Y = (item.StartT.Y + item.BoxSizeT.Y) - (divisiondto.StartT.Y);
                                //遍历新的范围物品
                                if (compItems.Count > 0)
                                {
                                    comp = true;
                                }
                            }
                        }
                        else
                        {
                            compItems.Add(item);
                        }
                    }
                    else if (dto.DivisionsType == "z")
                    {
                        //如果StartT的值处在divisiondto范围内
                        if (item.StartT.Z >= divisiondto.StartT.Z && item.StartT.Z < divisiondto.StartT.Z + divisiondto.BoxSizeT.Z)
                        {
                            divisiondto.Items.Add(item);
                            //获取divide的paramDisSize
                            if (item.StartT.Z + item.BoxSizeT.Z - (divisiondto.StartT.Z) > divisiondto.BoxSizeT.Z)
                            {
                                divisiondto.BoxSizeT.Z = item.StartT.Z + item.BoxSizeT.Z - (divisiondto.StartT.Z);
                                //遍历新的范围物品
                                if (compItems.Count > 0)
                                {
                                    comp = true;
                                }
                            }
                        }
                        else
                        {
                            compItems.Add(item);
                        }
                    }
                }
                //如果补偿集有数据，修改dto的boxsize范围，
                if (comp)
                {
                    // Re-sweeps only the held-back items against the same, grown slab; items
                    // already in it stay there.
                    DivFill(dto, divItems, divType, divisiondto, compItems);
                }
                else
                {
                    //物件只有一个物品则和物品转换
                    divisiondto.AbsRotateT = dto.AbsRotateT;
                    // A slab holding one uncoded item is replaced by a copy of that item, sized
                    // and placed as the slab, so no extra nesting level appears. A lone coded item
                    // stays wrapped.
                    if (divisiondto.Items.Count == 1)
                    {
                        var item = divisiondto.Items.FirstOrDefault();
                        if (string.IsNullOrEmpty(item.ProductCode))
                        {
                            item.BoxSizeT = divisiondto.BoxSizeT;
                            item.StartT = divisiondto.StartT;
                            divisiondto = JsonConvert.DeserializeObject<Models.Models>(JsonConvert.SerializeObject(item));
                        }
                    }
                    divItems.Add(divisiondto);
                    if (compItems.Count > 0)
                    {
                        // Held-back items open the next slab at this slab's end on the axis, with
                        // the other coordinates taken from dto.StartT.
                        Models.Models compdto = new Models.Models();
                        compdto.StartT = JsonConvert.DeserializeObject<Models.Point3D>(JsonConvert.SerializeObject(dto.StartT));
                        if (dto.DivisionsType == "x")
                        {
                            compdto.StartT.X = (divisiondto.StartT.X + divisiondto.BoxSizeT.X);
                        }
                        else if (dto.DivisionsType == "y")
                        {
                            compdto.StartT.Y = (divisiondto.StartT.Y + divisiondto.BoxSizeT.Y);
                        }
                        else if (dto.DivisionsType == "z")
                        {
                            compdto.StartT.Z = (divisiondto.StartT.Z + divisiondto.BoxSizeT.Z);
                        }
                        DivFill(dto, divItems, divType, compdto, compItems);
                    }
                    else
                    {
                        // The last slab is stretched to dto's far face so the slabs cover the
                        // whole span. For example, dto at 18 wide 564 and a slab starting at 400
                        // give 582 - 400 = 182.
                        if (dto.DivisionsType == "x")
                        {
                            divisiondto.BoxSizeT.X = ((dto.StartT.X + dto.BoxSizeT.X) - (divisiondto.StartT.X));
                        }
                        else if (dto.DivisionsType == "y")
                        {
                            divisiondto.BoxSizeT.Y = ((dto.StartT.Y + dto.BoxSizeT.Y) - (divisiondto.StartT.Y));
                        }
                        else if (dto.DivisionsType == "z")
                        {
                            divisiondto.BoxSizeT.Z = ((dto.StartT.Z + dto.BoxSizeT.Z) - (divisiondto.StartT.Z));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True for a coded node, or for a chain of single-child uncoded nodes that ends in a coded
        /// one. An uncoded node with zero or several children is false.
        /// </summary>
        private static bool IsOne(Models.Models dto)
        {
            if (!string.IsNullOrEmpty(dto.ProductCode))
            {
                return true;
            }
            else
            {
                if (dto.Items.Count==1)
                {
                    return IsOne(dto.Items.FirstOrDefault());
                }
            }
            return false;
        }

        /// <summary>
        /// Chooses the split axis from the first child, in list order, that qualifies on any axis.
        /// An axis qualifies for a child when some child starts at or past its far face on that
        /// axis and neither of its faces lies strictly inside another child's span there. When no
        /// child qualifies, an Exception carrying dto.RowId is thrown.
        /// </summary>
        private static string GetDivisionsType(Models.Models dto)
        {
            string type = "";
            foreach (var model in dto.Items)
            {
                var isX = true;
                //是否全是xpos为+
                var isY = true;
                var isZ = true;
                // For example, with A at X 0 size 300 and B at X 300, B starts at 300 >= 0 + 300,
                // so X stays possible for A.
                if (dto.Items.Where(n => n.StartT.X >= (model.StartT.X + model.BoxSizeT.X)).Count() == 0)
                {
                    isX = false;
                }
                if (dto.Items.Where(n => n.StartT.Y >= (model.StartT.Y + model.BoxSizeT.Y)).Count() == 0)
                {
                    isY = false;
                }
                if (dto.Items.Where(n => n.StartT.Z >= (model.StartT.Z + model.BoxSizeT.Z)).Count() == 0)
                {
                    isZ = false;
                }
                foreach (var startItem in dto.Items)
                {
                    if (model != startItem)
                    {
                        if (isX)
                        {
                            // The comparisons are strict, so faces that only touch, such as 300
                            // against a span starting at 300, do not rule an axis out.
                            if (((model.StartT.X) > startItem.StartT.X && (model.StartT.X) < (startItem.StartT.X + startItem.BoxSizeT.X)) || ((model.StartT.X + model.BoxSizeT.X) > startItem.StartT.X && (model.StartT.X + model.BoxSizeT.X) < (startItem.StartT.X + startItem.BoxSizeT.X)))
                            {
                                isX = false;
                            }
                        }
                        if (isY)
                        {
                            if (((model.StartT.Y) > startItem.StartT.Y && (model.StartT.Y) < (startItem.StartT.Y + startItem.BoxSizeT.Y)) || ((model.StartT.Y + model.BoxSizeT.Y) > startItem.StartT.Y && (model.StartT.Y + model.BoxSizeT.Y) < (startItem.StartT.Y + startItem.BoxSizeT.Y)))
                            {
                                isY = false;
                            }
                        }
                        if (isZ)
                        {
                            if (((model.StartT.Z) > startItem.StartT.Z && (model.StartT.Z) < (startItem.StartT.Z + startItem.BoxSizeT.Z)) || ((model.StartT.Z + model.BoxSizeT.Z) > startItem.StartT.Z && (model.StartT.Z + model.BoxSizeT.Z) < (startItem.StartT.Z + startItem.BoxSizeT.Z)))
                            {
                                isZ = false;
                            }
                        }
                    }
                }

                // When this child qualifies on several axes, y, x and z are assigned in turn and
                // each overwrites the last, so z beats x and x beats y. The first qualifying child
                // ends the search.
                if (isX || isY || isZ)
                {
                    if (isY)
                    {
                        type = "y";
                        
                    }
                    if (isX)
                    {
                        type = "x";
                       
                    }
                    if (isZ)
                    {
                       
                        type = "z";
                    }
                    break;
                }
            }
            if (string.IsNullOrEmpty(type))
            {
                throw new Exception(dto.RowId + "空间无法隔断！分割失败！GetDivisionsType");
            }
            return type;
        }

        /// <summary>
        /// Positions a node only when all three BoxSizeT values are positive; otherwise LineAll and
        /// the positions are left untouched. LineAll takes the first shape's lines, built from a
        /// copy of BoxSizeT. The absolute position is AbsRotateT's position plus StartT passed
        /// through Vector3.GetTransform with AbsRotateT's three rotations, plus the same posz shift
        /// FillPXM_B applied to the root.
        /// </summary>
        private static void Getline(double posz, Models.Models model)
        {
            if (!(model.BoxSizeT.X<=0 || model.BoxSizeT.Y <= 0 || model.BoxSizeT.Z <= 0 ))
            {
                //获取shape
                ShapeGeometry shapeGeometry = new ShapeGeometry(JsonConvert.DeserializeObject<Models.Size3D>(JsonConvert.SerializeObject(model.BoxSizeT)));                
                model.LineAll = shapeGeometry.Shapes[0].Lines;
                //修改物品绝对位置信息
                Vector3 Position = Vector3.GetTransform(model.StartT, (double)model.AbsRotateT.RotX, (double)model.AbsRotateT.RotY, (double)model.AbsRotateT.RotZ);
                // AbsRotate must already exist here. Breakup gives divisions and zones a fresh
                // copy of AbsRotateT before calling this method.
                model.AbsRotate.Position = model.AbsRotateT.Position + Position;
                model.AbsRotate.Position += new Vector3(0, 0, posz);
                //物品绝对位置添加pxm
                model.AbsPosition = model.AbsRotate.Position;
            }
        }

        /// <summary>
        /// Group node for one article: id j, dimension from dtonew.Size, transform from
        /// dtonew.Rotate with origin order, and two attributes, construction and variables.
        /// </summary>
        private static XmlElement Getgroups(int j, dynamic item, Models.Models dtonew, XmlDocument pxm, string modelBrandGoodCode)
        {
            XmlElement group = pxm.CreateElement("group");
            group.SetAttribute("type", "article");
            group.SetAttribute("subtype", "none");
            group.SetAttribute("id", j.ToString());
            XmlElement description = pxm.CreateElement("description");
            XmlElement geometry = pxm.CreateElement("geometry");
            geometry.SetAttribute("type", "Standard");
            description.AppendChild(geometry);
            XmlElement dimension = pxm.CreateElement("dimension");
            dimension.SetAttribute("width", dtonew.Size.X.ToString());
            dimension.SetAttribute("depth", dtonew.Size.Y.ToString());
            dimension.SetAttribute("height", dtonew.Size.Z.ToString());
            description.AppendChild(dimension);
            XmlElement transform = pxm.CreateElement("transform");
            transform.SetAttribute("x", dtonew.Rotate.Position.X.ToString());
            transform.SetAttribute("y", dtonew.Rotate.Position.Y.ToString());
            transform.SetAttribute("z", dtonew.Rotate.Position.Z.ToString());
            transform.SetAttribute("orx", dtonew.Rotate.RotX.ToString());
            transform.SetAttribute("ory", dtonew.Rotate.RotY.ToString());
            transform.SetAttribute("orz", dtonew.Rotate.RotZ.ToString());
            transform.SetAttribute("origin", "order");
            description.AppendChild(transform);
            XmlElement attributes = pxm.CreateElement("attributes");
            XmlElement attribute = pxm.CreateElement("attribute");
            attribute.SetAttribute("name", "construction");
            attribute.SetAttribute("value", modelBrandGoodCode);
            attributes.AppendChild(attribute);
            XmlElement attributes1 = pxm.CreateElement("attribute");
            attributes1.SetAttribute("name", "variables");
            XmlElement attributes2 = pxm.CreateElement("attributes");
            // parameters, then ignoreParameters, are merged into one JArray, whose Merge appends
            // array items by default. Either key may be missing.
            dynamic obj = new JArray();
            if (item["parameters"] != null)
            {
                obj.Merge(item["parameters"]);
            }
            if (item["ignoreParameters"] != null)
            {
                obj.Merge(item["ignoreParameters"]);
            }
            foreach (var e in obj)
            {
                // Entries with a missing or blank name or value are skipped, and the rest are
                // written as given, so a name present in both lists appears twice.
                if (!(e.name == null || e.name.ToString().Trim() == "" || e.value == null || e.value.ToString().Trim() == ""))
                {
                    XmlElement attribute1 = pxm.CreateElement("attribute");
                    attribute1.SetAttribute("name", e.name.ToString());
                    attribute1.SetAttribute("value", e.value.ToString());
                    attributes2.AppendChild(attribute1);
                }
            }
            attributes1.AppendChild(attributes2);
            attributes.AppendChild(attributes1);
            description.AppendChild(attributes);
            group.AppendChild(description);
            return group;
        }

    }
}
