
/*
 * Holds one material's settings for a cut image: four side trims, six saw blade values, two recut
 * trims, a nested SawImageConfig and a text template.
 */
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class CutImageConfig
    {
        /// <summary>
        /// Every blade value and both recut trims start at 5, and the four side trims start at 0;
        /// SawImageConfig is never null on a new object, and BlockTextTemplet starts empty, not
        /// null.
        /// </summary>
        public CutImageConfig()
		{
			this.SawBladeDiaLs = 5.0f;
			this.SawBladeDiaTs = 5.0f;
			this.SawBladeDiaHs = 5.0f;
			this.SawBladeSthLs = 5.0f;
			this.SawBladeSthTs = 5.0f;
			this.SawBladeSthHs = 5.0f;
			this.TrimCutForFrontRecut = 5.0f;
			this.TrimCutForRearRecut = 5.0f;
			this.SawImageConfig = new SawImageConfig();
			this.BlockTextTemplet = "";
		}
        /// <summary>
        /// MatIndex is set to 0 explicitly, while MatName has no default and stays null until it is
        /// set.
        /// </summary>
        public System.Int32 MatIndex { set; get; } = 0;
        public System.Single LongtitudinalTrimmingFront { get; set; }
        public System.Single LongtitudinalTrimmingRear { get; set; }
        public System.Single TransverseTrimmingFront { set; get; }
        public System.Single TransverseTrimmingRear { set; get; }
        public System.String MatName { set; get; }
        public System.Single SawBladeDiaLs { set; get; }
        public System.Single SawBladeDiaTs { set; get; }
        public System.Single SawBladeDiaHs { set; get; }
        public System.Single SawBladeSthLs { set; get; }
        public System.Single SawBladeSthTs { set; get; }
        public System.Single SawBladeSthHs { set; get; }
        public System.Single TrimCutForFrontRecut { get; set; }
        public System.Single TrimCutForRearRecut { get; set; }
        public SawImageConfig SawImageConfig { get; set; }
        public System.String BlockTextTemplet { get; set; }
    }
}
