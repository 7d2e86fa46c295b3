/*
 * Row shape for named binary content, with its type, source, producer, last change date and system
 * flag.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class BINDATAViewModel
    {
        public string NAME { get; set; }
        public string INTERNTYPE { get; set; }
        public byte[] BINCONTENT { get; set; }
        public DateTime DATE_LASTCHANGE { get; set; }
        public string SOURCE { get; set; }
        public string PRODUCER { get; set; }
        public bool SYS { get; set; }
    }
}
