/*
 * Reads an MPR machining program, from a file path or from lines already in memory, and builds an
 * FxmEntity part model with a header, an outline contour, machining items and an optional SVG.
 * Load does all the work in order. MPRProcessHelper splits the input into processing blocks and
 * numbered contour element lists. Load then fixes the header key names for length, width and
 * thickness (AAA, BBB, CCC), picks the outline contour and decides the _errorPattern reversal
 * flag. Next it sends each block to a _TryParse* method that appends to a per-kind list, and
 * finally copies those lists into MACHININGITEMS. The parsers read the instance state that Load
 * sets first; the other IFileLoader entry points throw NotSupportedException.
 */
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Extensions;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using Fentavan.Drawing.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace Fentavan.Drawing.Core.Loaders
{
    /// <summary>
    /// Holds per-call state in fields (AAA, BBB, CCC, _AAA, _errorPattern, _itempty), which Load
    /// overwrites and the private parsers read. A second Load on the same instance therefore starts
    /// from the key names the first call left in AAA, BBB and CCC.
    /// </summary>
    public class MPRFileLoader : AbstractFileLoader, IFileLoader
    {
        /// <summary>
        /// Path given to the first constructor. It is passed to MPRProcessHelper only when no lines
        /// were supplied, and it is also put into the exception texts of _CalculateContourMove,
        /// where it stays empty for the line-based constructor.
        /// </summary>
        private string _file = string.Empty;

        /// <summary>
        /// Set by _PatternLr and by the ApgModel checks in Load. When it is true and ApgModel is
        /// not 1, outline, mill-contour and groove geometry is written with start and end swapped.
        /// In every mode it becomes HEADER.PATTERN_ROT = 1.
        /// </summary>
        private bool _errorPattern;

        /// <summary>
        /// Copied from IngoreContour at the start of Load. When true, no outline contour is chosen,
        /// _PatternLr returns at once, and neither CONTOUR nor the SVG is produced.
        /// </summary>
        private bool _itempty = false;

        /// <summary>
        /// Program lines given to the second constructor. When this is non-null it takes precedence
        /// over _file in Load.
        /// </summary>
        private string[] _itemsMprs;

        /// <summary>
        /// Options shared with the caller. Load may change ApgModel from 2 to 1 on this same
        /// object, so the caller sees the change after Load returns.
        /// </summary>
        private FileParameter _fileParameter;

        /// <summary>
        /// Maps the three resolved header key names to MPRParaType length, width and thick. Load
        /// fills it only in the branch where the header has no "l" entry.
        /// </summary>
        private Dictionary<string, MPRParaType> _AAA;
        /// <summary>
        /// AAA, BBB and CCC hold the names of the header entries for length, width and thickness,
        /// not the values. They start as literal defaults, and Load replaces them with the
        /// uppercased AX, AY and AZ of the first WerkStck block. Every parser reads dimensions as
        /// header.Parameters[AAA], [BBB] or [CCC].
        /// </summary>
        private string AAA = "AAA";
        private string BBB = "BBB";
        private string CCC = "CCC";

        /// <summary>
        /// Loads from a path; MPRProcessHelper reads the file when Load runs, not here.
        /// </summary>
        public MPRFileLoader(string file, FileParameter fileParameter)
        {
            _AAA = new Dictionary<string, MPRParaType>();

            _file = file;

            this._fileParameter = fileParameter;
        }

        /// <summary>
        /// Loads from lines already in memory; _file stays empty.
        /// </summary>
        public MPRFileLoader(string[] mprLines, FileParameter fileParameter)
        {
            _AAA = new Dictionary<string, MPRParaType>();
            _itemsMprs = mprLines;
            this._fileParameter = fileParameter;
        }

        /// <summary>
        /// Order matters. The header names and values are resolved first, then the outline contour
        /// is chosen and _errorPattern is settled, and only after that are the header, comments and
        /// machining blocks parsed, because the reversal flag and PATTERN_ROT depend on that
        /// decision. The result is always a new FxmEntity whose MACHININGITEMS arrays are all set,
        /// even when empty.
        /// </summary>
        public FxmEntity Load(DisplayType type)
        {
            FxmEntity display = new FxmEntity();
            _itempty = _fileParameter.IngoreContour;

            display.Part = new PART();
            display.Part.MACHININGITEMS = new PARTMACHININGITEMS();
            var mills = new List<PARTMACHININGITEMSMILL>();
            var drillHxn = new List<PARTMACHININGITEMSDRILL_HXN>();
            var drillHyn = new List<PARTMACHININGITEMSDRILL_HYN>();
            var drillHxp = new List<PARTMACHININGITEMSDRILL_HXP>();
            var drillHyp = new List<PARTMACHININGITEMSDRILL_HYP>();
            var drillVt = new List<PARTMACHININGITEMSDRILL_VT>();
            var drillVb = new List<PARTMACHININGITEMSDRILL_VB>();
            var mdrVxb = new List<PARTMACHININGITEMSMDR_VXB>();
            var mdrVyb = new List<PARTMACHININGITEMSMDR_VYB>();
            var mdrVxt = new List<PARTMACHININGITEMSMDR_VXT>();
            var mdrVyt = new List<PARTMACHININGITEMSMDR_VYT>();
            var mdrVxyt = new List<PARTMACHININGITEMSMDR_VXYT>();
            var mdrVxyb = new List<PARTMACHININGITEMSMDR_VXYB>();
            var grcutXt = new List<PARTMACHININGITEMSGRCUT_VXT>();
            var macros = new List<PARTMACHININGITEMSMACRO>();
            MPRProcessHelper processHelper;
            if (_itemsMprs == null)
                processHelper = new MPRProcessHelper(_file);
            else
                processHelper = new MPRProcessHelper(_itemsMprs);

            // Bearbeitung Header
            var headerProcess = processHelper.Processing.Where(x => x.Type == ProcessingType.Header).FirstOrDefault();

            // Kantenb
            var kantenb = processHelper.Processing.Where(x => x.Type == ProcessingType.WerkStck);          
            // These stay empty strings when the program has no WerkStck block, and AAA, BBB and
            // CCC then keep their current values.
            var af = string.Empty;
            var bf = string.Empty;
            var cf = string.Empty;
            if (kantenb.Any())
            {
                var wk = kantenb.FirstOrDefault();                
                // A blank AX falls back to the current AAA, so the default name survives.
                // Otherwise the uppercased text becomes the key name; for example, AX "l" gives af
                // = "L", and later header.Parameters["L"] is read as the length. AY and AZ work
                // the same way for width and thickness.
                af = string.IsNullOrWhiteSpace(wk.Parameters["AX"]) ? AAA : wk.Parameters["AX"].ToUpper();
                bf = string.IsNullOrWhiteSpace(wk.Parameters["AY"]) ? BBB : wk.Parameters["AY"].ToUpper();
                cf = string.IsNullOrWhiteSpace(wk.Parameters["AZ"]) ? CCC : wk.Parameters["AZ"].ToUpper();
                AAA = af;
                BBB = bf;
                CCC = cf;
            }

            // 碰到没有Header 这个标识的加工,读取固定 Werkstueck
            if (headerProcess == null)
            {
                // No Header block exists, so one is synthesized from WerkStck. Each entry uses the
                // uppercased AX, AY or AZ text both as key and as value, so header[AAA] returns
                // that text itself. For example, AX "600" gives key "600" with value "600", and
                // _TryParseHeader then reads a length of 600. A program with neither Header nor
                // WerkStck throws.
                headerProcess = new MPRProcessHelper.Process();
                 var kantenb1 = processHelper.Processing.Where(x => x.Type == ProcessingType.WerkStck).FirstOrDefault();
                if (kantenb1 == null) throw new Exception("碰到没有Header 这个标识的加工,读取固定 Werkstueck,碰到没有Header 这个标识的加工,读取固定 Werkstueck并且没有WerkStck");
                headerProcess.Parameters.Add(af, kantenb1.Parameters["AX"].ToUpper());
                headerProcess.Parameters[bf] = kantenb1.Parameters["AY"].ToUpper();
                headerProcess.Parameters[cf] = kantenb1.Parameters["AZ"].ToUpper();
            }
            else if (!headerProcess.Parameters.ContainsKey("l"))
            {
                // The header exists but has no "l" entry. The three values are first taken under
                // af, bf and cf, and then possibly re-read through the WerkStck mapping below.
                var kantenb1 = processHelper.Processing.Where(x => x.Type == ProcessingType.WerkStck).FirstOrDefault();

                var alength = headerProcess.Parameters[af];
                var awidth = headerProcess.Parameters[bf];
                var athick = headerProcess.Parameters[cf];
                // For each of AX, AY and AZ whose uppercased value differs from the name chosen
                // above, the value is re-read from the header under that uppercased value instead.
                // Keys other than these three are ignored.
                foreach(var item in kantenb1.Parameters)
                {
                    if (item.Key == "AX")
                    {
                        if (item.Value.ToUpper() != af)
                        {
                            alength = headerProcess.Parameters[item.Value.ToUpper()];
                        }
                    }else if (item.Key == "AY")
                    {
                        if (item.Value.ToUpper() != bf)
                        {
                            awidth = headerProcess.Parameters[item.Value.ToUpper()];
                        }
                    }else if(item.Key == "AZ")
                    {
                        if (item.Value.ToUpper() != cf)
                        {
                            athick = headerProcess.Parameters[item.Value.ToUpper()];
                        }
                    }
                }
                // Dictionary.Add throws when two of the three names are equal, so af, bf and cf
                // must be distinct here.
                _AAA.Add(af, MPRParaType.length);
                _AAA.Add(bf, MPRParaType.width);
                _AAA.Add(cf, MPRParaType.thick);

                // Writes the resolved values back under af, bf and cf, so every later header[AAA],
                // [BBB] or [CCC] lookup returns them.
                headerProcess.Parameters[af] = alength;
                headerProcess.Parameters[bf] = awidth;
                headerProcess.Parameters[cf] = athick;
            }
            // 轮廓数据读取
            var contours = _CalculateContourMove(processHelper.Processing, processHelper.ContourElements,_fileParameter.IsCutSize);

            // 只处理包络图模式的数据
            _PatternLr(contours, headerProcess);

            // In mode 1 a header without PATTERN_ID forces the flag on, overriding a false result
            // from _PatternLr. Every reversal check also requires apgModel != 1, so in this mode
            // the flag only affects PATTERN_ROT.
            if(_fileParameter.ApgModel == 1)
            {
                if(!headerProcess.Parameters.ContainsKey("PATTERN_ID"))
                {
                    _errorPattern = true;
                }
            }

            // In mode 2, if any outline move has a TI text equal to the thickness text, the flag
            // is forced on and the shared ApgModel drops to 1. The rest of Load then skips
            // geometry reversal. The match is plain string equality, so "18" and "18.0" do not
            // match.
            if(_fileParameter.ApgModel == 2)
            {
                // 控制切割方向
                if (contours != null && contours.Where(x => x.Parameters.ContainsKey("TI")).Any() && contours.Where(x => x.Parameters["TI"] == headerProcess.Parameters[CCC]).Any())
                {
                    _errorPattern = true;
                    _fileParameter.ApgModel = 1;
                }
            }

            // 纹理方向
            _TryParsePatternDirection(processHelper, display);

            // 边条方向
            _TryParseEdgeType(processHelper, display);

            // Without a Header block the loop below never reaches the Header case, so the header
            // built from the synthesized process is written here. This runs after the flag is
            // settled, so PATTERN_ROT is final.
            if (!processHelper.Processing.Any(x => x.Type == ProcessingType.Header))
                _TryParseHeader(display, headerProcess);

            // Blocks are handled in file order, and each parser appends to its own list.
            // _TryParseHeader replaces HEADER with a new object, so a PATTERN_ID set by a
            // Kommentar survives only if that Kommentar comes after the Header block.
            foreach (var item in processHelper.Processing)
            {

                switch (item.Type)
                {
                    case ProcessingType.Header:
                        _TryParseHeader(display, headerProcess);
                        break;
                    case ProcessingType.Kommentar:
                        _TryParseKommentar(display, item);
                        break;
                    case ProcessingType.Innenkonturfraesen:
                        // Inner contour milling is also skipped, in cut-size mode, when the block
                        // is the one whose contour became the outline.
                        if (_CheckFlagByProcess(item, headerProcess) && _CheckSizeAndAngle(item, _fileParameter.IsCutSize))
                            _TryParseIM(mills, item, processHelper.ContourElements, _fileParameter.ApgModel, headerProcess);
                        break;
                    case ProcessingType.BohrHoriz:
                        if (_CheckFlagByProcess(item, headerProcess))
                            _TryParseBH(drillHxn, drillHyn, drillHxp, drillHyp, item, headerProcess);
                        break;
                    case ProcessingType.BohrVert:
                        if (_CheckFlagByProcess(item, headerProcess))
                            _TryParseBV(drillVt, drillVb, mdrVxb, mdrVyb, mdrVxt, mdrVyt, mdrVxyb, mdrVxyt, item, headerProcess);
                        break;
                    case ProcessingType.UfluBohr:
                        if (_CheckFlagByProcess(item, headerProcess))
                            _TryParseUB(drillVt, drillVb, mdrVxb, mdrVyb, mdrVxt, mdrVyt, mdrVxyb, mdrVxyt, item, headerProcess);
                        break;
                    case ProcessingType.Nuten:
                        if (_CheckFlagByProcess(item, headerProcess))
                            _TryParseNU(grcutXt, item, headerProcess, _fileParameter.ApgModel);
                        break;
                    case ProcessingType.Tasche:
                        if (_CheckFlagByProcess(item, headerProcess))
                            _TryParseTA(macros, item, headerProcess);
                        break;
                    case ProcessingType.HTasc:
                        if (_CheckFlagByProcess(item, headerProcess))
                            _TryParseHT(macros, item, headerProcess);
                        break;
                    case ProcessingType.UflurTasche:
                        if (_CheckFlagByProcess(item, headerProcess))
                            _TryParseUF(macros, item, headerProcess);
                        break;
                    // Freiformtasche blocks, and any type not listed here, add no machining item.
                    case ProcessingType.Freiformtasche:
                        break;
                }
            }

            // 解析轮廓
            if (!_itempty)
                _TryParseContour(display, contours, _fileParameter.ApgModel);


            // Each list becomes an array even when empty, so consumers get empty arrays rather
            // than null.
            display.Part.MACHININGITEMS.MILL = mills.ToArray();
            display.Part.MACHININGITEMS.DRILL_HXN = drillHxn.ToArray();
            display.Part.MACHININGITEMS.DRILL_HYN = drillHyn.ToArray();
            display.Part.MACHININGITEMS.DRILL_HXP = drillHxp.ToArray();
            display.Part.MACHININGITEMS.DRILL_HYP = drillHyp.ToArray();
            display.Part.MACHININGITEMS.DRILL_VT = drillVt.ToArray();
            display.Part.MACHININGITEMS.DRILL_VB = drillVb.ToArray();
            display.Part.MACHININGITEMS.GRCUT_VXT = grcutXt.ToArray();
            display.Part.MACHININGITEMS.MACRO = macros.ToArray();
            display.Part.MACHININGITEMS.MDR_VXB = mdrVxb.ToArray();
            display.Part.MACHININGITEMS.MDR_VYB = mdrVyb.ToArray();
            display.Part.MACHININGITEMS.MDR_VXT = mdrVxt.ToArray();
            display.Part.MACHININGITEMS.MDR_VYT = mdrVyt.ToArray();
            display.Part.MACHININGITEMS.MDR_VXYT = mdrVxyt.ToArray();
            display.Part.MACHININGITEMS.MDR_VXYB = mdrVxyb.ToArray();

            // XML output returns the model without the SVG rendering.
            if (type == DisplayType.XML)
                return display;

            // The SVG is rendered from the finished model by the base class, and only when an
            // outline contour was parsed.
            if (!_itempty)
                display.Svg = ConvertSVGFromYAxis(display,_fileParameter);

            return display;
        }


        /// <summary>
        /// Looks only at the first GraphicComment block whose COMMENTTYPE is "PF". An ANGLE of 0
        /// sets Grain 1, and any other angle, for example 90, sets Grain 2. With no such block or
        /// no ANGLE, Grain is left unchanged.
        /// </summary>
        private void _TryParsePatternDirection(MPRProcessHelper helper, FxmEntity display)
        {
            var process = helper.Processing.FirstOrDefault(c => c.Type == ProcessingType.GraphicComment && c.Parameters.TryGetValue("COMMENTTYPE", out string commentType) && commentType == "PF");
            if (process != null && process.Parameters.TryGetValue("ANGLE", out string angleStr))
            {
                var angle = angleStr.CastTo<float>();
                if (angle == 0)
                {
                    display.Part.Grain = 1;
                    return;
                }
                display.Part.Grain = 2;
            }
        }

        /// <summary>
        /// Only the first Kommentar block is read. Keys KA1 through KAn are tried, where n is the
        /// number of parameters in that block, and each one found is appended to EDGES in numeric
        /// order. For example, a block with 4 parameters including KA1 and KA2 adds those two
        /// values.
        /// </summary>
        private void _TryParseEdgeType(MPRProcessHelper helper, FxmEntity display)
        {
            var process = helper.Processing.FirstOrDefault(c => c.Type == ProcessingType.Kommentar);
            if (process == null)
                return;
            for (int i=0;i<process.Parameters.Count;i++)
            {
                if (process.Parameters.TryGetValue($"KA{i+1}", out string edgeType))
                {
                    display.Part.EDGES.Add(edgeType);
                }
            }
        }


        /// <summary>
        /// Builds one macro item for an UflurTasche block. The round-or-rectangle choice is the
        /// same as in _TryParseTA, but WGTYPE is always 5 and the rotation is snapped to one of two
        /// values.
        /// </summary>
        private void _TryParseUF(List<PARTMACHININGITEMSMACRO> macros, MPRProcessHelper.Process process, MPRProcessHelper.Process header)
        {
            var macro = new PARTMACHININGITEMSMACRO();
            // AX equal to AY with WI equal to half of AY counts as round. For example, AX = AY =
            // 40 and WI = 20 gives DIA 40 with both masses 0.
            if (process.Parameters["AX"].CastTo<float>() == process.Parameters["AY"].CastTo<float>() && process.Parameters["WI"].CastTo<float>() == process.Parameters["AY"].CastTo<float>() / 2.0f)
            {
                macro.DIA = process.Parameters["AX"].CastTo<float>(header);
                macro.XMASS = 0;
                macro.YMASS = 0;

            }
            else
            {
                macro.XMASS = process.Parameters["AX"].CastTo<float>(header);
                macro.YMASS = process.Parameters["AY"].CastTo<float>(header);
                // DIA takes the side that matches the rotation. TO 0 or 180 gives YMASS, and TO 90
                // gives XMASS, because 90 % 180 is 90.
                macro.DIA = process.Parameters["TO"].CastTo<float>(header) % 180 == 0 ? macro.YMASS : macro.XMASS;
            }
            macro.WGTYPE = 5;
            macro.SP = new PARTMACHININGITEMSMACROSP();
            macro.SP.X = process.Parameters["XA"].CastTo<float>(header);
            macro.SP.Y = process.Parameters["YA"].CastTo<float>(header);
            // The start Z is the part thickness read through CCC.
            macro.SP.Z = header.Parameters[CCC].CastTo<float>(header);
            macro.DE = process.Parameters["RE"].CastTo<float>(header);
            macro.OR = new PARTMACHININGITEMSMACROOR();
            if (process.Parameters.ContainsKey("TO"))
            {
                // Rotation is snapped rather than converted. A TO that is a multiple of 180 gives
                // 0, and any other value, for example 270, gives π/2.
                macro.OR.Z = process.Parameters["TO"].CastTo<float>(header) % 180 == 0 ? 0 : (float)(Math.PI / 2);
            }
            macro.TOOL = new PARTMACHININGITEMSMACROTOOL();
            macro.TOOL.ID = process.Parameters["TNAME"];
            macro.TOOL.NAME = process.Parameters["TNAME"];
            macro.RDE = process.Parameters["RE"].CastTo<float>(header);
            macro.ECKRAD = process.Parameters["WI"].CastTo<float>(header);
            macros.Add(macro);

        }

        /// <summary>
        /// Builds one macro item for an HTasc block. Unlike _TryParseTA, the position values may be
        /// expressions over the part dimensions, and WGTYPE is chosen from the tool name and the
        /// edge the start point sits on.
        /// </summary>
        private void _TryParseHT(List<PARTMACHININGITEMSMACRO> macros, MPRProcessHelper.Process process, MPRProcessHelper.Process header)
        {
            var macro = new PARTMACHININGITEMSMACRO();
            string type = string.Empty;
            if (process.Parameters.ContainsKey("TNAME"))
            {
                type = process.Parameters["TNAME"];
            }
            if (process.Parameters["AX"].CastTo<float>() == process.Parameters["AY"].CastTo<float>() && process.Parameters["WI"].CastTo<float>() == process.Parameters["AY"].CastTo<float>() / 2.0f)
            {
                macro.DIA = process.Parameters["AX"].CastTo<float>(header);
                macro.XMASS = 0;
                macro.YMASS = 0;
            }
            else
            {
                // In the rectangular case AX goes to YMASS and AY to XMASS, the reverse of
                // _TryParseTA. Each is set only when numeric, and DIA only when TO is numeric;
                // otherwise they keep their defaults.
                if (FormatHelper.IsNumeric(process.Parameters["AX"]))
                {
                    macro.YMASS = process.Parameters["AX"].CastTo<float>(header);
                }
                if (FormatHelper.IsNumeric(process.Parameters["AY"]))
                {
                    macro.XMASS = process.Parameters["AY"].CastTo<float>(header);
                }

                if (FormatHelper.IsNumeric(process.Parameters["TO"]))
                {
                    macro.DIA = process.Parameters["TO"].CastTo<float>(header) % 180 == 0 ? macro.YMASS : macro.XMASS;
                }
            }

            // Length, width and thickness are read once here. They are used both for expression
            // substitution and for the edge tests that set WGTYPE.
            var length = header.Parameters[AAA].CastTo<float>(header);
            var width = header.Parameters[BBB].CastTo<float>(header);
            var thick = header.Parameters[CCC].CastTo<float>(header);
            macro.SP = new PARTMACHININGITEMSMACROSP();
            // A non-numeric XA is treated as arithmetic over the length name. The name held in AAA
            // is replaced by the length text and DataTable.Compute evaluates the result. For
            // example, AAA "L", length 600 and XA "L-20" give "600-20", so X is 580. YA uses BBB
            // and width, and ZA uses CCC and thickness.
            if (!FormatHelper.IsNumeric(process.Parameters["XA"]))
            {
                var xstr = process.Parameters["XA"].ToUpper();
                xstr = xstr.Replace($"{AAA}", length.ToString());
                DataTable dt = new DataTable();
                var xcs = dt.Compute(xstr, "").ToString();
                macro.SP.X = Convert.ToSingle(xcs);
            }
            else
            {
                macro.SP.X = process.Parameters["XA"].CastTo<float>(header);
            }

            if (!FormatHelper.IsNumeric(process.Parameters["YA"]))
            {
                var ystr = process.Parameters["YA"].ToUpper();
                ystr = ystr.Replace($"{BBB}", width.ToString());
                DataTable dt = new DataTable();
                var yce = dt.Compute(ystr, "").ToString();
                macro.SP.Y = Convert.ToSingle(yce);
            }
            else
            {
                macro.SP.Y = process.Parameters["YA"].CastTo<float>(header);
            }

            if (!FormatHelper.IsNumeric(process.Parameters["ZA"]))
            {
                var zstr = process.Parameters["ZA"].ToUpper();
                zstr = zstr.Replace($"{CCC}", thick.ToString());
                DataTable dt = new DataTable();
                var zce = dt.Compute(zstr, "").ToString();
                macro.SP.Z = Convert.ToSingle(zce);
            }
            else
            {
                macro.SP.Z = process.Parameters["ZA"].CastTo<float>(header);
            }

            macro.DE = process.Parameters["RE"].CastTo<float>(header);
            macro.OR = new PARTMACHININGITEMSMACROOR();

            // The tests run in this order and the first match wins: "l" or X = 0 gives 1, "r" or X
            // = length gives 2, "u" or Y = 0 gives 3, "o" or Y = width gives 4. The Contains
            // checks are case-sensitive and look anywhere in TNAME. If none match, WGTYPE is left
            // unchanged.
            if (type.Contains("l") || macro.SP.X == 0)
            {
                macro.WGTYPE = 1;
            }
           else if (type.Contains("r") || macro.SP.X == length)
            {
                macro.WGTYPE = 2;
            }
            else if (type.Contains("u") || macro.SP.Y == 0)
            {
                macro.WGTYPE = 3;
            }
            else if (type.Contains("o") || macro.SP.Y == width)
            {
                macro.WGTYPE = 4;
            }

            if (process.Parameters.ContainsKey("TO"))
            {
                // Converts TO from degrees to radians; for example, 90 becomes about 1.5708.
                macro.OR.Z = (process.Parameters["TO"].CastTo<float>(header) * Math.PI / 180).CastTo<float>();
            }
            macro.TOOL = new PARTMACHININGITEMSMACROTOOL();
            macro.TOOL.ID = process.Parameters["TNAME"];
            macro.TOOL.NAME = process.Parameters["TNAME"];
            macro.RDE = process.Parameters["RE"].CastTo<float>(header);
            macro.ECKRAD = process.Parameters["WI"].CastTo<float>(header);
            macros.Add(macro);
        }


        /// <summary>
        /// Copies TEXT into HEADER.PATTERN_ID. HEADER must already have been created by
        /// _TryParseHeader.
        /// </summary>
        private void _TryParseKommentar(FxmEntity part, MPRProcessHelper.Process process)
        {
            if (process.Parameters.ContainsKey("TEXT"))
            {
                var platternId = process.Parameters["TEXT"];

                part.Part.HEADER.PATTERN_ID = platternId;
            }
        }

        /// <summary>
        /// Decides the _errorPattern flag from the first segment of the outline. The quadrant
        /// holding the start point is found against half the length and width, and the flag is set
        /// when the second point lies in the direction that quadrant's rule lists. Each branch
        /// assigns the flag, so any earlier value is overwritten. For example, with length 600 and
        /// width 400, a start at (0,0) followed by (0,400) satisfies 0 ≥ 0 and 0 ≤ 400, so the flag
        /// becomes true.
        /// </summary>
        private void _PatternLr(List<MPRProcessHelper.ContourMove> contours, MPRProcessHelper.Process header)
        {
            if (_itempty)
                return;

            var length = header.Parameters[AAA].CastTo<decimal>();
            var width = header.Parameters[BBB].CastTo<decimal>();
            // The chosen outline must have at least two moves.
            var moves0 = contours[0].Parameters;
            var move1 = contours[1].Parameters;

            // The four branches are tested in order. A start point lying exactly on a midline
            // belongs to the first branch that accepts it, and a start point matching no branch
            // leaves the flag unchanged.
            if (moves0["AA"].CastTo<decimal>(header) <= length / 2 && moves0["BA"].CastTo<decimal>(header) <= width / 2)
            {
                if (moves0["AA"].CastTo<decimal>(header) >= move1["AA"].CastTo<decimal>(header) && moves0["BA"].CastTo<decimal>(header) <= move1["BA"].CastTo<decimal>(header))
                {
                    _errorPattern = true;
                    return;
                }
                _errorPattern = false;
                return;
            }
            if (moves0["AA"].CastTo<decimal>(header) <= length / 2 && moves0["BA"].CastTo<decimal>(header) >= width / 2)
            {
                if (moves0["AA"].CastTo<decimal>(header) <= move1["AA"].CastTo<decimal>(header) && moves0["BA"].CastTo<decimal>(header) <= move1["BA"].CastTo<decimal>(header))
                {
                    _errorPattern = true;
                    return;
                }
                _errorPattern = false;
                return;
            }
            if (moves0["AA"].CastTo<decimal>(header) >= length / 2 && moves0["BA"].CastTo<decimal>(header) >= width / 2)
            {
                if (moves0["AA"].CastTo<decimal>(header) <= move1["AA"].CastTo<decimal>(header) && moves0["BA"].CastTo<decimal>(header) >= move1["BA"].CastTo<decimal>(header))
                {
                    _errorPattern = true;
                    return;
                }
                _errorPattern = false;
                return;
            }
            if (moves0["AA"].CastTo<decimal>(header) >= length / 2 && moves0["BA"].CastTo<decimal>(header) <= width / 2)
            {
                if (moves0["AA"].CastTo<decimal>(header) >= move1["AA"].CastTo<decimal>(header) && moves0["BA"].CastTo<decimal>(header) >= move1["BA"].CastTo<decimal>(header))
                {
                    _errorPattern = true;
                    return;
                }
                _errorPattern = false;
            }
        }

        /// <summary>
        /// Returns false as soon as one FL condition disagrees with the header. FL is split on ';'
        /// and each part on '='. The left side is uppercased and trimmed before the header lookup,
        /// and values are compared trimmed. Conditions whose key is not in the header are ignored.
        /// For example, FL "X=1;Y=2" with header X "1" and Y "3" gives false, while a header
        /// without Y gives true.
        /// </summary>
        private bool _CheckFlagByProcess(MPRProcessHelper.Process process, MPRProcessHelper.Process header)
        {
            if (process.Parameters.ContainsKey("FL"))
            {
                var states = process.Parameters["FL"].Split(new[] { ";" }, StringSplitOptions.None);

                foreach (var state in states)
                {
                    var ss = state.Split('=');
                    if (header.Parameters.ContainsKey(ss[0].ToUpper().Trim()) && header.Parameters[ss[0].ToUpper().Trim()].Trim() != ss[1].Trim())
                    {
                        return false;
                    }
                }
                return true;
            }
            return true;
        }


        /// <summary>
        /// Turns the outline moves into PARTCONTOURARC and PARTCONTOURLINE items in order.
        /// Coordinates are parsed as plain numbers, without header lookup. Moves of any other type
        /// add nothing but still serve as the start point for the next segment.
        /// </summary>
        private void _TryParseContour(FxmEntity part, List<MPRProcessHelper.ContourMove> contours, int apgModel)
        {
            var contourList = new List<object>();
            part.Part.CONTOUR = new PARTCONTOUR();

            // Each arc or line takes its start from the move before it, so the first move must be
            // neither KA nor KL.
            for (int i = 0; i < contours.Count; i++)
            {
                if (contours[i].Type == ContourMoveType.KA)
                {
                    var ka = new PARTCONTOURARC();

                    // DS "L" or "G" gives LEFT and any other value gives RIGHT. ArcSize is set to
                    // 1 only for "G" and "S", so for example "R" gives RIGHT with ArcSize left at
                    // its default.
                    if (contours[i].Parameters["DS"] == "L" || contours[i].Parameters["DS"] == "G")
                    {
                        if (contours[i].Parameters["DS"] == "G")
                        {
                            ka.ArcSize = 1;
                        }

                      
                        ka.DIR = "LEFT";
                    }
                    else
                    {
                        if (contours[i].Parameters["DS"] == "S")
                        {
                            ka.ArcSize = 1;
                        }
                        ka.DIR = "RIGHT";
                    }
                    ka.START_PT = new PARTCONTOURARCSTART_PT();
                    ka.START_PT.X = contours[i - 1].Parameters["AA"].CastTo<float>();
                    ka.START_PT.Y = contours[i - 1].Parameters["BA"].CastTo<float>();
                    ka.START_PT.Z = contours[i - 1].Parameters["TI"].CastTo<float>();
                    ka.OR = new PARTCONTOURARCOR();
                    ka.END_PT = new PARTCONTOURARCEND_PT();
                    ka.END_PT.X = contours[i].Parameters["AA"].CastTo<float>();
                    ka.END_PT.Y = contours[i].Parameters["BA"].CastTo<float>();
                    ka.END_PT.Z = contours[i].Parameters["TI"].CastTo<float>();
                    double[] p1 = { ka.START_PT.X, ka.START_PT.Y };
                    double[] p2 = { ka.END_PT.X, ka.END_PT.Y };
                    // CA is the radius. The centre is computed from the unswapped endpoints with
                    // the chosen direction and ArcSize.
                    ka.SetRadius(contours[i].Parameters["CA"].CastTo<double>());
                    var point = AngleHelper.GetCenterPoint(p1, p2, contours[i].Parameters["CA"].CastTo<float>(), ka.DIR, ka.ArcSize);

                    ka.CENTRE = new PARTCONTOURARCCENTRE();
                    ka.CENTRE.X = point[0].CastTo<float>();
                    ka.CENTRE.Y = point[1].CastTo<float>();
                    ka.CENTRE.Z = contours[i].Parameters["TI"].CastTo<float>();
                    // Swapping the endpoints and flipping LEFT and RIGHT describes the same arc
                    // traced backwards. This is why the centre computed above is kept unchanged.
                    if (_errorPattern && apgModel != 1)
                    {
                        ka.DIR = ka.DIR == "LEFT" ? "RIGHT" : "LEFT";

                        ka.START_PT = new PARTCONTOURARCSTART_PT();
                        ka.START_PT.X = contours[i].Parameters["AA"].CastTo<float>();
                        ka.START_PT.Y = contours[i].Parameters["BA"].CastTo<float>();
                        ka.START_PT.Z = contours[i].Parameters["TI"].CastTo<float>();
                        ka.OR = new PARTCONTOURARCOR();
                        ka.END_PT = new PARTCONTOURARCEND_PT();
                        ka.END_PT.X = contours[i - 1].Parameters["AA"].CastTo<float>();
                        ka.END_PT.Y = contours[i - 1].Parameters["BA"].CastTo<float>();
                        ka.END_PT.Z = contours[i - 1].Parameters["TI"].CastTo<float>();
                    }

                    contourList.Add(ka);
                }
                else if (contours[i].Type == ContourMoveType.KL)
                {
                    // Lines always carry DIR "LEFT"; only their endpoints are swapped when the
                    // flag applies.
                    var kl = new PARTCONTOURLINE();
                    kl.DIR = "LEFT";
                    if (_errorPattern && apgModel != 1)
                    {
                        kl.START_PT = new PARTCONTOURLINESTART_PT();
                        kl.START_PT.X = contours[i].Parameters["AA"].CastTo<float>();
                        kl.START_PT.Y = contours[i].Parameters["BA"].CastTo<float>();
                        kl.START_PT.Z = contours[i].Parameters["TI"].CastTo<float>();
                        kl.OR = new PARTCONTOURLINEOR();
                        kl.END_PT = new PARTCONTOURLINEEND_PT();
                        kl.END_PT.X = contours[i - 1].Parameters["AA"].CastTo<float>();
                        kl.END_PT.Y = contours[i - 1].Parameters["BA"].CastTo<float>();
                        kl.END_PT.Z = contours[i - 1].Parameters["TI"].CastTo<float>();
                    }
                    else
                    {
                        kl.START_PT = new PARTCONTOURLINESTART_PT();
                        kl.START_PT.X = contours[i - 1].Parameters["AA"].CastTo<float>();
                        kl.START_PT.Y = contours[i - 1].Parameters["BA"].CastTo<float>();
                        kl.START_PT.Z = contours[i - 1].Parameters["TI"].CastTo<float>();
                        kl.OR = new PARTCONTOURLINEOR();
                        kl.END_PT = new PARTCONTOURLINEEND_PT();
                        kl.END_PT.X = contours[i].Parameters["AA"].CastTo<float>();
                        kl.END_PT.Y = contours[i].Parameters["BA"].CastTo<float>();
                        kl.END_PT.Z = contours[i].Parameters["TI"].CastTo<float>();
                    }
                    contourList.Add(kl);
                }
            }

            part.Part.CONTOUR.Items = contourList.ToArray();
        }

        /// <summary>
        /// Chooses which numbered contour element list is the part outline; it returns null when
        /// contours are ignored. Element lists are numbered from 1, and the result is
        /// elements[position - 1].
        /// </summary>
        private List<MPRProcessHelper.ContourMove> _CalculateContourMove(List<MPRProcessHelper.Process> processings, List<List<MPRProcessHelper.ContourMove>> elements, bool isCutSize)
        {
            if (_itempty)
                return null;
            var numbers = new List<int>();
            // In cut-size mode the first block whose FL is exactly "LA=SCHNITTMASSE" names the
            // outline through the first comma field of its KT. For example, KT "2,5" with three
            // element lists returns elements[1]. KT "4" falls outside 1..3, so position is 0 and
            // an exception is thrown, as it is when no block has that FL.
            if (isCutSize)
            {
                foreach (var item in processings)
                {
                    if (item.Parameters.ContainsKey("FL") && item.Parameters["FL"] == "LA=SCHNITTMASSE")
                    {
                        var number = item.Parameters["KT"].Split(new[] { "," }, StringSplitOptions.None)[0].CastTo<int>();
                        numbers.Add(number);
                        break;
                    }
                }
                if (numbers.Count == 0)
                {
                    throw new Exception("错误");
                }
                var numberList = new List<int>();
                for (int i = 0; i < elements.Count; i++)
                {
                    numberList.Add(i + 1);
                }
                var position = numberList.Intersect(numbers).FirstOrDefault();
                if (position == 0)
                {
                    throw new Exception($"{_file}文件轮廓元素有问题!");
                }
                return elements[position - 1];
            }
            else
            {
                // Otherwise every block with KT marks its first field as used, and the outline is
                // the lowest-numbered list not referenced. For example, with three lists and KT
                // values 1 and 3, list 2 is returned. When every list is referenced, Except yields
                // nothing, position is 0 and an exception is thrown.
                foreach (var item in processings)
                {
                    if (item.Parameters.ContainsKey("KT"))
                    {
                        var number = item.Parameters["KT"].Split(new[] { "," }, StringSplitOptions.None)[0].CastTo<int>();
                        numbers.Add(number);
                    }
                }
                var numberList = new List<int>();
                for (int i = 0; i < elements.Count; i++)
                {
                    numberList.Add(i + 1);
                }
                var position = numberList.Except(numbers).FirstOrDefault();
                if (position == 0)
                {
                    throw new Exception($"{_file}文件轮廓元素有问题!");
                }
                return elements[position - 1];
            }
        }

        /// <summary>
        /// In cut-size mode it returns false for the block flagged "LA=SCHNITTMASSE", so the
        /// contour already used as the outline is not also added as a milling item. In every other
        /// case it returns true.
        /// </summary>
        private bool _CheckSizeAndAngle(MPRProcessHelper.Process process, bool isCutSize)
        {
            if (isCutSize)
            {
                if (process.Parameters.ContainsKey("FL") && process.Parameters["FL"] == "LA=SCHNITTMASSE")
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Adds one mill item for a block that has KONTUR; blocks without it add nothing. The
        /// contour is converted like the outline, except that TI depths may name header parameters,
        /// which are resolved through _TryParseFormatValue.
        /// </summary>
        private void _TryParseIM(List<PARTMACHININGITEMSMILL> mills, MPRProcessHelper.Process process, List<List<MPRProcessHelper.ContourMove>> elements, int apgModel, MPRProcessHelper.Process header)
        {


            if (process.Parameters.ContainsKey("KONTUR"))
            {
                var contourList = new List<object>();
                var mill = new PARTMACHININGITEMSMILL();

                var states = string.Empty;
                if (process.Parameters.ContainsKey("FL"))
                {
                    states = process.Parameters["FL"];
                }
                // Any FL text containing "LA=ACB" sets TOL to 1, and otherwise TOL keeps its
                // default.
                if (states.Contains("LA=ACB"))
                {
                    mill.TOL = 1;
                }
                mill.CONTOUR = new PARTMACHININGITEMSMILLCONTOUR();

                mill.TOOL = new PARTMACHININGITEMSMILLTOOL();

                if (process.Parameters.ContainsKey("TNAME"))
                {
                    mill.TOOL.NAME = process.Parameters["TNAME"];
                    mill.TOOL.ID = process.Parameters["TNAME"];
                }

                // RK is compared uppercased, so "LINKS" in any case gives 0, "RECHTS" gives 1, and
                // anything else gives 2.
                mill.TOOL.RK = process.Parameters["RK"].ToUpper() == "LINKS" ? 0 : process.Parameters["RK"].ToUpper() == "RECHTS" ? 1 : 2;
                mill.TOOL.TOOLTYPE = process.Parameters.ContainsKey("FRTYPE")
                    ? process.Parameters["FRTYPE"]
                    : string.Empty;

                var zainhalt = string.Empty;
                process.Parameters.TryGetValue("ZA", out zainhalt);
                mill.TOOL.ZA = zainhalt;

                // The first comma field of KONTUR is a 1-based list number. For example, "3,0"
                // selects elements[2].
                var kontur = process.Parameters["KONTUR"].Split(new[] { "," }, StringSplitOptions.None)[0].CastTo<int>();
                var coutourItems = elements[kontur - 1];

                for (int i = 0; i < coutourItems.Count; i++)
                {
                    if (coutourItems[i].Type == ContourMoveType.KA)
                    {
                        var ka = new PARTMACHININGITEMSMILLCONTOURARC();

                        if (coutourItems[i].Parameters["DS"] == "L" || coutourItems[i].Parameters["DS"] == "G")
                        {
                            if (coutourItems[i].Parameters["DS"] == "G")
                            {
                                ka.ArcSize = 1;
                            }

                          ka.DIR = "LEFT";
                        }
                        else
                        {
                            if (coutourItems[i].Parameters["DS"] == "S")
                            {
                                ka.ArcSize = 1;
                            }
                            ka.DIR = "RIGHT";
                        }
                        ka.START_PT = new PARTMACHININGITEMSMILLCONTOURARCSTART_PT();
                        ka.START_PT.X = coutourItems[i - 1].Parameters["AA"].CastTo<float>();
                        ka.START_PT.Y = coutourItems[i - 1].Parameters["BA"].CastTo<float>();
                        // Unlike the outline, depth here may be a header parameter name; for
                        // example, TI "D" resolves to the header's D value.
                        ka.START_PT.Z = _TryParseFormatValue(coutourItems[i - 1].Parameters["TI"], header);

                        ka.OR = new PARTMACHININGITEMSMILLCONTOURARCOR();
                        ka.END_PT = new PARTMACHININGITEMSMILLCONTOURARCEND_PT();
                        ka.END_PT.X = coutourItems[i].Parameters["AA"].CastTo<float>();
                        ka.END_PT.Y = coutourItems[i].Parameters["BA"].CastTo<float>();
                        ka.END_PT.Z = _TryParseFormatValue(coutourItems[i].Parameters["TI"], header);

                        double[] p1 = { coutourItems[i - 1].Parameters["AA"].CastTo<double>(), coutourItems[i - 1].Parameters["BA"].CastTo<double>() };
                        double[] p2 = { coutourItems[i].Parameters["AA"].CastTo<double>(), coutourItems[i].Parameters["BA"].CastTo<double>() };
                        var point = AngleHelper.GetCenterPoint(p1, p2, coutourItems[i].Parameters["CA"].CastTo<double>(), ka.DIR, ka.ArcSize);

                       
                        ka.CENTRE = new PARTMACHININGITEMSMILLCONTOURARCCENTRE();
                        ka.CENTRE.X = point[0].CastTo<float>();
                        ka.CENTRE.Y = point[1].CastTo<float>();
                        ka.CENTRE.Z = _TryParseFormatValue(coutourItems[i].Parameters["TI"], header);

                        // Here the flag reverses the segment exactly as for the outline: the
                        // endpoints are swapped and the direction is flipped, while the
                        // precomputed centre is kept.
                        if (_errorPattern && apgModel != 1)
                        {
                            ka.DIR = ka.DIR == "LEFT" ? "RIGHT" : "LEFT";

                            ka.START_PT = new PARTMACHININGITEMSMILLCONTOURARCSTART_PT();
                            ka.START_PT.X = coutourItems[i].Parameters["AA"].CastTo<float>();
                            ka.START_PT.Y = coutourItems[i].Parameters["BA"].CastTo<float>();
                            ka.START_PT.Z = _TryParseFormatValue(coutourItems[i].Parameters["TI"], header);

                            ka.OR = new PARTMACHININGITEMSMILLCONTOURARCOR();
                            ka.END_PT = new PARTMACHININGITEMSMILLCONTOURARCEND_PT();
                            ka.END_PT.X = coutourItems[i - 1].Parameters["AA"].CastTo<float>();
                            ka.END_PT.Y = coutourItems[i - 1].Parameters["BA"].CastTo<float>();
                            ka.END_PT.Z = _TryParseFormatValue(coutourItems[i - 1].Parameters["TI"], header);

                        }


                        contourList.Add(ka);
                    }
                    else if (coutourItems[i].Type == ContourMoveType.KL)
                    {
                        var kl = new PARTMACHININGITEMSMILLCONTOURLINE();
                        kl.DIR = "LEFT";
                        if (_errorPattern && apgModel != 1)
                        {
                            kl.START_PT = new PARTMACHININGITEMSMILLCONTOURLINESTART_PT();
                            kl.START_PT.X = coutourItems[i].Parameters["AA"].CastTo<float>();
                            kl.START_PT.Y = coutourItems[i].Parameters["BA"].CastTo<float>();
                            kl.START_PT.Z = _TryParseFormatValue(coutourItems[i].Parameters["TI"], header);

                            kl.OR = new PARTMACHININGITEMSMILLCONTOURLINEOR();
                            kl.END_PT = new PARTMACHININGITEMSMILLCONTOURLINEEND_PT();
                            kl.END_PT.X = coutourItems[i - 1].Parameters["AA"].CastTo<float>();
                            kl.END_PT.Y = coutourItems[i - 1].Parameters["BA"].CastTo<float>();
                            kl.END_PT.Z = _TryParseFormatValue(coutourItems[i - 1].Parameters["TI"], header);
                        }
                        else
                        {
                            kl.START_PT = new PARTMACHININGITEMSMILLCONTOURLINESTART_PT();
                            kl.START_PT.X = coutourItems[i - 1].Parameters["AA"].CastTo<float>();
                            kl.START_PT.Y = coutourItems[i - 1].Parameters["BA"].CastTo<float>();
                            kl.START_PT.Z = _TryParseFormatValue(coutourItems[i - 1].Parameters["TI"], header);

                            kl.OR = new PARTMACHININGITEMSMILLCONTOURLINEOR();
                            kl.END_PT = new PARTMACHININGITEMSMILLCONTOURLINEEND_PT();
                            kl.END_PT.X = coutourItems[i].Parameters["AA"].CastTo<float>();
                            kl.END_PT.Y = coutourItems[i].Parameters["BA"].CastTo<float>();
                            kl.END_PT.Z = _TryParseFormatValue(coutourItems[i].Parameters["TI"], header);
                        }
                        contourList.Add(kl);
                    }
                }

                mill.CONTOUR.Items = contourList.ToArray();

                mills.Add(mill);
            }
        }

        /// <summary>
        /// Returns the FormatFloat value unless it is 0, the text does not parse as a double and
        /// the text is not "!". In that case the text, uppercased, is taken as a header parameter
        /// name. For example, "d" with header D "18" returns 18, while "0" parses and returns 0
        /// directly. An unknown name throws.
        /// </summary>
        private float _TryParseFormatValue(string results, MPRProcessHelper.Process parameters)
        {
            float aa = FormatHelper.FormatFloat(results);
            double result;
            bool paraResult = double.TryParse(results, out result);
            if (aa == 0 && results != "!" && !paraResult)
            {
                if (parameters.Parameters.ContainsKey(results.ToUpper()))
                {
                    return parameters.Parameters[results.ToUpper()].CastTo<float>();
                }
                else throw new Exception(" Parameter can not find " + results + " !");
            }
            else
            {
                return aa;
            }
        }

        /// <summary>
        /// Adds one horizontal drill item for a BohrHoriz block. DE comes from RE and DIA from TI,
        /// and the tool object is left empty.
        /// </summary>
        private void _TryParseBH(
            List<PARTMACHININGITEMSDRILL_HXN> drillHxn,
            List<PARTMACHININGITEMSDRILL_HYN> drillHyn,
            List<PARTMACHININGITEMSDRILL_HXP> drillHxp,
            List<PARTMACHININGITEMSDRILL_HYP> drillHyp,
            MPRProcessHelper.Process process,
            MPRProcessHelper.Process header)
        {
            var wz = process.Parameters["WI"];

            // WI picks the target list: "L" goes to HXN, "O" to HXP, "U" to HYN and "R" to HYP.
            // Any other value adds nothing.
            switch (wz)
            {
                case "L":
                    var drillHxnItem = new PARTMACHININGITEMSDRILL_HXN();
                    drillHxnItem.IP = new PARTMACHININGITEMSDRILL_HXNIP();
                    drillHxnItem.IP.X = process.Parameters["XA"].CastTo<float>(header);
                    drillHxnItem.IP.Y = process.Parameters["YA"].CastTo<float>(header);
                    drillHxnItem.IP.Z = process.Parameters["ZA"].CastTo<float>(header);
                    drillHxnItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    drillHxnItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    drillHxnItem.TOOL = new PARTMACHININGITEMSDRILL_HXNTOOL();
                    drillHxn.Add(drillHxnItem);
                    break;
                case "O":
                    var drillHxpItem = new PARTMACHININGITEMSDRILL_HXP();
                    drillHxpItem.IP = new PARTMACHININGITEMSDRILL_HXPIP();
                    drillHxpItem.IP.X = process.Parameters["XA"].CastTo<float>(header);
                    drillHxpItem.IP.Y = process.Parameters["YA"].CastTo<float>(header);
                    drillHxpItem.IP.Z = process.Parameters["ZA"].CastTo<float>(header);
                    drillHxpItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    drillHxpItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    drillHxpItem.TOOL = new PARTMACHININGITEMSDRILL_HXPTOOL();
                    drillHxp.Add(drillHxpItem);
                    break;
                case "U":
                    var drillHynItem = new PARTMACHININGITEMSDRILL_HYN();
                    drillHynItem.IP = new PARTMACHININGITEMSDRILL_HYNIP();
                    drillHynItem.IP.X = process.Parameters["XA"].CastTo<float>(header);
                    drillHynItem.IP.Y = process.Parameters["YA"].CastTo<float>(header);
                    drillHynItem.IP.Z = process.Parameters["ZA"].CastTo<float>(header);
                    drillHynItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    drillHynItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    drillHynItem.TOOL = new PARTMACHININGITEMSDRILL_HYNTOOL();
                    drillHyn.Add(drillHynItem);
                    break;
                case "R":
                    var drillHypItem = new PARTMACHININGITEMSDRILL_HYP();
                    drillHypItem.IP = new PARTMACHININGITEMSDRILL_HYPIP();
                    drillHypItem.IP.X = process.Parameters["XA"].CastTo<float>(header);
                    drillHypItem.IP.Y = process.Parameters["YA"].CastTo<float>(header);
                    drillHypItem.IP.Z = process.Parameters["ZA"].CastTo<float>(header);
                    drillHypItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    drillHypItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    drillHypItem.TOOL = new PARTMACHININGITEMSDRILL_HYPTOOL();
                    drillHyp.Add(drillHypItem);
                    break;
            }
        }

        /// <summary>
        /// Adds one vertical drill or drill-row item for a BohrVert block. WI chooses the top or
        /// bottom family, L and O decide between a single hole and a row, and S and RU decide the
        /// row's direction.
        /// </summary>
        private void _TryParseBV(
            List<PARTMACHININGITEMSDRILL_VT> drillVt,
            List<PARTMACHININGITEMSDRILL_VB> drillVb,
            List<PARTMACHININGITEMSMDR_VXB> mdrVxb,
            List<PARTMACHININGITEMSMDR_VYB> mdrVyb,
            List<PARTMACHININGITEMSMDR_VXT> mdrVxt,
            List<PARTMACHININGITEMSMDR_VYT> mdrVyt,
            List<PARTMACHININGITEMSMDR_VXYB> mdrVxyb,
            List<PARTMACHININGITEMSMDR_VXYT> mdrVxyt,
            MPRProcessHelper.Process process,
            MPRProcessHelper.Process header)
        {
            var wz = process.Parameters["WI"];
            var l = process.Parameters["L"];
            var o = process.Parameters["O"];

            // The condition reduces to WI being neither "U" nor "RU". Every other WI, including
            // unknown values, goes to the top lists.
            if (wz == "R" || wz == "O" || wz == "S" || wz == "VRE" || (wz != "U" && wz != "RU"))
            {
                // L equal to "N" or O equal to "!" means a single hole at (XA, YA) on the
                // thickness plane. Otherwise L and O are read as a count and a spacing for a row.
                if (l == "N" || o == "!")
                {
                    var drillVtItem = new PARTMACHININGITEMSDRILL_VT();
                    drillVtItem.IP = new PARTMACHININGITEMSDRILL_VTIP();
                    drillVtItem.IP.X = process.Parameters["XA"].CastTo<float>(header);
                    drillVtItem.IP.Y = process.Parameters["YA"].CastTo<float>(header);
                    drillVtItem.IP.Z = header.Parameters[CCC].CastTo<float>(header);
                    if (process.Parameters.ContainsKey("RE"))
                    {
                        drillVtItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    }
                    drillVtItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    drillVtItem.TOOL = new PARTMACHININGITEMSDRILL_VTTOOL();
                    drillVt.Add(drillVtItem);
                }
                else
                {
                    // The defaults make a block without S or RU an X row. S "!" with RU "N" gives
                    // a Y row, and every other combination moves along both axes.
                    var mdrVxTypet = "N";
                    var mdrVxType0 = "!";
                    if (process.Parameters.ContainsKey("S"))
                    {
                        mdrVxTypet = process.Parameters["S"];
                    }
                    if (process.Parameters.ContainsKey("RU"))
                    {
                        mdrVxType0 = process.Parameters["RU"];
                    }

                    if (mdrVxTypet == "N" && mdrVxType0 == "!")
                    {
                        var mdrVxtItem = new PARTMACHININGITEMSMDR_VXT();
                        mdrVxtItem.OFFSET = o.CastTo<float>();
                        mdrVxtItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                        mdrVxtItem.DE = process.Parameters["RE"].CastTo<float>(header);
                        mdrVxtItem.SP = new PARTMACHININGITEMSMDR_VXTSP();
                        mdrVxtItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVxtItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVxtItem.SP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxtItem.EP = new PARTMACHININGITEMSMDR_VXTEP();
                        // The end point is offset by L × O; for example, XA 100, L 3 and O 32 give
                        // EP.X = 196.
                        mdrVxtItem.EP.X = process.Parameters["XA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVxtItem.EP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVxtItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxtItem.TOOL = new PARTMACHININGITEMSMDR_VXTTOOL();
                        mdrVxt.Add(mdrVxtItem);
                    }
                    else if (mdrVxTypet == "!" && mdrVxType0 == "N")
                    {
                        var mdrVytItem = new PARTMACHININGITEMSMDR_VYT();
                        mdrVytItem.OFFSET = o.CastTo<float>();
                        mdrVytItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                        mdrVytItem.DE = process.Parameters["RE"].CastTo<float>(header);
                        mdrVytItem.SP = new PARTMACHININGITEMSMDR_VYTSP();
                        mdrVytItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVytItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVytItem.SP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVytItem.EP = new PARTMACHININGITEMSMDR_VYTEP();
                        mdrVytItem.EP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVytItem.EP.Y = process.Parameters["YA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVytItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVytItem.TOOL = new PARTMACHININGITEMSMDR_VYTTOOL();
                        mdrVyt.Add(mdrVytItem);
                    }
                    else
                    {
                        var mdrVxytItem = new PARTMACHININGITEMSMDR_VXYT();
                        mdrVxytItem.OFFSET = o.CastTo<float>();
                        mdrVxytItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                        mdrVxytItem.DE = process.Parameters["RE"].CastTo<float>(header);
                        mdrVxytItem.SP = new PARTMACHININGITEMSMDR_VXYTSP();
                        mdrVxytItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVxytItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVxytItem.SP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxytItem.EP = new PARTMACHININGITEMSMDR_VXYTEP();
                        mdrVxytItem.EP.X = process.Parameters["XA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVxytItem.EP.Y = process.Parameters["YA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVxytItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxytItem.TOOL = new PARTMACHININGITEMSMDR_VXYTTOOL();
                        mdrVxyt.Add(mdrVxytItem);
                    }

                }
                return;
            }
            else
            {
                // The bottom side, used when WI is "U" or "RU", follows the same single-or-row
                // logic and fills the VB and MDR_*B lists. RE is required here, whereas the top
                // single-hole case reads it only when present.
                if (l == "N" || o == "!")
                {
                    var drillVbItem = new PARTMACHININGITEMSDRILL_VB();
                    drillVbItem.IP = new PARTMACHININGITEMSDRILL_VBIP();
                    drillVbItem.IP.X = process.Parameters["XA"].CastTo<float>(header);
                    drillVbItem.IP.Y = process.Parameters["YA"].CastTo<float>(header);
                    drillVbItem.IP.Z = header.Parameters[CCC].CastTo<float>(header);
                    drillVbItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    drillVbItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    drillVbItem.TOOL = new PARTMACHININGITEMSDRILL_VBTOOL();
                    drillVb.Add(drillVbItem);

                }
                else
                {
                    var mdrVxTypet = "N";
                    var mdrVxType0 = "!";
                    if (process.Parameters.ContainsKey("S"))
                    {
                        mdrVxTypet = process.Parameters["S"];
                    }
                    if (process.Parameters.ContainsKey("RU"))
                    {
                        mdrVxType0 = process.Parameters["RU"];
                    }

                    if (mdrVxTypet == "N" && mdrVxType0 == "!")
                    {
                        var mdrVxbItem = new PARTMACHININGITEMSMDR_VXB();
                        mdrVxbItem.OFFSET = o.CastTo<float>();
                        mdrVxbItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                        mdrVxbItem.DE = process.Parameters["RE"].CastTo<float>(header);
                        mdrVxbItem.SP = new PARTMACHININGITEMSMDR_VXBSP();
                        mdrVxbItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVxbItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVxbItem.SP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxbItem.EP = new PARTMACHININGITEMSMDR_VXBEP();
                        mdrVxbItem.EP.X = process.Parameters["XA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVxbItem.EP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVxbItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxbItem.TOOL = new PARTMACHININGITEMSMDR_VXBTOOL();
                        mdrVxb.Add(mdrVxbItem);
                    }
                    else if (mdrVxTypet == "!" && mdrVxType0 == "N")
                    {
                        var mdrVybItem = new PARTMACHININGITEMSMDR_VYB();
                        mdrVybItem.OFFSET = o.CastTo<float>();
                        mdrVybItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                        mdrVybItem.DE = process.Parameters["RE"].CastTo<float>(header);
                        mdrVybItem.SP = new PARTMACHININGITEMSMDR_VYBSP();
                        mdrVybItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVybItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVybItem.SP.Z = header.Parameters[CCC].CastTo<float>();
                        mdrVybItem.EP = new PARTMACHININGITEMSMDR_VYBEP();
                        mdrVybItem.EP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVybItem.EP.Y = process.Parameters["YA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVybItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVybItem.TOOL = new PARTMACHININGITEMSMDR_VYBTOOL();
                        mdrVyb.Add(mdrVybItem);
                    }
                    else
                    {
                        var mdrVxybItem = new PARTMACHININGITEMSMDR_VXYB();
                        mdrVxybItem.OFFSET = o.CastTo<float>();
                        mdrVxybItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                        mdrVxybItem.DE = process.Parameters["RE"].CastTo<float>(header);
                        mdrVxybItem.SP = new PARTMACHININGITEMSMDR_VXYBSP();
                        mdrVxybItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                        mdrVxybItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                        mdrVxybItem.SP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxybItem.EP = new PARTMACHININGITEMSMDR_VXYBEP();
                        mdrVxybItem.EP.X = process.Parameters["XA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVxybItem.EP.Y = process.Parameters["YA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                        mdrVxybItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                        mdrVxybItem.TOOL = new PARTMACHININGITEMSMDR_VXYBTOOL();
                        mdrVxyb.Add(mdrVxybItem);
                    }
                }
                return;
            }

        }

        /// <summary>
        /// Handles UfluBohr blocks like the bottom branch of _TryParseBV. WI is read but does not
        /// affect the outcome, so every item goes to a bottom list.
        /// </summary>
        private void _TryParseUB(
            List<PARTMACHININGITEMSDRILL_VT> drillVt,
            List<PARTMACHININGITEMSDRILL_VB> drillVb,
            List<PARTMACHININGITEMSMDR_VXB> mdrVxb,
            List<PARTMACHININGITEMSMDR_VYB> mdrVyb,
            List<PARTMACHININGITEMSMDR_VXT> mdrVxt,
            List<PARTMACHININGITEMSMDR_VYT> mdrVyt,
            List<PARTMACHININGITEMSMDR_VXYB> mdrVxyb,
            List<PARTMACHININGITEMSMDR_VXYT> mdrVxyt,
            MPRProcessHelper.Process process,
            MPRProcessHelper.Process header)
        {
            var wz = process.Parameters["WI"];
            var l = process.Parameters["L"];
            var o = process.Parameters["O"];

            // As in _TryParseBV, L "N" or O "!" gives a single hole; otherwise S and RU pick the
            // row direction.
            if (l == "N" || o == "!")
            {
                var drillVbItem = new PARTMACHININGITEMSDRILL_VB();
                drillVbItem.IP = new PARTMACHININGITEMSDRILL_VBIP();
                drillVbItem.IP.X = process.Parameters["XA"].CastTo<float>(header);
                drillVbItem.IP.Y = process.Parameters["YA"].CastTo<float>(header);
                drillVbItem.IP.Z = header.Parameters[CCC].CastTo<float>(header);
                drillVbItem.DE = process.Parameters["RE"].CastTo<float>(header);
                drillVbItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                drillVbItem.TOOL = new PARTMACHININGITEMSDRILL_VBTOOL();
                drillVb.Add(drillVbItem);
            }
            else
            {
                var mdrVxTypet = "N";
                var mdrVxType0 = "!";
                if (process.Parameters.ContainsKey("S"))
                {
                    mdrVxTypet = process.Parameters["S"];
                }
                if (process.Parameters.ContainsKey("RU"))
                {
                    mdrVxType0 = process.Parameters["RU"];
                }

                if (mdrVxTypet == "N" && mdrVxType0 == "!")
                {
                    var mdrVxbItem = new PARTMACHININGITEMSMDR_VXB();
                    mdrVxbItem.OFFSET = o.CastTo<float>();
                    mdrVxbItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    mdrVxbItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    mdrVxbItem.SP = new PARTMACHININGITEMSMDR_VXBSP();
                    mdrVxbItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                    mdrVxbItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                    mdrVxbItem.SP.Z = header.Parameters[CCC].CastTo<float>(header);
                    mdrVxbItem.EP = new PARTMACHININGITEMSMDR_VXBEP();
                    mdrVxbItem.EP.X = process.Parameters["XA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                    mdrVxbItem.EP.Y = process.Parameters["YA"].CastTo<float>(header);
                    mdrVxbItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                    mdrVxbItem.TOOL = new PARTMACHININGITEMSMDR_VXBTOOL();
                    mdrVxb.Add(mdrVxbItem);
                }
                else if (mdrVxTypet == "!" && mdrVxType0 == "N")
                {
                    var mdrVybItem = new PARTMACHININGITEMSMDR_VYB();
                    mdrVybItem.OFFSET = o.CastTo<float>();
                    mdrVybItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    mdrVybItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    mdrVybItem.SP = new PARTMACHININGITEMSMDR_VYBSP();
                    mdrVybItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                    mdrVybItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                    mdrVybItem.SP.Z = header.Parameters[CCC].CastTo<float>();
                    mdrVybItem.EP = new PARTMACHININGITEMSMDR_VYBEP();
                    mdrVybItem.EP.X = process.Parameters["XA"].CastTo<float>(header);
                    mdrVybItem.EP.Y = process.Parameters["YA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                    mdrVybItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                    mdrVybItem.TOOL = new PARTMACHININGITEMSMDR_VYBTOOL();
                    mdrVyb.Add(mdrVybItem);
                }
                else
                {
                    var mdrVxybItem = new PARTMACHININGITEMSMDR_VXYB();
                    mdrVxybItem.OFFSET = o.CastTo<float>();
                    mdrVxybItem.DIA = process.Parameters["TI"].CastTo<float>(header);
                    mdrVxybItem.DE = process.Parameters["RE"].CastTo<float>(header);
                    mdrVxybItem.SP = new PARTMACHININGITEMSMDR_VXYBSP();
                    mdrVxybItem.SP.X = process.Parameters["XA"].CastTo<float>(header);
                    mdrVxybItem.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                    mdrVxybItem.SP.Z = header.Parameters[CCC].CastTo<float>(header);
                    mdrVxybItem.EP = new PARTMACHININGITEMSMDR_VXYBEP();
                    mdrVxybItem.EP.X = process.Parameters["XA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                    mdrVxybItem.EP.Y = process.Parameters["YA"].CastTo<float>(header) + (l.CastTo<float>() * o.CastTo<float>());
                    mdrVxybItem.EP.Z = header.Parameters[CCC].CastTo<float>(header);
                    mdrVxybItem.TOOL = new PARTMACHININGITEMSMDR_VXYBTOOL();
                    mdrVxyb.Add(mdrVxybItem);
                }

            }
        }

        /// <summary>
        /// Adds one groove item for a Nuten block running from (XA, YA) to (EXE, EYE) at the
        /// thickness plane.
        /// </summary>
        private void _TryParseNU(List<PARTMACHININGITEMSGRCUT_VXT> grcutXt, MPRProcessHelper.Process process, MPRProcessHelper.Process header, int apgModel)
        {
            var item = new PARTMACHININGITEMSGRCUT_VXT();
            // With the reversal flag set and ApgModel not 1, the groove is emitted from its end
            // back to its start, matching the reversed contours.
            if (_errorPattern && apgModel != 1)
            {
                item.SP = new PARTMACHININGITEMSGRCUT_VXTSP();

                item.SP.X = process.Parameters["EXE"].CastTo<float>(header);
                item.SP.Y = process.Parameters["EYE"].CastTo<float>(header);
                item.SP.Z = header.Parameters[CCC].CastTo<float>(header);

                item.EP = new PARTMACHININGITEMSGRCUT_VXTEP();

                item.EP.X = process.Parameters["XA"].CastTo<float>(header);
                item.EP.Y = process.Parameters["YA"].CastTo<float>(header);
                item.EP.Z = header.Parameters[CCC].CastTo<float>(header);

            }
            else
            {
                item.SP = new PARTMACHININGITEMSGRCUT_VXTSP();

                item.SP.X = process.Parameters["XA"].CastTo<float>(header);
                item.SP.Y = process.Parameters["YA"].CastTo<float>(header);
                item.SP.Z = header.Parameters[CCC].CastTo<float>(header);

                item.EP = new PARTMACHININGITEMSGRCUT_VXTEP();

                item.EP.X = process.Parameters["EXE"].CastTo<float>(header);
                item.EP.Y = process.Parameters["EYE"].CastTo<float>(header);
                item.EP.Z = header.Parameters[CCC].CastTo<float>(header);
            }
            item.WI = process.Parameters["WI"].CastTo<float>(header);
            item.DE = process.Parameters["RE"].CastTo<float>(header);
            item.TOOL = new PARTMACHININGITEMSGRCUT_VXTTOOL();
            if (process.Parameters.ContainsKey("TNAME"))
            {
                item.TOOL.ID = process.Parameters["TNAME"];
                item.TOOL.NAME = process.Parameters["TNAME"];
            }
            // Unlike _TryParseIM, RK is compared lowercased, but the result is the same: "links"
            // gives 0, "rechts" gives 1, and anything else gives 2.
            item.TOOL.RK = process.Parameters["RK"].ToLower() == "links" ? 0 : process.Parameters["RK"].ToLower() == "rechts" ? 1 : 2;
            item.TOOL.TOOLTYPE = process.Parameters.ContainsKey("FRTYPE")
                    ? process.Parameters["FRTYPE"]
                    : string.Empty;

            grcutXt.Add(item);
        }

        /// <summary>
        /// Builds one macro item for a Tasche block. It is either round (DIA only) or rectangular
        /// (XMASS, YMASS, with DIA chosen by rotation), and it is placed at (XA, YA) on the
        /// thickness plane.
        /// </summary>
        private void _TryParseTA(List<PARTMACHININGITEMSMACRO> macros, MPRProcessHelper.Process process, MPRProcessHelper.Process header)
        {
            var macro = new PARTMACHININGITEMSMACRO();
            // This is the round test shared with _TryParseUF and _TryParseHT. AX = AY = 40 with WI
            // = 20 passes, while WI = 5 gives the rectangular branch.
            if (process.Parameters["AX"].CastTo<float>() == process.Parameters["AY"].CastTo<float>() && process.Parameters["WI"].CastTo<float>() == process.Parameters["AY"].CastTo<float>() / 2.0f)
            {
                macro.DIA = process.Parameters["AX"].CastTo<float>(header);
                macro.XMASS = 0;
                macro.YMASS = 0;
            }
            else
            {
                macro.XMASS = process.Parameters["AX"].CastTo<float>(header);
                macro.YMASS = process.Parameters["AY"].CastTo<float>(header);
                // For example, AX 100, AY 50 and TO 0 give DIA 50 (YMASS), while TO 90 gives DIA
                // 100 (XMASS).
                macro.DIA = process.Parameters["TO"].CastTo<float>(header) % 180 == 0 ? macro.YMASS : macro.XMASS;
            }
            macro.SP = new PARTMACHININGITEMSMACROSP();
            macro.SP.X = process.Parameters["XA"].CastTo<float>(header);
            macro.SP.Y = process.Parameters["YA"].CastTo<float>(header);
            macro.SP.Z = header.Parameters[CCC].CastTo<float>(header);
            macro.DE = process.Parameters["RE"].CastTo<float>(header);
            macro.OR = new PARTMACHININGITEMSMACROOR();
            if (process.Parameters.ContainsKey("TO"))
            {
                // TO in degrees becomes OR.Z in radians; for example, 180 gives about 3.1416.
                macro.OR.Z = (process.Parameters["TO"].CastTo<float>(header) * Math.PI / 180).CastTo<float>();
            }
            macro.TOOL = new PARTMACHININGITEMSMACROTOOL();
            macro.TOOL.ID = process.Parameters["TNAME"];
            macro.TOOL.NAME = process.Parameters["TNAME"];
            macro.RDE = process.Parameters["RE"].CastTo<float>(header);
            macro.ECKRAD = process.Parameters["WI"].CastTo<float>(header);


            macros.Add(macro);
        }


        /// <summary>
        /// Builds a new HEADER on each call, with SIZE taken from the header entries named by AAA,
        /// BBB and CCC and PATTERN_ROT from the current flag. Any earlier HEADER content, such as
        /// PATTERN_ID, is discarded.
        /// </summary>
        private void _TryParseHeader(FxmEntity part, MPRProcessHelper.Process header)
        {
            part.Part.HEADER = new PARTHEADER();
            part.Part.HEADER.SIZE = new PARTHEADERSIZE();
            part.Part.HEADER.SIZE.X = header.Parameters[AAA].CastTo<float>();
            part.Part.HEADER.SIZE.Y = header.Parameters[BBB].CastTo<float>();
            part.Part.HEADER.SIZE.Z = header.Parameters[CCC].CastTo<float>();
            part.Part.HEADER.PATTERN_ROT = _errorPattern ? 1 : 0;
        }

        /// <summary>
        /// Only Load is supported by this loader; this entry point always throws.
        /// </summary>
        public FxmEntity LoadString(DisplayType type)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws NotSupportedException.
        /// </summary>
        public List<FxmEntity> LoadXml(DisplayType type)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws NotSupportedException.
        /// </summary>
        public FxmEntity LoadXmlFromString(DisplayType type)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws NotSupportedException.
        /// </summary>
        public List<pxmPart> LoadPxmXml()
        {
            throw new NotSupportedException();
        }
    }
}
