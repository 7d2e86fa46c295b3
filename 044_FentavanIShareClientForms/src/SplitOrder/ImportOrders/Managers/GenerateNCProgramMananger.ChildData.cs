using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.SplitOrder.OrderItemDetails;
using static Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers.MprHelperForProcess;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class GenerateNCProgramMananger
    {
        /// <summary>
        /// Fills the program node from the template's child nodes. At level 1 each list of the template (holes, grooves,
        /// millings, ...) is added to the program node and holds one item a machining of the MPR file: its vertical
        /// and horizontal drillings as holes, its grooves, and its contour millings and pockets as millings (one a
        /// contour move, the moves of one milling sharing a group id); other lists are copied as the template has
        /// them. At level 2 one item is written from the template's item: each of its fields from the machining's
        /// parameters, whose expressions are worked out with the file's variables (the part's length, width and
        /// thickness under the names the WerkStck section gives). Tools are the knife set's by diameter. Horizontal
        /// holes take the "水平SideText" side, which the caller replaces by the face the part lies on; hasb1 tells
        /// that the part has machining on its face (vertical holes, grooves, millings), hasb2 that it has horizontal
        /// holes, and hasmill that it has millings.
        /// </summary>
        private void GenerateChildData(XmlNode knifenode, OrderItemDetailCreateDto dto, MprHelperForProcess mprHelper, XmlElement node, XmlNode templateNode, XmlDocument doc, int level, Process process, int moveIndex, string wbhight, string plathickk, string wblong, string plablongk, string wbwide, string plawidek, ref bool hasmill, ref bool hasb1, ref bool hasb2, List<Move> contour, XmlElement listNode, string groupId)
        {
            var vars = new Dictionary<string, string>(mprHelper.VarTable);
            vars[string.IsNullOrEmpty(plablongk) ? "l" : plablongk] = wblong;
            vars[string.IsNullOrEmpty(plawidek) ? "b" : plawidek] = wbwide;
            vars[string.IsNullOrEmpty(plathickk) ? "t" : plathickk] = wbhight;
            if (level == 1)
            {
                foreach (XmlNode templateList in templateNode.ChildNodes)
                {
                    if (!(templateList is XmlElement))
                    {
                        continue;
                    }
                    var list = doc.CreateElement(templateList.Name);
                    node.AppendChild(list);
                    var templateItem = templateList.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                    switch (templateList.Name)
                    {
                        case "ListHole":
                            foreach (var hole in mprHelper.Processing.Where(p => p.Type == ProcessingType.BohrVert || p.Type == ProcessingType.BohrHoriz))
                            {
                                if (hole.Type == ProcessingType.BohrVert) hasb1 = true; else hasb2 = true;
                                GenerateChildData(knifenode, dto, mprHelper, list, templateItem, doc, 2, hole, 0, wbhight, plathickk, wblong, plablongk, wbwide, plawidek, ref hasmill, ref hasb1, ref hasb2, null, list, groupId);
                            }
                            break;
                        case "ListGroove":
                            foreach (var groove in mprHelper.Processing.Where(p => p.Type == ProcessingType.Nuten))
                            {
                                hasb1 = true;
                                GenerateChildData(knifenode, dto, mprHelper, list, templateItem, doc, 2, groove, 0, wbhight, plathickk, wblong, plablongk, wbwide, plawidek, ref hasmill, ref hasb1, ref hasb2, null, list, groupId);
                            }
                            break;
                        case "ListMilling":
                            foreach (var milling in mprHelper.Processing.Where(p => p.Type == ProcessingType.konturfraesen || p.Type == ProcessingType.Tasche || p.Type == ProcessingType.FreiFormTasche))
                            {
                                // The contour a milling follows is named by EA ("n:..." the n-th contour of the file).
                                var ea = Value(milling, "EA").Split(':')[0];
                                if (!int.TryParse(ea, out var number) || number < 1 || number > mprHelper.ContourElements.Count)
                                {
                                    continue;
                                }
                                hasmill = true;
                                hasb1 = true;
                                var moves = mprHelper.ContourElements[number - 1];
                                var millingGroup = Guid.NewGuid().ToString();
                                for (int i = 1; i < moves.Count; i++)
                                {
                                    GenerateChildData(knifenode, dto, mprHelper, list, templateItem, doc, 2, milling, i, wbhight, plathickk, wblong, plablongk, wbwide, plawidek, ref hasmill, ref hasb1, ref hasb2, moves, list, millingGroup);
                                }
                            }
                            break;
                        case "ListHoleGroupID":
                        case "ListCutaway":
                            break;
                        default:
                            list.InnerXml = templateList.InnerXml;
                            break;
                    }
                }
                return;
            }

            if (templateNode == null || process == null)
            {
                return;
            }
            var values = new Dictionary<string, string>();
            string Eval(string key) => Evaluate(Value(process, key), vars);
            switch (templateNode.Name)
            {
                case "Hole":
                    bool horizontal = process.Type == ProcessingType.BohrHoriz;
                    values["HoleClass"] = "孔位";
                    values["Diameter"] = Eval("DU");
                    values["Depth"] = Eval("TI");
                    values["ProcessToolID"] = KnifeNumber(knifenode, values["Diameter"]);
                    values["Angle"] = "90";
                    values["SiteX"] = Eval("XA");
                    values["SiteY"] = Eval("YA");
                    values["SiteZ"] = horizontal ? Eval("ZA") : "0";
                    values["SideText"] = horizontal ? "水平SideText" : "正面";
                    values["Count"] = Value(process, "AN") == "" ? "1" : Eval("AN");
                    values["Distance"] = Value(process, "AB") == "" ? "0" : Eval("AB");
                    values["ArrayAngle"] = Value(process, "WI") == "" ? "0" : Eval("WI");
                    values["IsHoleSelf"] = "false";
                    values["IsHardware"] = "false";
                    values["SystemInfo"] = horizontal ? "{HoleDirection:" + Direction(Value(process, "BM")) + "}" : "";
                    break;
                case "Groove":
                    values["Width"] = Eval("NB");
                    values["Depth"] = Eval("TI");
                    values["ProcessToolIDX"] = KnifeNumber(knifenode, values["Width"]);
                    values["Angle"] = "90";
                    values["SiteStartX"] = Eval("XA");
                    values["SiteStartY"] = Eval("YA");
                    values["SiteEndX"] = Eval("XE");
                    values["SiteEndY"] = Eval("YE");
                    values["SideText"] = "正面";
                    values["ArrayAngle"] = "0";
                    values["IsParallel"] = "false";
                    values["ZValue"] = "0";
                    break;
                case "Milling":
                    var start = contour[moveIndex - 1];
                    var end = contour[moveIndex];
                    var tool = Value(process, "TNO");
                    values["Width"] = KnifeDiameter(knifenode, tool);
                    values["StartDepth"] = Eval("TI");
                    values["EndDepth"] = values["StartDepth"];
                    values["SideText"] = "正面";
                    values["ProcessToolID"] = tool;
                    values["StartX"] = Evaluate(Value(start, "X"), vars);
                    values["StartY"] = Evaluate(Value(start, "Y"), vars);
                    values["EndX"] = Evaluate(Value(end, "X"), vars);
                    values["EndY"] = Evaluate(Value(end, "Y"), vars);
                    values["RadiusX"] = end.Type == ContourMoveType.KA ? Evaluate(Value(end, "R"), vars) : "0";
                    values["RadiusY"] = values["RadiusX"];
                    values["IsClockwise"] = (end.Type == ContourMoveType.KA && Value(end, "DS") == "0").ToString().ToLower();
                    values["SystemInfo"] = "{MillingToolPosFlag:0}";
                    values["GroupID"] = groupId;
                    values["IsPocketing"] = (process.Type != ProcessingType.konturfraesen).ToString().ToLower();
                    values["MillingToolPosition"] = "Center";
                    break;
            }
            var item = doc.CreateElement(templateNode.Name);
            foreach (XmlNode field in templateNode.ChildNodes)
            {
                if (!(field is XmlElement))
                {
                    continue;
                }
                var element = doc.CreateElement(field.Name);
                element.InnerText = field.Name == "ID" ? Guid.NewGuid().ToString() : values.TryGetValue(field.Name, out var value) ? value : "";
                item.AppendChild(element);
            }
            listNode.AppendChild(item);
        }

        private static string Value(Process process, string key)
        {
            return process.Parameters.TryGetValue(key, out var value) ? value.Trim() : "";
        }

        private static string Value(Move move, string key)
        {
            return move.Parameters.TryGetValue(key, out var value) ? value.Trim() : "";
        }

        /// <summary>
        /// An MPR value: a number, or an expression of the file's variables (such as "L-32"), worked out; what
        /// can not be worked out is kept as written.
        /// </summary>
        private static string Evaluate(string expression, Dictionary<string, string> vars)
        {
            if (string.IsNullOrEmpty(expression) || double.TryParse(expression, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
            {
                return expression ?? "";
            }
            var text = expression;
            for (int depth = 0; depth < 5 && Regex.IsMatch(text, "[A-Za-z_]"); depth++)
            {
                text = Regex.Replace(text, "[A-Za-z_][A-Za-z0-9_]*", m => vars.TryGetValue(m.Value, out var v) && !string.IsNullOrEmpty(v) ? "(" + v + ")" : m.Value);
            }
            try
            {
                var result = new DataTable { Locale = CultureInfo.InvariantCulture }.Compute(text, null);
                return Convert.ToDouble(result, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return expression;
            }
        }

        /// <summary>
        /// The number of the knife set's tool of the given diameter; empty when there is none.
        /// </summary>
        private static string KnifeNumber(XmlNode knifenode, string diameter)
        {
            var knife = Knives(knifenode).FirstOrDefault(k => SameNumber(k["Diameter"]?.InnerText, diameter));
            return knife?["Number"]?.InnerText ?? "";
        }

        /// <summary>
        /// The diameter of the knife set's tool of the given number; empty when there is none.
        /// </summary>
        private static string KnifeDiameter(XmlNode knifenode, string number)
        {
            var knife = Knives(knifenode).FirstOrDefault(k => k["Number"]?.InnerText.Trim() == number || k["KnifeNO"]?.InnerText.Trim() == number);
            return knife?["Diameter"]?.InnerText.Trim() ?? "";
        }

        private static IEnumerable<XmlElement> Knives(XmlNode knifenode)
        {
            return knifenode == null ? Enumerable.Empty<XmlElement>() : knifenode.ChildNodes.OfType<XmlElement>().Where(k => k.Name == "Knife");
        }

        private static bool SameNumber(string a, string b)
        {
            return double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
                && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out var y) && Math.Abs(x - y) < 0.001;
        }

        /// <summary>
        /// A horizontal drilling's direction (BM: XP, XM, YP, YM) as the program writes it (X+, X-, Y+, Y-).
        /// </summary>
        private static string Direction(string bm)
        {
            switch (bm.ToUpper())
            {
                case "XP": return "X+";
                case "XM": return "X-";
                case "YP": return "Y+";
                case "YM": return "Y-";
                default: return bm;
            }
        }
    }
}
