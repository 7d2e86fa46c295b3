/*
 * Position X, Y, Z and Orx, Ory, Orz values as strings, plus Origin.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

    public class PartXmlTransformDto
    {
        public string X { get; set; }

        public string Y { get; set; }

        public string Z { get; set; }

        public string Orx { get; set; }

        public string Ory { get; set; }

        public string Orz { get; set; }


        /// <summary>
        /// Origin is a field, not a property, so serializers or mappers that bind only properties
        /// skip it.
        /// </summary>
        public string Origin;
    }
}
