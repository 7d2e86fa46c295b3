/*
 * Models a tool element whose properties carry no XmlAttribute, so each one maps to a child
 * element of the same name. XmlSerializer reads the float ones as invariant XML numbers, so
 * <SPEED>18000</SPEED> sets SPEED to 18000. An absent child leaves a float at 0 and a string null.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLOCTOOL
    {
        public string ID { get; set; }

        public string NAME { get; set; }

        public float SPEED { get; set; }

        public float VF1 { get; set; }

        public float VF2 { get; set; }

        public float TDIR { get; set; }

        public float RADIUS { get; set; }

        public float LEADINOUT { get; set; }

        public float LEADIN_DIST { get; set; }

        public float LEADIN_DIST_Z { get; set; }

        public float LEADOUT_DIST { get; set; }

        public float LEADOUT_DIST_Z { get; set; }

        public float FLYING_MODE { get; set; }

        /// <summary>
        /// EBG, like ID and NAME, is kept as text and is not parsed.
        /// </summary>
        public string EBG { get; set; }

        public float ZUSTELL_Z { get; set; }

        public float ROTATION { get; set; }

        public float TOOLTYPE { get; set; }

        public float Z_OUT_RELATIVE { get; set; }
    }
}
