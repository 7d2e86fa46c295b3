namespace ELTATO.DataTransform.ConstTable
{
    /// <summary>
    /// File endings and the key of the converted order files.
    /// </summary>
    public static class ConstString
    {
        /// <summary>
        /// The order XML as converted.
        /// </summary>
        public const string XML_FORMAT = ".xml";

        /// <summary>
        /// The encrypted (or copied) order XML handed on.
        /// </summary>
        public const string XMLS_FORMAT = ".xmls";

        /// <summary>
        /// Key of the order-file encryption (the same placeholder key as the other converters).
        /// </summary>
        public const string PASSWORD = "DES_KEY_PLACEHOLDER";
    }
}
