using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Fentavan.Drawing
{
    /// <summary>
    /// A PXM file: <c>&lt;pxm&gt;&lt;parts&gt;&lt;part .../&gt;...&lt;/parts&gt;&lt;/pxm&gt;</c>.
    /// Values are kept as the text of the file; readers convert them where they use them.
    /// </summary>
    [XmlRoot("pxm")]
    public class PxmDocument
    {
        [XmlArray("parts")]
        [XmlArrayItem("part")]
        public pxmPart[] parts { get; set; }
    }

    /// <summary>
    /// The same document under the name the client's order import reads it by.
    /// </summary>
    [XmlRoot("pxm")]
    public class pxm : PxmDocument
    {
    }

    /// <summary>
    /// One part; alone it is serialised as <c>&lt;pxmPart&gt;</c>.
    /// </summary>
    public class pxmPart
    {
        [XmlAttribute]
        public string id { get; set; }

        [XmlAttribute]
        public string barcode { get; set; }

        [XmlAttribute]
        public string article { get; set; }

        public pxmPartDescription description { get; set; }

        public pxmPartManufacturing manufacturing { get; set; }

        public pxmPartPrograms programs { get; set; }
    }

    public class pxmPartDescription
    {
        public pxmPartDescriptionKernel kernel { get; set; }

        public pxmPartDescriptionDimension dimension { get; set; }

        public pxmPartDescriptionTransform transform { get; set; }

        public pxmPartDescriptionContour contour { get; set; }

        [XmlArrayItem("edge")]
        public pxmPartDescriptionEdge[] edges { get; set; }

        [XmlArrayItem("attribute")]
        public pxmPartDescriptionAttribute[] attributes { get; set; }

        /// <summary>
        /// The part's work groups and its bottom face, kept as they were read; the order imports
        /// drop them to shorten the part XML they store.
        /// </summary>
        public System.Xml.XmlElement workgroups { get; set; }

        public System.Xml.XmlElement bottom { get; set; }
    }

    public class pxmPartDescriptionKernel
    {
        [XmlAttribute]
        public string name { get; set; }

        /// <summary>Grain angle in degrees.</summary>
        [XmlAttribute]
        public string grainor { get; set; }
    }

    public class pxmPartDescriptionDimension
    {
        [XmlAttribute]
        public string width { get; set; }

        [XmlAttribute]
        public string depth { get; set; }

        [XmlAttribute]
        public string height { get; set; }
    }

    public class pxmPartDescriptionTransform
    {
        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        [XmlAttribute]
        public string z { get; set; }

        [XmlAttribute]
        public string orx { get; set; }

        [XmlAttribute]
        public string ory { get; set; }

        [XmlAttribute]
        public string orz { get; set; }
    }

    public class pxmPartDescriptionContour
    {
        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        [XmlAttribute]
        public string z { get; set; }

        [XmlElement("segment")]
        public pxmPartDescriptionContourSegment[] segment { get; set; }
    }

    public class pxmPartDescriptionContourSegment
    {
        [XmlAttribute]
        public int number { get; set; }

        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        /// <summary>Empty for a straight segment, else tan(sweep / 4) of the arc.</summary>
        [XmlAttribute]
        public string bulge { get; set; }

        /// <summary>True when the file gives the bulge (XmlSerializer's convention for an optional attribute).</summary>
        [XmlIgnore]
        public bool bulgeSpecified { get; set; }

        [XmlAttribute]
        public string sid { get; set; }

        [XmlAttribute]
        public int cid { get; set; }

        /// <summary>The x of the edge (<see cref="pxmPartDescriptionEdge.x"/>) this segment carries.</summary>
        [XmlAttribute]
        public string x_edge { get; set; }
    }

    public class pxmPartDescriptionEdge
    {
        [XmlAttribute]
        public int cid { get; set; }

        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string thickness { get; set; }

        [XmlAttribute]
        public string offset { get; set; }

        [XmlAttribute]
        public string description1 { get; set; }
    }

    public class pxmPartDescriptionAttribute
    {
        [XmlAttribute]
        public string name { get; set; }

        [XmlAttribute]
        public string value { get; set; }
    }

    public class pxmPartManufacturing
    {
        public pxmPartManufacturingContour_raw contour_raw { get; set; }

        public pxmPartManufacturingContour_fin contour_fin { get; set; }
    }

    /// <summary>The raw (cut) outline of the part.</summary>
    public class pxmPartManufacturingContour_raw
    {
        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        [XmlAttribute]
        public string z { get; set; }

        [XmlElement("segment")]
        public pxmPartManufacturingContour_rawSegment[] segment { get; set; }
    }

    /// <summary>The finished outline, edges included; read like the raw one.</summary>
    public class pxmPartManufacturingContour_fin : pxmPartManufacturingContour_raw
    {
    }

    public class pxmPartManufacturingContour_rawSegment
    {
        /// <summary>The <see cref="pxmPartDescriptionEdge.cid"/> of the edge on this segment.</summary>
        [XmlAttribute]
        public string cid { get; set; }

        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        [XmlAttribute]
        public string bulge { get; set; }
    }

    public class pxmPartPrograms
    {
        public pxmPartProgramsProgram program { get; set; }
    }

    public class pxmPartProgramsProgram
    {
        [XmlElement("operation")]
        public pxmPartProgramsProgramOperation[] operation { get; set; }

        /// <summary>
        /// The program's zero offset, frame and rectangle, kept as they were read; the order
        /// imports drop them to shorten the part XML they store.
        /// </summary>
        public System.Xml.XmlElement zerooffset { get; set; }

        public System.Xml.XmlElement frame { get; set; }

        public System.Xml.XmlElement rect { get; set; }
    }

    public class pxmPartProgramsProgramOperation
    {
        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string name { get; set; }

        [XmlAttribute]
        public string sequencenum { get; set; }

        public pxmPartProgramsProgramOperationFeature feature { get; set; }

        public pxmPartProgramsProgramOperationTransform transform { get; set; }

        public pxmPartProgramsProgramOperationContour contour { get; set; }

        [XmlArrayItem("attribute")]
        public pxmPartProgramsProgramOperationAttribute[] attributes { get; set; }

        /// <summary>
        /// The kind of the operation's feature in lower case, such as "drilling"; empty when it
        /// has none.
        /// </summary>
        public string GetCategoryFetchType()
        {
            return feature?.kind?.ToLowerInvariant() ?? string.Empty;
        }

        /// <summary>The Z of the operation's position.</summary>
        public float GetZValue()
        {
            return Convert.ToSingle(transform.z, CultureInfo.InvariantCulture);
        }
    }

    public class pxmPartProgramsProgramOperationFeature
    {
        [XmlAttribute]
        public string kind { get; set; }
    }

    /// <summary>Position (x, y, z) and rotation in degrees (orx, ory, orz) of an operation.</summary>
    public class pxmPartProgramsProgramOperationTransform
    {
        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        [XmlAttribute]
        public string z { get; set; }

        [XmlAttribute]
        public string orx { get; set; }

        [XmlAttribute]
        public string ory { get; set; }

        [XmlAttribute]
        public string orz { get; set; }
    }

    public class pxmPartProgramsProgramOperationContour
    {
        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        [XmlAttribute]
        public string z { get; set; }

        [XmlElement("segment")]
        public pxmPartProgramsProgramOperationContourSegment[] segment { get; set; }
    }

    public class pxmPartProgramsProgramOperationContourSegment
    {
        [XmlAttribute]
        public string index { get; set; }

        [XmlAttribute]
        public string x { get; set; }

        [XmlAttribute]
        public string y { get; set; }

        [XmlAttribute]
        public string bulge { get; set; }
    }

    /// <summary>
    /// A named value of an operation. Programs from different sources name it by
    /// <c>name</c>, <c>Name</c> or a numeric <c>key</c>.
    /// </summary>
    public class pxmPartProgramsProgramOperationAttribute
    {
        [XmlAttribute]
        public string key { get; set; }

        [XmlAttribute]
        public string name { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute]
        public string value { get; set; }
    }
}
