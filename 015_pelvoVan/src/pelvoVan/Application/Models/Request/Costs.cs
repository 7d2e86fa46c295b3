/*
 * Holds one material's cost settings; the constructor fills Headcut, CutLength and Unloading so a
 * new instance starts with none of them null.
 */
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class Costs
    {
        [XmlElement(ElementName="Headcut")]
        public HeadcutCost Headcut { get; set; }

        public double Loading { get; set; }

        [XmlElement(ElementName="CutLength")]
        public CutCost CutLength { get; set; }

        [XmlElement(ElementName="Unloading")]
        public Unloading Unloading { get; set; }

        public double OptionalFactor { get; set; }


        public Costs()
        {
            Headcut = new HeadcutCost()
            {
                Value = 0
            };
            CutLength = new CutCost()
            {
                Stage = "38"
            };
            Unloading = new Unloading();
            OptionalFactor = 0.5;
        }
    }
}
