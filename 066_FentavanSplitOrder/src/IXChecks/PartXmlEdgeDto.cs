/*
 * One edge entry of a part description, with every value held as a string. Any numeric use of
 * Thickness, the trim values, Offset or Mitreangle therefore needs parsing by the reader.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlEdgeDto
    {
        public string Material { get; set; }

        public string Cid { get; set; }

        public string Thickness { get; set; }


        public string Name { get; set; }


        public string Do { get; set; }


        /// <summary>
        /// Trimstart, Trimend, Trimbottom and Trimtop are four separate strings with no defaults,
        /// so each is null when absent.
        /// </summary>
        public string Trimstart { get; set; }


        public string Trimend { get; set; }


        public string Trimbottom { get; set; }


        public string Trimtop { get; set; }


        public string Machining { get; set; }


        public string Finished { get; set; }


        public string Offset { get; set; }


        public string Infeed { get; set; }


        public string Ignorekerneloffset { get; set; }


        public string Heightpurchased { get; set; }


        public string Mitreangle { get; set; }


        public string Reversegeometry { get; set; }


        public string Description1 { get; set; }


        public string Description2 { get; set; }
    }
}
