namespace pelvoVan.Application.Helpers
{
    /// <summary>
    /// Texts of the saw file: record types, section headers and the marks of the pattern (PTNR) records.
    /// </summary>
    public static class ResourceManagerHelper
    {
        public const string BRD2 = "BRD2";
        public const string XBRD2 = "XBRD2";
        public const string PNL2 = "PNL2";
        public const string MAT2 = "MAT2";
        public const string PRM2 = "PRM2";
        public const string PRMN = "PRMN";
        public const string PTN2 = "PTN2";
        public const string PTNR = "PTNR";
        public const string PTNP = "PTNP";

        /// <summary>
        /// Starts a comment or section header line.
        /// </summary>
        public const string HASH = "#";
        public const string UNITOFLENGHT = "#UNIT,{0}";
        public const string BRD2BASE = "#BRD2,";
        public const string XBRD2BASE = "#XBRD2,";
        public const string PNL2BASE = "#PNL2,";
        public const string ESTASFILECOMMENT = "#END";

        /// <summary>
        /// Pattern marks: a recut group in angle brackets, an offcut reference (+X), a turned part (*),
        /// further part references (+index) and a quantity (*quantity).
        /// </summary>
        public const string PARTRECUT = "<";
        public const string BRACE = ">";
        public const string PARTOFFCUT = "+X";
        public const string PARTTURNED = "R";
        public const string PARTINDEXMAIN = "+{0}";
        public const string PARTINDEXOFFCUT = "+X{0}";
        public const string PARTQUANTITY = "*{0}";

        /// <summary>
        /// Tension trim marks, followed by the trim width.
        /// </summary>
        public const string SIMPLETENSIONTRIM = "S";
        public const string SLOTCENTEREDBETWEENSTRIPS = "T";
        public const string BRIDGECENTEREDBETWEENSTRIPSTENSIONTRIM = "B";
    }
}
