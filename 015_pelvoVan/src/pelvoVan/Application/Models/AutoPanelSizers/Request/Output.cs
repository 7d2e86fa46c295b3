/*
 * Holds a SortStage1 settings object, which the constructor creates so a new Output never starts
 * with it null.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Request
{
    public class Output
    {
        public SortStage1 SortStage1 { get; set; }
        public Output()
        {
            SortStage1 = new SortStage1();
        }
    }
}
