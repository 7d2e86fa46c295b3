using System;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    /// <summary>
    /// Obfuscated string lookup of the chart part's text: the strings are hidden and not decoded
    /// here, so a lookup throws (ChartPart.ToString stops).
    /// </summary>
    internal static class vJiGl01UUJfXfNWas3
    {
        internal static class DyyVDbaRvM1YfIq9il
        {
            internal static string KX0HrYNeb(int id)
            {
                throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
            }
        }
    }
}
