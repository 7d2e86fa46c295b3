using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    /// <summary>
    /// What the groove program dialog edits: width, depth and a name of at most ten characters.
    /// </summary>
    public class EdgeGrooveProgramCreateViewModel
    {
        public float GrooveWI { get; set; }
        public float GrooveDE { get; set; }
        [StringLength(10)]
        public string GrooveName { get; set; }
    }

    /// <summary>
    /// What the groove detail dialog edits: up to three grooves (distance and a two-letter surface),
    /// the third's height, flipping, and the grooving program of at most twenty characters.
    /// </summary>
    public class EdgeGrooveProgramDetailCreateViewModel
    {
        public float GrooveDistance1 { get; set; }
        [StringLength(2)]
        public string GrooveSurface1 { get; set; }
        public float GrooveDistance2 { get; set; }
        [StringLength(2)]
        public string GrooveSurface2 { get; set; }
        public float GrooveDistance3 { get; set; }
        [StringLength(2)]
        public string GrooveSurface3 { get; set; }
        public float GrooveHeight3 { get; set; }
        public bool FlipGrooving { get; set; }
        [StringLength(20)]
        public string GroovingProgram { get; set; }
    }
}
