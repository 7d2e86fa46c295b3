/*
 * Models one line child of a contour, with the same START_PT, OR and END_PT child elements and DIR
 * attribute as an arc but no CENTRE. Each property reads and writes its own private field without
 * checks, so a missing child element leaves that property null, and callers must test it before
 * reading coordinates.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLOCCONTOURLINE
    {
        private PARTMACHININGITEMSMILLOCCONTOURLINESTART_PT sTART_PTField;

        private PARTMACHININGITEMSMILLOCCONTOURLINEOR oRField;

        private PARTMACHININGITEMSMILLOCCONTOURLINEEND_PT eND_PTField;

        /// <summary>
        /// Holds the raw attribute text; nothing here parses or limits it.
        /// </summary>
        private string dIRField;

        public PARTMACHININGITEMSMILLOCCONTOURLINESTART_PT START_PT
        {
            get
            {
                return this.sTART_PTField;
            }
            set
            {
                this.sTART_PTField = value;
            }
        }

        public PARTMACHININGITEMSMILLOCCONTOURLINEOR OR
        {
            get
            {
                return this.oRField;
            }
            set
            {
                this.oRField = value;
            }
        }
        
        public PARTMACHININGITEMSMILLOCCONTOURLINEEND_PT END_PT
        {
            get
            {
                return this.eND_PTField;
            }
            set
            {
                this.eND_PTField = value;
            }
        }

        /// <summary>
        /// As an attribute, DIR is left out on output when it is null, and it reads as null when
        /// the attribute is absent.
        /// </summary>
        [XmlAttribute]
        public string DIR
        {
            get
            {
                return this.dIRField;
            }
            set
            {
                this.dIRField = value;
            }
        }
    }
}
