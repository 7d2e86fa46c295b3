/*
 * FreeSql entity for BLDR_LST rows, with one upper-case property per column and no per-property
 * attributes.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels
{
    using FreeSql.DataAnnotations;

    [Table(Name = "BLDR_LST")]
    public class BldrListViewModel
    {
        public string ORDERID { get; set; }

        public string LINE_NO { get; set; }

        public string PNAME { get; set; }

        public string PVARSTRING { get; set; }

        public string PDIMENSION { get; set; }

        public string PINSERTION { get; set; }

        public string PORNTATION { get; set; }

        /// <summary>
        /// SFLAGS, SVISUAL, BUILD_BOM, BUILD_DWG, BUILD_CNC, CNT and PROFLAG are read as decimal.
        /// </summary>
        public decimal SFLAGS { get; set; }

        public decimal SVISUAL { get; set; }

        public string PERRCODE { get; set; }

        public string PMISSPRINC { get; set; }

        public decimal BUILD_BOM { get; set; }

        public decimal BUILD_DWG { get; set; }

        public decimal BUILD_CNC { get; set; }

        public decimal CNT { get; set; }

        /// <summary>
        /// DISPDATE is kept as a string, so reading it never parses a date, and a malformed value
        /// cannot fail on load.
        /// </summary>
        public string DISPDATE { get; set; }

        public string PROJECT { get; set; }

        public decimal PROFLAG { get; set; }

        public string SOURCE { get; set; }

        public string OPTS { get; set; }
    }
}
