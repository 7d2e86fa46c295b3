/*
 * A tabular payload: a module name, a list of column names, and rows given as lists of string
 * cells.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.DeliveryPlans
{
    public class DeliveryTableDto
    {
        public string MoudleName { get; set; }
        public List<string> Columns { get; set; }
        public List<List<string>> RowData { get; set; }
    }
}
