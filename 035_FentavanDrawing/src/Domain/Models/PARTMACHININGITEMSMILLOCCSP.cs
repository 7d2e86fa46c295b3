/*
 * Holds the X, Y, Z of the CSP element as float attributes read by XmlSerializer; any absent
 * attribute stays 0.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLOCCSP
    {
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }
}
