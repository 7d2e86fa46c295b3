/*
 * Rebuilds an in-memory result tree from a streaming XmlReader: runs with their errors and
 * warnings, plans, layouts, nested blocks holding parts, cuts, wastes, rests and tension trims,
 * and a KPI section. Most Read methods follow one contract: take a subtree reader bounded to the
 * current element, step past its start tag, then dispatch on each child element's name, handing
 * nested structures to the matching Read method on a fresh subtree so none can read beyond its own
 * element. Names not handled go to ReadSection, which drains them. Text values come from
 * ReadString and numbers are parsed with the invariant culture, so a malformed value throws
 * instead of being skipped. After the subtree reader is disposed the caller's reader sits on the
 * element's end tag, and a final Read steps over it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Response;
using pelvoVan.Application.Models.Response;
using Newtonsoft.Json;

namespace pelvoVan.Application.Helpers
{
    /// <summary>
    /// Hjälpklass för serialisering av block till xml
    /// </summary>
    public static class SerializationHelper
    {
        /// <summary>
        /// Läser in delen i XML
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Part ReadPart(XmlReader reader)
        {
            // The part starts with default values; a field whose element is missing or written as
            // an empty tag such as <length/> keeps its default, and a repeated element overwrites
            // the earlier value.
            var part = new Part();

            // move to our closing Resource
            reader.MoveToContent();
            // Disposing the subtree reader at the end of this using block leaves the outer reader
            // on this element's end tag, which the Read after the block then steps over; the same
            // pairing appears in every reader below.
            using (var parts = reader.ReadSubtree())
            {
                // Consumes the root start tag itself, so the loop only sees the element's content;
                // the root's own attributes are not looked at here.
                parts.Read();
                while (parts.Read())
                {
                    // Empty elements have no text to parse and end tags close elements already
                    // handled, so both are passed over; an empty child never reaches the switch,
                    // not even its default branch.
                    if (parts.IsEmptyElement || parts.NodeType == XmlNodeType.EndElement) continue;

                    // Matching is on the qualified name and is case-sensitive: <Length> instead of
                    // <length> falls through to default and is discarded.
                    switch (parts.Name)
                    {
                        case "Id":
                            part.Id = parts.ReadString();
                            break;

                        case "outputTurned":
                            // Boolean.Parse accepts True or False in any letter case, ignoring
                            // surrounding whitespace; anything else, such as 1 or yes, throws
                            // FormatException.
                            part.OutputTurned = Boolean.Parse(parts.ReadString());
                            break;

                        case "turned":
                            part.Turned = Boolean.Parse(parts.ReadString());
                            break;

                        case "length":
                            // The invariant culture uses a dot as decimal separator and a comma as
                            // group separator: 1200.5 gives 1200.5, while 1200,5 gives 12005.
                            part.Length = Double.Parse(parts.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "width":
                            part.Width = Double.Parse(parts.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        default:
                            // Any other child is skipped whole by ReadSection on its own subtree,
                            // so its descendants cannot be mistaken for fields of the part.
                            ReadSection(parts.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return part;
        }

        /// <summary>
        /// Läser in blocket i XML
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Block ReadBlock(XmlReader reader)
        {
            // Children go into Childs in document order, so a mixed run of Block, Part, Rest, Cut,
            // Waste and TensionTrim elements keeps the order it has in the XML.
            var block = new Block();

            // move to our closing Resource
            reader.MoveToContent();

            using (var blocks = reader.ReadSubtree())
            {
                // Reads the Block start tag first so its attributes can be checked before the
                // children are walked.
                blocks.Read();

                if (blocks.HasAttributes)
                {
                    // GetAttribute returns null when the tag has other attributes but no
                    // BlockType, and the check below then leaves the default block type in place.
                    string blockTypeString = blocks.GetAttribute("BlockType");

                    if (!String.IsNullOrEmpty(blockTypeString))
                    {
                        // Enum.Parse here is case-sensitive and accepts a defined name or a
                        // numeric string; an unknown name throws ArgumentException and aborts the
                        // whole read.
                        block.BlockType = (BlockType)Enum.Parse(typeof(BlockType), blockTypeString);
                    }
                }

                while (blocks.Read())
                {
                    if (blocks.IsEmptyElement || blocks.NodeType == XmlNodeType.EndElement) continue;

                    switch (blocks.Name)
                    {
                        // Parsed like BlockType: exact-case name or number, otherwise
                        // ArgumentException.
                        case "Direction":
                            block.Direction = (Direction)Enum.Parse(typeof(Direction), blocks.ReadString());
                            break;

                        // This element is read after the attribute, so when both are present the
                        // BlockType child element wins.
                        case "BlockType":
                            // Blocktypen normaliseras först i den globala XML:en, vilket betyder att den här prop:en bara skallfinnas i basblocken.
                            // Sen har vi koden ovan av bakåtkompatibilitetsskäl där vi använder inparam:en i första <Block> som attribut.
                            block.BlockType = (BlockType)Enum.Parse(typeof(BlockType), blocks.ReadString());
                            break;

                        case "Stage":
                            // Detta är deprecated och används ej längre, men vi läser det ändå i fall den skall sparas i databasen eller dyl.
                            block.Stage = blocks.ReadString();
                            break;

                        // Nested blocks recurse into ReadBlock, so nesting depth is bounded only
                        // by the XML; each level works on its own subtree reader.
                        case "Block":
                            block.Childs.Add(ReadBlock(blocks.ReadSubtree()));
                            break;

                        // Part, Rest, Cut, Waste and TensionTrim are leaves: their readers drain
                        // any nested elements instead of adding children of their own.
                        case "Part":
                            block.Childs.Add(ReadPart(blocks.ReadSubtree()));
                            break;

                        case "Rest":
                            block.Childs.Add(ReadRest(blocks.ReadSubtree()));
                            break;

                        case "length":
                            block.Length = Double.Parse(blocks.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "width":
                            block.Width = Double.Parse(blocks.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "Cut":
                            block.Childs.Add(ReadCut(blocks.ReadSubtree()));
                            break;

                        case "Waste":
                            block.Childs.Add(ReadWaste(blocks.ReadSubtree()));
                            break;

                        // Bullet elements are drained exactly like unrecognised ones and add
                        // nothing to the block.
                        case "Bullet":
                            ReadSection(blocks.ReadSubtree());
                            break;

                        case "TensionTrim":
                            // Stöd för spänning direkt i gröndesignen.
                            block.Childs.Add(ReadTensionTrim(blocks.ReadSubtree()));
                            break;

                        default:
                            ReadSection(blocks.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return block;
        }

        /// <summary>
        /// Läser in XML som avser ett snitt i blocket.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ComponentBase ReadCut(XmlReader reader)
        {
            // Cut, Waste, TensionTrim and Rest are read the same way: only length and width are
            // taken, parsed with the invariant culture, and every other child is drained.
            var cut = new Cut();

            // move to our closing Resource
            reader.MoveToContent();
            using (var cuts = reader.ReadSubtree())
            {
                cuts.Read();
                while (cuts.Read())
                {
                    if (cuts.IsEmptyElement || cuts.NodeType == XmlNodeType.EndElement) continue;

                    switch (cuts.Name)
                    {
                        case "length":
                            cut.Length = Double.Parse(cuts.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "width":
                            cut.Width = Double.Parse(cuts.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        default:
                            ReadSection(cuts.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return cut;
        }

        /// <summary>
        /// Läser in XML som avser en waste i blocket.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Waste ReadWaste(XmlReader reader)
        {
            // Same shape as ReadCut, with the result typed as Waste.
            var waste = new Waste();

            // move to our closing Resource
            reader.MoveToContent();
            using (var wastes = reader.ReadSubtree())
            {
                wastes.Read();
                while (wastes.Read())
                {
                    if (wastes.IsEmptyElement || wastes.NodeType == XmlNodeType.EndElement) continue;

                    switch (wastes.Name)
                    {
                        case "length":
                            waste.Length = Double.Parse(wastes.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "width":
                            waste.Width = Double.Parse(wastes.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        default:
                            ReadSection(wastes.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return waste;
        }

        /// <summary>
        /// Läser in XML som avser en spänning i blocket.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        /// <returns>Inläst tensionTrim</returns>
        /// <remarks>Stöd för spänning direkt i gröndesignen.</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TensionTrim ReadTensionTrim(XmlReader reader)
        {
            // Same shape as ReadCut; this reader is also public, so it can be called outside a
            // block.
            var tensionTrim = new TensionTrim();

            // move to our closing Resource
            reader.MoveToContent();
            using (var tensionTrimReader = reader.ReadSubtree())
            {
                tensionTrimReader.Read();
                while (tensionTrimReader.Read())
                {
                    if (tensionTrimReader.IsEmptyElement || tensionTrimReader.NodeType == XmlNodeType.EndElement) continue;

                    switch (tensionTrimReader.Name)
                    {
                        case "length":
                            tensionTrim.Length = Double.Parse(tensionTrimReader.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "width":
                            tensionTrim.Width = Double.Parse(tensionTrimReader.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        default:
                            ReadSection(tensionTrimReader.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return tensionTrim;
        }

        /// <summary>
        /// Läser in XML bit för bit, immediate mode.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Rest ReadRest(XmlReader reader)
        {
            // Reads only length and width like the other leaf readers; a Rest becomes one of its
            // block's children just as a Cut or Waste does.
            var rest = new Rest();

            // move to our closing Resource
            reader.MoveToContent();
            using (var rests = reader.ReadSubtree())
            {
                rests.Read();
                while (rests.Read())
                {
                    if (rests.IsEmptyElement || rests.NodeType == XmlNodeType.EndElement) continue;

                    switch (rests.Name)
                    {
                        case "length":
                            rest.Length = Double.Parse(rests.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "width":
                            rest.Width = Double.Parse(rests.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        default:
                            ReadSection(rests.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return rest;
        }

        /// <summary>
        /// Läser in Plans, med alla Plan-element från responsträdet.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Plan> ReadPlans(XmlReader reader)
        {
            // Collects one Plan per <Plan> child in document order and drains any other element;
            // with no Plan children the result is an empty list, never null.
            var plans = new List<Plan>();

            // move to our closing Resource
            reader.MoveToContent();
            using (var planReader = reader.ReadSubtree())
            {
                planReader.Read();
                while (planReader.Read())
                {
                    if (planReader.IsEmptyElement || planReader.NodeType == XmlNodeType.EndElement) continue;

                    if (planReader.Name == "Plan")
                    {
                        // Each Plan gets its own subtree, so the trailing Read inside ReadPlan
                        // cannot move past the Plan element into its siblings.
                        plans.Add(ReadPlan(planReader.ReadSubtree()));
                    }
                    else
                    {
                        ReadSection(planReader.ReadSubtree());
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return plans;
        }

        /// <summary>
        /// Läser in Plan, för bakåtkompatibilitet
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Plan ReadPlan(XmlReader reader)
        {
            // Plan.Layouts is extended rather than replaced, so several Layouts sections in one
            // plan are concatenated in document order.
            var plan = new Plan();

            // move to our closing Resource
            reader.MoveToContent();
            using (var plannings = reader.ReadSubtree())
            {
                plannings.Read();
                while (plannings.Read())
                {
                    if (plannings.IsEmptyElement || plannings.NodeType == XmlNodeType.EndElement) continue;

                    switch (plannings.Name)
                    {
                        case "Layouts":
                            plan.Layouts.AddRange(ReadLayouts(plannings.ReadSubtree()));
                            break;

                        case "NumSheets":
                            // Int32.Parse with the invariant culture accepts optional whitespace,
                            // a sign and digits only: 12 gives 12, while 12.0 or 1,200 throws
                            // FormatException.
                            plan.NumSheets = Int32.Parse(plannings.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "NumPackages":
                            plan.NumPackages = Int32.Parse(plannings.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        default:
                            ReadSection(plannings.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return plan;
        }

        /// <summary>
        /// Läser in Layout
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Layout ReadLayout(XmlReader reader)
        {
            // A layout holds a single Block; if the element contains more than one, the last one
            // read replaces the earlier ones.
            var layout = new Layout();

            // move to our closing Resource
            reader.MoveToContent();
            using (var planningResult = reader.ReadSubtree())
            {
                planningResult.Read();
                while (planningResult.Read())
                {
                    if (planningResult.IsEmptyElement || planningResult.NodeType == XmlNodeType.EndElement) continue;

                    switch (planningResult.Name)
                    {
                        case "Block":
                            layout.Block = ReadBlock(planningResult.ReadSubtree());
                            break;

                        case "NumSheets":
                            layout.NumSheets = Int32.Parse(planningResult.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "SheetId":
                            layout.SheetId = planningResult.ReadString();
                            break;

                        case "Id":
                            layout.Id = planningResult.ReadString();
                            break;

                        case "MaterialId":
                            layout.MaterialId = planningResult.ReadString();
                            break;

                        default:
                            ReadSection(planningResult.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return layout;
        }

        /// <summary>
        /// Läser in lista av Layout
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Layout> ReadLayouts(XmlReader reader)
        {
            // Mirrors ReadPlans: only <Layout> children become entries, in document order, and the
            // list is empty rather than null when there are none.
            var layouts = new List<Layout>();

            // move to our closing Resource
            reader.MoveToContent();
            using (var layoutsReader = reader.ReadSubtree())
            {
                layoutsReader.Read();
                while (layoutsReader.Read())
                {
                    if (layoutsReader.IsEmptyElement || layoutsReader.NodeType == XmlNodeType.EndElement) continue;

                    if (layoutsReader.Name == "Layout")
                    {
                        layouts.Add(ReadLayout(layoutsReader.ReadSubtree()));
                    }
                    else
                    {
                        ReadSection(layoutsReader.ReadSubtree());
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return layouts;
        }

        /// <summary>
        /// Läser in Run
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Run ReadRunResult(XmlReader reader)
        {
            // Errors is assigned rather than merged, so a second Errors element replaces the
            // first; MemoryUsage, Engine and Name are kept as raw strings without parsing.
            var planningResult = new Run();

            // move to our closing Resource
            reader.MoveToContent();
            using (var planningResults = reader.ReadSubtree())
            {
                planningResults.Read();
                while (planningResults.Read())
                {
                    if (planningResults.IsEmptyElement || planningResults.NodeType == XmlNodeType.EndElement) continue;

                    switch (planningResults.Name)
                    {
                        case "Errors":
                            planningResult.Errors = ReadErrors(planningResults.ReadSubtree());
                            break;

                        case "ExitCode":
                            // The run's ExitCode is read independently of the ExitCode that
                            // individual Error and Warning elements may carry.
                            planningResult.ExitCode = Int32.Parse(planningResults.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "Id":
                            planningResult.Id = planningResults.ReadString();
                            break;

                        case "MemoryUsage":
                            planningResult.MemoryUsage = planningResults.ReadString();
                            break;

                        case "Engine":
                            planningResult.Engine = planningResults.ReadString();
                            break;

                        case "Name":
                            planningResult.Name = planningResults.ReadString();
                            break;

                        default:
                            ReadSection(planningResults.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return planningResult;
        }

        /// <summary>
        /// Läser in Errors
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Errors ReadErrors(XmlReader reader)
        {
            // Warnings and errors go into separate lists, each in document order, so how they were
            // interleaved in the XML is lost.
            var errors = new Errors();

            // move to our closing Resource
            reader.MoveToContent();
            using (var errorslist = reader.ReadSubtree())
            {
                errorslist.Read();
                while (errorslist.Read())
                {
                    if (errorslist.IsEmptyElement || errorslist.NodeType == XmlNodeType.EndElement) continue;

                    switch (errorslist.Name)
                    {
                        case "Warning":
                            // Warning and Error elements are dispatched by name, and each handler
                            // builds the matching concrete type before filling the shared fields.
                            errors.Warnings.Add(ReadWarning(errorslist.ReadSubtree()));
                            break;

                        case "Error":
                            errors.ErrorChilds.Add(ReadError(errorslist.ReadSubtree()));
                            break;

                        default:
                            ReadSection(errorslist.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();

            return errors;
        }

        /// <summary>
        /// Läser in Error
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Error ReadError(XmlReader reader)
        {
            // Error and Warning share Message, ExitCode and ErrorCode through ErrorBase, so one
            // routine fills either; only the concrete type created here differs.
            var error = new Error();

            ReadErrorBase(reader, error);

            return error;
        }

        /// <summary>
        /// Läser in Warning
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Warning ReadWarning(XmlReader reader)
        {
            var warning = new Warning();

            // Uses the same filling routine as ReadError, so a warning accepts exactly the same
            // child elements as an error.
            ReadErrorBase(reader, warning);

            return warning;
        }

        /// <summary>
        /// Basmetod för errors
        /// </summary>
        /// <param name="reader">XmlReader</param>
        /// <param name="errorBase">ErrorBase som skall fyllas i</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ReadErrorBase(XmlReader reader, ErrorBase errorBase)
        {
            // move to our closing Resource
            reader.MoveToContent();
            // Fills an object supplied by the caller instead of creating one, but keeps the same
            // subtree, skip and trailing Read sequence as the other readers.
            using (var errorReader = reader.ReadSubtree())
            {
                errorReader.Read();
                while (errorReader.Read())
                {
                    if (errorReader.IsEmptyElement || errorReader.NodeType == XmlNodeType.EndElement) continue;

                    switch (errorReader.Name)
                    {
                        case "Message":
                            errorBase.Message = errorReader.ReadString();
                            break;

                        case "ExitCode":
                            // ExitCode and ErrorCode must be plain integers; a non-numeric value
                            // throws FormatException and ends the whole deserialisation, not just
                            // this entry.
                            errorBase.ExitCode = Int32.Parse(errorReader.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        case "ErrorCode":
                            errorBase.ErrorCode = Int32.Parse(errorReader.ReadString(), System.Globalization.CultureInfo.InvariantCulture);
                            break;

                        default:
                            ReadSection(errorReader.ReadSubtree());
                            break;
                    }
                }
            }

            // move to our closing Resource
            reader.Read();
        }

        /// <summary>
        /// Läser in XML som avser en okänd parameter.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadSection(XmlReader reader)
        {
            // move to our closing Resource
            reader.MoveToContent();
            // Reads every node of the subtree and discards it, which is what lets the other
            // readers skip an element and all its descendants in a single call.
            using (var sections = reader.ReadSubtree())
            {
                sections.Read();
                // The loop only advances; Read returns false once the subtree's last node has been
                // passed, which ends it.
                while (sections.Read())
                {
                }
            }

            // move to our closing Resource
            reader.Read();
        }

        /// <summary>
        /// Läser in KPI
        /// </summary>
        /// <param name="reader">XmlReader</param>
        /// <returns>KPISection</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KPI ReadKPISection(XmlReader reader)
        {
            // This initial instance is overwritten by the deserialised result, so none of its
            // default values survive a successful read.
            var kpiSection = new KPI();

            // move to our closing Resource
            reader.MoveToContent();
            // Deserialisation runs on a subtree reader bounded to the KPI element.
            using (var kpiReader = reader.ReadSubtree())
            {
                // A serializer is created on each call, and the element-to-member mapping comes
                // from the KPI type itself rather than from a hand-written switch as in the other
                // readers.
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(KPI));
                // XmlSerializer consumes the KPI element itself from the subtree reader, so the
                // element name must match the root name the KPI type expects, or it throws
                // InvalidOperationException.
                kpiSection = (KPI)serializer.Deserialize(kpiReader);
            }

            // move to our closing Resource
            reader.Read();
            return kpiSection;
        }
    }
}
