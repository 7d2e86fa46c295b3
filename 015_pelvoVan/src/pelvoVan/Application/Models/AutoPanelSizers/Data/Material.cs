/*
 * Describes a material by code, id, optional thickness and information. It also holds four
 * material-dependent parameter sets, for offcuts, trims, book heights and tension trims.
 */
using System;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class Material
    {
        #region Properties

        public string Code { get; set; }
        public string Id { get; set; }
        public double? Thickness { get; set; }
        public string Information { get; set; }
        public MaterialDependingOffcut MaterialDependingOffcut { get; set; }
        public MaterialDependingTrim MaterialDependingTrim { get; set; }
        public MaterialDependingBookHeight MaterialDependingBookHeight { get; set; }
        public TensionTrimParameterSet MaterialDependingTensionTrim { get; set; }
        #endregion

        public Material()
        {
            // Each new material gets a fresh GUID string as Id, and each nested parameter set
            // starts as a new non-null object.
            Id = Guid.NewGuid().ToString();
            Information = string.Empty;
            MaterialDependingOffcut = new MaterialDependingOffcut();
            MaterialDependingTrim = new MaterialDependingTrim();
            MaterialDependingBookHeight = new MaterialDependingBookHeight();
            MaterialDependingTensionTrim = new TensionTrimParameterSet();
        }
    }

}
