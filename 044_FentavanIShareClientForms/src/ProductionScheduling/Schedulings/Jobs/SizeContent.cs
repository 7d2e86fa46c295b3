using System.Collections.Generic;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    /// <summary>
    /// The boards of one size ("length-width") in a saw file that OptimizeJob splits by size: the boards and their
    /// positions (1-based, in file order) among the file's BRD2 lines.
    /// </summary>
    public class SizeContent
    {
        public string Size { get; set; }

        public string Length { get; set; }

        public string Width { get; set; }

        public List<SawFileMaterial> SawFileMaterials { get; set; }

        public List<int> BRDPositions { get; set; }
    }
}
