/*
 * Holds data for one grain-match template: its grid size, grain, trim option and the parts placed
 * in it. It contains no logic.
 */
using System.Collections.Generic;

using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class GrainMatchTemplateModel
    {
        public string Name { get; set; }

        public int Instance { get; set; }

        public int PartsCount { get; set; }

        public int ColumnsCount { get; set; }

        public int RowsCount { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null until a caller assigns another.
        /// </summary>
        public IList<TemplatePart> PositionsInTemplate { get; set; } = new List<TemplatePart>();

        public GrainType Grain { get; set; }

        public GrainMatchTrimOption TrimOption { get; set; }
    }
}
