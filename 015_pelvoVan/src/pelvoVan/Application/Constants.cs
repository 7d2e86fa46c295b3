namespace pelvoVan.Application
{
    /// <summary>
    /// Names, file endings and texts shared by the optimizer runs and the saw file.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The automatic panel sizer program in the optimizer setup folder (an outside program).
        /// </summary>
        public const string APSAlgorithmApplicationName = "AutoPanelSizer.exe";

        /// <summary>
        /// Endings after the run name of the files exchanged with the panel sizer.
        /// </summary>
        public const string APSJsonRequestFileName = "_Request.json";
        public const string APSJsonResponseFileName = "_Response.json";
        public const string APSJsonResponesKeyFileName = "_ResponseKey.json";

        /// <summary>
        /// Key of the result folder in the optimizer configuration file.
        /// </summary>
        public const string OptimizeResultFileFilePath = "OptimizeResultFilePath";

        public const string CarriageReturnAndNewline = "\r\n";
        public const string Separator = ";";
        public const string EncodingUtf8 = "utf-8";

        /// <summary>
        /// Written in saw-file fields that have no value.
        /// </summary>
        public const string NilText = "";

        /// <summary>
        /// Record types of the saw file.
        /// </summary>
        public static class SawRecordNames
        {
            public static class PartsRecords
            {
                public const string Pnl2 = "PNL2";
            }

            public static class ObjectRecords
            {
                public const string Xbrd2 = "XBRD2";
            }

            public static class InfoRecords
            {
                public const string Info1 = "INFO1";
                public const string Info2 = "INFO2";
                public const string Info2_GCOST = "GCOST";
                public const string Info3 = "INFO3";
                public const string Info4 = "INFO4";
            }
        }
    }
}
