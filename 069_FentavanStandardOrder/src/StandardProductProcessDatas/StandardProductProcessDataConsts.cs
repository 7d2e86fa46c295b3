/*
 * Supplies per-field length limits and a default sort clause for StandardProductProcessData data;
 * the limits range from 20 to 500 characters.
 */
namespace Fentavan.StandardOrder.StandardProductProcessDatas
{
    public static class StandardProductProcessDataConsts
    {
        private const string DefaultSorting = "{0}CATEGORYNAME asc";
    
        /// <summary>
        /// As public const values, these are copied into calling assemblies at compile time, so a
        /// change needs those assemblies rebuilt.
        /// </summary>
        public const int CATEGORYNAMEMaxLength = 500;
        public const int COLORSMaxLength = 50;
        public const int CUSTOMERSMaxLength = 50;
        public const int DRAWINGDESCRIPTIONSMaxLength = 500;
        /// <summary>
        /// Equals DRAWINGTYPEMaxLength in the drawing constants class, but the two are separate
        /// constants, so changing one leaves the other at 100.
        /// </summary>
        public const int DRAWINGTYPEMaxLength = 100;
        public const int GROUPMaxLength = 20;
        public const int ItemCodeMaxLength = 50;
        public const int ITEMPRODUCTSMaxLength = 300;
        public const int MODELSMaxLength = 30;
        public const int NUMBERCATEGORYMaxLength = 30;
        public const int PAINTTYPEMaxLength = 50;
        public const int PARTSNAMEMaxLength = 255;
        public const int PARTSTYPEMaxLength = 50;
        public const int PRODUCTSCATEGORYMaxLength = 50;
        public const int PRODUCTSTYPEMaxLength = 50;
        public const int PROPERTIESMaxLength = 100;
        public const int SchemeMaxLength = 50;
        public const int SIZEMaxLength = 50;
        public const int STRUCTUREMaxLength = 500;
        public const int UOMMaxLength = 20;
        public const int WOODTYPEMaxLength = 50;
        public const int DRAWINGFileTokenMaxLength = 100;
        public const int DataSourceMaxLength = 20;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With the prefix, the result is "StandardProductProcessData.CATEGORYNAME asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductProcessData." : string.Empty);
        }
    }
}
