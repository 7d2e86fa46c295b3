/*
 * Flat data holder keyed by the OrderId and Id strings. It carries three integer fields and three
 * more strings, with no behavior or defaults.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    public class IDBVarViewModel
    { 
        public string OrderId { get; set; }
        public string Id { get; set; }

        public int TYP { get; set; }

        public int VARCAT { get; set; }

        public string NAME { get; set; }

        public string VARVAL { get; set; }

        public int DIFFTYPE { get; set; }

        public string FAMILY { get; set; }
    }
}
