/*
 * Plain data holder with four settable auto-properties and no logic or validation.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public class DockingSet
    {
        public string Oppen_DatabaseLink { get; set; }
        public int ASPlanNoExtractionNo { get; set; }
        public string RemoveSuffixASPlanNo { get; set; }
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        public bool LinkIsEnable { get; set; }
    }
}
