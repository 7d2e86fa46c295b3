using System.Linq;
using Fentavan.DataCutting.Application.Contracts;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize
{
    /// <summary>
    /// Checks the label information of an imported part (its ADDINFO1 to ADDINFO30), which the CSV
    /// optimisation screen turns into the part's label demand.
    /// </summary>
    public static class PropertyValueChecker
    {
        /// <summary>
        /// Whether any info property holds a value, and how many do (the part's label demand).
        /// </summary>
        public static (bool, int) CheckInfoProperties(ImportFileDetailDto detail)
        {
            int filled = typeof(ImportFileDetailDto).GetProperties()
                .Where(p => p.Name.StartsWith("ADDINFO") && p.PropertyType == typeof(string))
                .Count(p => !string.IsNullOrWhiteSpace((string)p.GetValue(detail)));
            return (filled > 0, filled);
        }
    }
}
