namespace Fentavan.DataCutting.DataCutting.Entity.DataModel
{
    /// <summary>
    /// The remainder (offcut) at the end of the top strip list: its length is the attribute "m".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Serializable]
    public class LaufPlanStreifenListeRest
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal m { get; set; }
    }

    /// <summary>
    /// The remainder at the end of a second-level strip list: its length is the attribute "m".
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class LaufPlanStreifenListeStreifenStreifenListeRest
    {
        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length { get; set; }
    }

    /// <summary>
    /// A part in a third-level strip list (same attributes as the strips of that level, ids and saw index as text).
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeTeil
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SawIndex { get; set; }
    }

    /// <summary>
    /// A part in a fourth-level strip list.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeTeil
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SawIndex { get; set; }
    }

    /// <summary>
    /// A part in a fifth-level strip list.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeTeil
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SawIndex { get; set; }
    }

    /// <summary>
    /// A part in the sixth and deepest strip list.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeTeil
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SawIndex { get; set; }
    }

    /// <summary>
    /// A strip in the sixth and deepest strip list: the schema goes no deeper, so it holds no list of its own.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SawIndex { get; set; }
    }
}
