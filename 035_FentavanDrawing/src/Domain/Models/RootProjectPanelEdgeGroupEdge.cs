/*
 * Maps one anonymous XML element's attributes onto float properties for XmlSerializer, with each
 * property bound to the attribute of the same name. Attribute text must parse as a float,
 * otherwise deserialization throws.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [XmlType(AnonymousType = true)]
    [Serializable]
    [DesignerCategory("code")]
    public class RootProjectPanelEdgeGroupEdge
    {
        [XmlAttribute]
        public float Face { get; set; }
        [XmlAttribute]
        public float Thickness { get; set; }
        [XmlAttribute]
        public float Pre_Milling { get; set; }
        [XmlAttribute]
        public float X { get; set; }
        [XmlAttribute]
        public float Y { get; set; }
        [XmlAttribute]
        public float Material { get; set; }
        [XmlAttribute]
        public float CentralAngle { get; set; }
    }
}
