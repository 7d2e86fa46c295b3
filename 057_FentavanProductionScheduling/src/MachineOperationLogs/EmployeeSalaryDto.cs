/*
 * Tabular result made of a list of column names and a list of rows, each row a list of string
 * cells.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    public class EmployeeSalaryDto
    {
        public List<string> ColumnNames { get; set; }
        public List<List<string>> RowData { get; set; }
    }
}
