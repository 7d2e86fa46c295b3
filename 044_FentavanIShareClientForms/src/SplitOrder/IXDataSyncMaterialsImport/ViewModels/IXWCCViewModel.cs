/*
 * A plain holder of catalogue columns with no logic of its own. Every property is a string, so
 * numeric-looking columns such as THK, PRICE, SIZEX or SDWEIGHT are carried as text, and no
 * parsing, range check or default happens here. A value left unset stays null.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels
{
    /// <summary>
    /// One material, edge, hardware, surface or profile row written into the design program's
    /// catalogue tables (MAT, CMSRAWMAT, PROFIL, CONNDESC, SURF, EXTRUPAR), its columns as text.
    /// </summary>
    public class IXWCCViewModel
    {
        public string ARTICLE_ID { get; set; }

        public string ARTIKELNR { get; set; }

        public string B { get; set; }

        public string BESTELLUNG { get; set; }

        public string CNT { get; set; }

        public string COMMENT { get; set; }

        public string CONNTYPE { get; set; }

        public string COST { get; set; }

        public string CPLUSV { get; set; }

        public string FILTERSP { get; set; }

        public string GRAIN { get; set; }

        public string H { get; set; }

        public string IMOSMATID { get; set; }

        public string L { get; set; }

        public string MATID { get; set; }

        public string NAME { get; set; }

        public string NAMETHK { get; set; }

        /// <summary>
        /// ORDERID and ORDER_ID are two independent properties. Setting one leaves the other
        /// unchanged, and nothing here keeps them equal.
        /// </summary>
        public string ORDERID { get; set; }

        /// <summary>
        /// Likewise ARTICLE_ID and ARTIKELNR, and MATID and IMOSMATID, are separate columns with no
        /// link between them in this class.
        /// </summary>
        public string ORDER_ID { get; set; }

        public string PRFDE { get; set; }

        public string PRFHGT { get; set; }

        public string PRFTHK { get; set; }

        public string PRICE { get; set; }

        public string PRIO { get; set; }

        public string PRODUCER { get; set; }

        public string REFX { get; set; }

        public string REFY { get; set; }

        public string RENDER { get; set; }

        public string RENDER_PRZ { get; set; }

        public string SDWEIGHT { get; set; }

        public string SECTNAME { get; set; }

        public string SIZEX { get; set; }

        public string SIZEY { get; set; }

        public string SLWEIGHT { get; set; }

        public string SPRFDE { get; set; }

        public string SPRFTHK { get; set; }

        public string SUPPLIER { get; set; }

        public string SWEIGHT { get; set; }

        public string TEXT { get; set; }

        public string TEXT_SHORT { get; set; }

        public string THK { get; set; }

        public string THK_ORD { get; set; }
    }
}
