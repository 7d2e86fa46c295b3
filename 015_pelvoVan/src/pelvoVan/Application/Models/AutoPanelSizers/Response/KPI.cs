/*
 * Defines the object tree that XmlSerializer fills from a KPI response document. The root KPI
 * holds a score plus nested groups of percentages, areas, counts, costs and cut figures. No
 * property carries an element attribute, so each one maps to a child element of the same name, and
 * renaming a property changes which XML element it reads.
 */
using System.Xml.Serialization;

namespace pelvoVan.Application.Models.AutoPanelSizers.Response
{
    /// <summary>
    /// The root element must be named KPI for XmlSerializer to accept the document with this type.
    /// </summary>
    [XmlRoot("KPI")]
    public class KPI
    {
        public double InternalScore { get; set; }
        /// <summary>
        /// A nested object stays null when its element is absent, so readers should check before
        /// dereferencing it; numeric fields fall back to 0 instead.
        /// </summary>
        public Percentages Percentages { get; set; }
        public Areas Areas { get; set; }
        public Quantities Quantities { get; set; }
        public Costs Costs { get; set; }
        public Cuts Cuts { get; set; }

        public ProductionSteps ProductionSteps { get; set; }
        public InputQuantities InputQuantities { get; set; }
    }

    public class Percentages
    {
        public double Yield { get; set; }
        public double Utilization { get; set; }
        public double Offcut { get; set; }
        public double Rest { get; set; }
        public double Waste { get; set; }
    }

    public class Areas
    {
        public double SheetArea { get; set; }
        public double UsedRestArea { get; set; }
        public double ProducedRestArea { get; set; }
        public double TotalPartArea { get; set; }
        public double RequiredPartArea { get; set; }
        public double OptionalPartArea { get; set; }
        public double WasteArea { get; set; }
    }

    public class Quantities
    {
        public int Sheets { get; set; }
        /// <summary>
        /// Integer properties fail deserialization if the element text holds a decimal value.
        /// </summary>
        public int Packages { get; set; }
        public int UsedRests { get; set; }
        public int ProducedRests { get; set; }

        public Parts Parts { get; set; }
        public Groups Groups { get; set; }
    }

    public class Parts
    {
        public int Total { get; set; }
        public int RequiredParts { get; set; }
        public int OptionalParts { get; set; }
    }

    public class Groups
    {
        public int MaxOpen { get; set; }
    }

    public class Costs
    {
        public double Total { get; set; }
        public double Material { get; set; }
        public Machine Machine { get; set; }
    }

    public class Machine
    {
        public double Total { get; set; }
        public double Headcut { get; set; }
        public double Stage1 { get; set; }
        public double Stage2 { get; set; }
        public double Stage3 { get; set; }
        public double Destacking { get; set; }
    }

    public class Cuts
    {
        /// <summary>
        /// Sheet and Package share CutDetail, so both carry the same quantity and length structure.
        /// </summary>
        public CutDetail Sheet { get; set; }
        public CutDetail Package { get; set; }
    }

    public class CutDetail
    {
        public CutQuantity Quantity { get; set; }
        public CutLength Length { get; set; }
    }

    public class CutQuantity
    {
        /// <summary>
        /// Total is read as its own element and is not summed from the per-stage counts below.
        /// </summary>
        public int Total { get; set; }
        public int TensionTrim { get; set; }
        public int Headcut { get; set; }
        public int Stage1 { get; set; }
        public int Stage2 { get; set; }
        public int Stage3 { get; set; }
    }
}
